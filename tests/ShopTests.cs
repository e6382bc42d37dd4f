/*
 * Each test runs Example.Main with the starting gems, gold amount, gold price and chest price,
 * then checks the captured console text. Rolls are random, so rewards are matched against ranges.
 * Gold and the booster flag are static across runs, so the tests read gold first and reset the
 * flag.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>Runs the start and reads what it prints.</summary>
public class ShopTests
{
    private static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        // A fresh writer means only this run's prints are returned.
        Console.SetOut(output);
        Example.Main(args);
        return output.ToString();
    }

    [Fact]
    public void EnoughGemsBuyGoldThenOpenChest()
    {
        // The expected gold is the balance left by earlier runs plus the 1,500 bought.
        int gold = Currency.Gold.Amount + 1500;
        string output = Run("100", "1500", "50", "30");
        Assert.Contains("你要花 50 宝石 购买 1,500金么? | 1,500 | Buy 50 enough, enabled\nGems.Sink.ShopGold [Amount, 50]\nGold.Source.Shop [Amount, 1500]\ngold " + gold + ", gems 50\n", output);
        Assert.Contains("任务 1 | 木箱 | 卡牌 10-20 | 100-1,500 | 1-5 | Open now 30 enough, enabled\nGems.Sink.ShopChest [Amount, 30]\n", output);
        // The gem count is 2[1-5] because 100 − 50 − 30 leaves 20, plus a roll of 1 to 5 from the
        // chest.
        Match balances = Regex.Match(output, @"reward \| 卡牌 (1\d|20) \| [\d,]+ \| [1-5]\ngold (\d+), gems 2[1-5]\n");
        // Group 2 is the final gold, which is the chest's roll of 100 to 1,500 on top of the
        // bought gold.
        Assert.InRange(int.Parse(balances.Groups[2].Value), gold + 100, gold + 1500);
    }

    [Fact]
    public void TooFewGemsSpendNothing()
    {
        // With 20 gems, both prices (50 and 30) are too high, so both balances must stay
        // unchanged.
        string balances = "gold " + Currency.Gold.Amount + ", gems 20\n";
        string output = Run("20", "1500", "50", "30");
        Assert.Contains("50 not enough, disabled\n" + balances, output);
        Assert.Contains("30 not enough, disabled\nno reward\n" + balances, output);
    }

    [Fact]
    public void ChestBoosterScalesOnlyTheCards()
    {
        Player.Profile.ChestBoosterBought = true;
        try
        {
            string output = Run("100", "1500", "50", "30");
            // With the 1.5 booster, 10 becomes 15 and 20 becomes 30, while gold and gems keep
            // their ranges.
            Assert.Contains("卡牌 15-30 | 100-1,500 | 1-5 |", output);
            Assert.Matches(@"reward \| 卡牌 (1[5-9]|2\d|30) ", output);
        }
        finally
        {
            // The flag is static, so it is reset here even on failure so that it does not leak
            // into other tests.
            Player.Profile.ChestBoosterBought = false;
        }
    }
}
