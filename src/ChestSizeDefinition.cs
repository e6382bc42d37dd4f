using UnityEngine;

/// <summary>A chest size: its name, picture and content ranges.</summary>
public class ChestSizeDefinition
{
    public int id;
    public string sizeName;
    public Sprite image;
    public int numberOfCardsMin;
    public int numberOfCardsMax;
    public int goldMin;
    public int goldMax;
    public int gemsMin;
    public int gemsMax;
}
