/*
 * Runs a confirmation panel that trades a fixed gem price for a fixed amount of gold. Show stores
 * both amounts, refreshes the text and affordability state, and reveals the panel. BuyTapped
 * checks the balance again, moves the currencies, hides the panel, and plays a pooled particle
 * effect and two sounds. It then logs one analytics event for the gems spent and one for the gold
 * gained.
 */
using System.Collections.Generic;
using BrivaVia.Skorepina;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class ShopGoldPanel : MonoBehaviour
{
    public GameObject panel;
    public Text reallyText;
    public Text goldText;
    public Button buyButton;
    public Text gemsPriceText;
    public Color enoughGemsColor;
    public Color notEnoughGemsColor;
    public AudioSource currencyAudio;
    public AudioSource buyAudio;

    private int goldToGrant;
    private int gemsPrice;

    public void Show(int goldToGrant, int gemsPrice)
    {
        OverPanels.EnableOverPanel();
        this.goldToGrant = goldToGrant;
        this.gemsPrice = gemsPrice;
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
        // The arguments are passed as gold then gems, but {1}, the gem price, comes first in the
        // sentence.
        reallyText.text = string.Format("你要花 {1} 宝石 购买 {0}金么?", Utils.GetFormatedAmount(goldToGrant), Utils.GetFormatedAmount(gemsPrice));
        goldText.text = Utils.GetFormatedAmount(goldToGrant);
        gemsPriceText.text = Utils.GetFormatedAmount(gemsPrice);
        gemsPriceText.color = Currency.Gems.Amount >= gemsPrice ? enoughGemsColor : notEnoughGemsColor;
        buyButton.interactable = Currency.Gems.Amount >= gemsPrice;
    }

    public void BuyTapped()
    {
        // The balance is checked again because the button state comes from the last Refresh.
        if (Currency.Gems.Amount >= gemsPrice)
        {
            Currency.Gems.Amount -= gemsPrice;
            Currency.Gold.Amount += goldToGrant;
            Hide();
            // The particle effect is taken from the pool with id 2123 rather than created fresh.
            FastPool pool = FastPoolManager.GetPool(2123);
            ParticleSystem particle = pool.FastInstantiate<ParticleSystem>();
            particle.Play();

            currencyAudio.Play();
            buyAudio.Play();

            Analytics.CustomEvent("Gems.Sink.ShopGold", new Dictionary<string, object> { { "Amount", gemsPrice } });
            Analytics.CustomEvent("Gold.Source.Shop", new Dictionary<string, object> { { "Amount", goldToGrant } });
        }
    }
}
