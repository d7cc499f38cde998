/*
 * Stand-in for the game's crafting classes, not the game: recipes, their results and
 * ingredients, and crafting qualities. Global namespace, as in the game.
 */
using System.Collections.Generic;

public sealed class CraftingQuality
{
    public string name { get; }
    public float level { get; }

    public CraftingQuality(string name, float level = 0f)
    {
        this.name = name;
        this.level = level;
    }

    public static implicit operator CraftingQuality(string name) => new(name);
}

public static class Recipes
{
    public enum RecipeCategory
    {
        BasicTools,
        MaterialCrafting,
        Food,
    }
}

public sealed class Recipe
{
    public int INT;
    public Recipes.RecipeCategory category;
    public RecipeResult result;
    public List<RecipeItem> items;
}

public sealed class RecipeResult
{
    public string id;
    public float resultCondition;
    public int amount;
}

public sealed class RecipeItem
{
    /// <summary>The value the ingredient was built with.</summary>
    public float value { get; }
    public string specificId;
    public CraftingQuality quality;
    public bool destroyItem = true;
    public bool isLiquid;

    public RecipeItem(float value = 0f) => this.value = value;
}
