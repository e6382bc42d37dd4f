/*
 * Chest keeps a size definition, and OpenChest rolls the cards, gold and gems within its ranges,
 * adding the gold and gems straight to the static balances.
 */
using UnityEngine;

/// <summary>A chest built for a quest; opening it rolls its content.</summary>
public class Chest
{
    private readonly ChestSizeDefinition definition;
    private readonly int questNumber;

    public int Cards { get; private set; }
    public int Gold { get; private set; }
    public int Gems { get; private set; }

    public Chest(ChestSizeDefinition definition, int questNumber)
    {
        this.definition = definition;
        this.questNumber = questNumber;
    }

    public void OpenChest()
    {
        float boostMultiplier = Player.Profile.ChestBoosterBought ? 1.5f : 1;
        // Only the card bounds are scaled, and the +1 makes max reachable since Range excludes it:
        // 10 and 20 with the booster give 15 to 30.
        Cards = Random.Range(Mathf.RoundToInt(definition.numberOfCardsMin * boostMultiplier), Mathf.RoundToInt(definition.numberOfCardsMax * boostMultiplier) + 1);
        Gold = Random.Range(definition.goldMin, definition.goldMax + 1);
        Gems = Random.Range(definition.gemsMin, definition.gemsMax + 1);
        Currency.Gold.Amount += Gold;
        Currency.Gems.Amount += Gems;
    }
}
