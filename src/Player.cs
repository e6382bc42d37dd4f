/// <summary>The player's state that the shop reads.</summary>
public static class Player
{
    public static readonly Quests Quests = new Quests();
    public static readonly Profile Profile = new Profile();
}

/// <summary>The player's progress through the quests.</summary>
public class Quests
{
    public int HighestQuestNumber { get; set; } = 1;
}

/// <summary>What the player has bought.</summary>
public class Profile
{
    public bool ChestBoosterBought { get; set; }
}
