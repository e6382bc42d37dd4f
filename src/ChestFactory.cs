/*
 * A single shared factory builds a chest for a quest from the definition with the given id.
 */
using System;

/// <summary>Builds chests from the chest size definitions.</summary>
public class ChestFactory
{
    public static readonly ChestFactory Instance = new ChestFactory();

    public ChestSizeDefinition[] definitions;

    public Chest CreateChest(int id, int questNumber)
    {
        // If no id matches, the chest gets a null definition.
        return new Chest(Array.Find(definitions, definition => definition.id == id), questNumber);
    }
}
