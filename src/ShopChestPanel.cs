/*
 * Runs a modal offer to open a chest right away for gems. Show stores the chest definition and
 * price, turns on the shared over-panel, fills the UI through Refresh and reveals the panel.
 * OpenNowTapped then spends the gems, builds and opens a chest, and passes it to the reward
 * screen. Show must run before OpenNowTapped, because both Refresh and the purchase read the
 * stored definition and price.
 */
using System.Collections.Generic;
using BrivaVia.Skorepina;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class ShopChestPanel : MonoBehaviour
{
    public GameObject panel;
    public Text questText;
    public Text chestName;
    public Image chestImage;
    public Text cardsInChestText;
    public Text goldInChestText;
    public Text gemsInChestText;
    public Text priceText;
    public Color priceEnoughColor;
    public Color priceNotEnoughColor;
    public Button openNowButton;
    public AudioSource currencyAudio;
    public AudioSource buyAudio;

    private ChestSizeDefinition definition;
    private int price;

    public void Show(ChestSizeDefinition chestSizeDefinition, int price)
    {
        OverPanels.EnableOverPanel();
        definition = chestSizeDefinition;
        this.price = price;
        Refresh();
        panel.SetActive(true);
    }

    public void Hide()
    {
        OverPanels.DisableOverPanel();
        panel.SetActive(false);
    }

    private void Refresh()
    {
        questText.text = "任务 " + Player.Quests.HighestQuestNumber;
        chestName.text = definition.sizeName;
        chestImage.sprite = definition.image;

        // Only card counts get the booster; the ends of the range are scaled and then rounded. For
        // example, a 10-20 range becomes 15-30. Gold and gem ranges are shown unscaled.
        float boostMultiplier = Player.Profile.ChestBoosterBought ? 1.5f : 1;
        cardsInChestText.text = "卡牌 " + Utils.GetFormatedAmount(Mathf.RoundToInt(definition.numberOfCardsMin * boostMultiplier)) + "-" + Utils.GetFormatedAmount(Mathf.RoundToInt(definition.numberOfCardsMax * boostMultiplier));
        goldInChestText.text = Utils.GetFormatedAmount(definition.goldMin) + "-" + Utils.GetFormatedAmount(definition.goldMax);
        gemsInChestText.text = Utils.GetFormatedAmount(definition.gemsMin) + "-" + Utils.GetFormatedAmount(definition.gemsMax);

        priceText.text = Utils.GetFormatedAmount(price);
        // Colour and button state are set only when Refresh runs, so they match the gem balance at
        // the time Show was called.
        priceText.color = Currency.Gems.Amount >= price ? priceEnoughColor : priceNotEnoughColor;
        openNowButton.interactable = Currency.Gems.Amount >= price;
    }
        
    public void OpenNowTapped()
    {
        // The balance is checked again here, since the button state may be out of date. If there
        // are too few gems, the tap does nothing.
        if (Currency.Gems.Amount >= price)
        {
            Currency.Gems.Amount -= price;
            Hide();

            currencyAudio.Play();
            buyAudio.Play();

            // The chest is built from the definition id and the player's highest quest number, the
            // same number shown in the quest text.
            Chest chest = ChestFactory.Instance.CreateChest(definition.id, Player.Quests.HighestQuestNumber);
            chest.OpenChest();

            OverPanels.ChestRewardScreen.Show(chest);

            Analytics.CustomEvent("Gems.Sink.ShopChest", new Dictionary<string, object> { { "Amount", price } });
        }
    }
}
