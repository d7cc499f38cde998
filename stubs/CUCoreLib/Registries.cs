/*
 * Small working replacement for the item library CUCoreLib, written from this plug-in's calls:
 * the item and recipe registries, which keep what is registered, and on the host side read it
 * back and spawn registered items.
 */
using System.Collections.Generic;

namespace CUCoreLib.Registries
{
    public static class ItemRegistry
    {
        static readonly Dictionary<string, (CustomItemInfo info, UnityEngine.Sprite sprite)> items = new();

        /// <summary>Host side: the registered items by id, in the order they were registered.</summary>
        public static IReadOnlyDictionary<string, (CustomItemInfo info, UnityEngine.Sprite sprite)> Items => items;

        public static void Register(string id, CustomItemInfo info, UnityEngine.Sprite sprite) => items[id] = (info, sprite);

        /// <summary>
        /// Host side: spawns the item registered under the id: a new game object with an Item, a
        /// Container when the info has one, a battery slot when it has battery settings (holding a
        /// charged battery when SpawnWithBattery), then each spawn component, in order.
        /// </summary>
        public static Item Spawn(string id)
        {
            var info = items[id].info;
            var gameObject = new UnityEngine.GameObject(id);
            var item = gameObject.AddComponent<Item>();
            if (info.Container != null)
                gameObject.AddComponent<Container>();
            if (info.Battery != null)
                item.battery = new BatterySlot { hasBattery = info.Battery.SpawnWithBattery, hasCharge = info.Battery.SpawnWithBattery };
            foreach (var type in info.spawnComponents)
                gameObject.AddComponent(type);
            return item;
        }
    }

    public static class RecipeRegistry
    {
        static readonly List<Recipe> recipes = new();

        /// <summary>Host side: the registered recipes, in order.</summary>
        public static IReadOnlyList<Recipe> Recipes => recipes;

        public static void Register(Recipe recipe) => recipes.Add(recipe);
    }
}
