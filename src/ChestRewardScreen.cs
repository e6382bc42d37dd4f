/*
 * Fills the reward texts from an opened chest's rolled values with digit grouping, then turns on
 * the shade and the panel.
 */
using BrivaVia.Skorepina;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Screen that shows what an opened chest gave.</summary>
public class ChestRewardScreen : MonoBehaviour
{
    public GameObject panel;
    public Text cardsText;
    public Text goldText;
    public Text gemsText;

    public void Show(Chest chest)
    {
        // This needs OverPanels.OverPanel to be set beforehand.
        OverPanels.EnableOverPanel();
        cardsText.text = "卡牌 " + Utils.GetFormatedAmount(chest.Cards);
        goldText.text = Utils.GetFormatedAmount(chest.Gold);
        gemsText.text = Utils.GetFormatedAmount(chest.Gems);
        panel.SetActive(true);
    }
}
