/// <summary>One of the player's currencies and its balance.</summary>
public class Currency
{
    public static readonly Currency Gems = new Currency();
    public static readonly Currency Gold = new Currency();

    public int Amount { get; set; }
}
