/*
 * Program.cs wires plain scene objects into the static OverPanels and ChestFactory registries and
 * sets the starting gem balance. It then shows the gold shop pop-up, taps its buy button, shows
 * the chest pop-up for quest-free size 1 and taps open now, printing each pop-up's texts, the
 * price colour and button state, the reward and the balances. The four arguments are the starting
 * gems, the two numbers given to the gold panel and the one given to the chest panel; in the tests
 * these show up as the gold amount, its gem price and the chest price.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Plays Unity's part: builds the pop-ups, taps their buttons and prints what they show.</summary>
public static class Example
{
    public static void Main(string[] args)
    {
        Color enough = new(0, 1, 0, 1), notEnough = new(1, 0, 0, 1);
        ChestRewardScreen rewardScreen = new() { panel = new(), cardsText = new(), goldText = new(), gemsText = new() };
        // The shade must be set before anything calls OverPanels.EnableOverPanel, which uses it
        // directly, as ChestRewardScreen.Show does.
        OverPanels.OverPanel = new();
        OverPanels.ChestRewardScreen = rewardScreen;
        ChestSizeDefinition chestSize = new() { id = 1, sizeName = "木箱", image = new(), numberOfCardsMin = 10, numberOfCardsMax = 20, goldMin = 100, goldMax = 1500, gemsMin = 1, gemsMax = 5 };
        // CreateChest looks chests up by id in this array, so only id 1 resolves here.
        ChestFactory.Instance.definitions = new[] { chestSize };
        ShopGoldPanel goldPanel = new() { panel = new(), reallyText = new(), goldText = new(), buyButton = new(), gemsPriceText = new(), enoughGemsColor = enough, notEnoughGemsColor = notEnough, currencyAudio = new(), buyAudio = new() };
        ShopChestPanel chestPanel = new() { panel = new(), questText = new(), chestName = new(), chestImage = new(), cardsInChestText = new(), goldInChestText = new(), gemsInChestText = new(), priceText = new(), priceEnoughColor = enough, priceNotEnoughColor = notEnough, openNowButton = new(), currencyAudio = new(), buyAudio = new() };

        // For example, a price text "50" in the enough colour with an interactable button gives
        // "50 enough, enabled".
        string State(Text price, Button button) => price.text + (price.color == enough ? " enough" : " not enough") + (button.interactable ? ", enabled" : ", disabled");
        void Balances() => Console.WriteLine("gold " + Currency.Gold.Amount + ", gems " + Currency.Gems.Amount);

        // Only gems are set; gold is static and keeps whatever earlier runs in the same process
        // left, so callers read it before running.
        Currency.Gems.Amount = int.Parse(args[0]);
        goldPanel.Show(int.Parse(args[1]), int.Parse(args[2]));
        Console.WriteLine(string.Join(" | ", goldPanel.reallyText.text, goldPanel.goldText.text, "Buy " + State(goldPanel.gemsPriceText, goldPanel.buyButton)));
        goldPanel.BuyTapped();
        Balances();
        chestPanel.Show(chestSize, int.Parse(args[3]));
        Console.WriteLine(string.Join(" | ", chestPanel.questText.text, chestPanel.chestName.text, chestPanel.cardsInChestText.text, chestPanel.goldInChestText.text, chestPanel.gemsInChestText.text, "Open now " + State(chestPanel.priceText, chestPanel.openNowButton)));
        chestPanel.OpenNowTapped();
        // ChestRewardScreen.Show activates this panel, so "no reward" means no chest was opened.
        Console.WriteLine(rewardScreen.panel.activeSelf ? string.Join(" | ", "reward", rewardScreen.cardsText.text, rewardScreen.goldText.text, rewardScreen.gemsText.text) : "no reward");
        Balances();
    }
}
