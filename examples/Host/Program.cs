// Does the host's part, and no more: creates the plug-in as BepInEx does, starts the game's
// console in one frame, then prints what the plug-in registered with CUCoreLib.
using System;
using System.Linq;
using CUCoreLib.Registries;
using FenvoLix;
using UnityEngine;

new GameObject("BepInEx").AddComponent<Plugin>();
new GameObject("Console").AddComponent<ConsoleScript>();
Scene.RunFrame(0.02f);

Console.WriteLine($"{ItemRegistry.Items.Count} items:");
foreach (var (id, (info, sprite)) in ItemRegistry.Items)
    Console.WriteLine($"  {id}: {info.fullName}, sprite {(sprite != null ? "found" : "missing")}");

Console.WriteLine($"{RecipeRegistry.Recipes.Count} recipes:");
foreach (var recipe in RecipeRegistry.Recipes)
{
    var ingredients = recipe.items.Select(i => i.specificId ?? $"{i.quality.name} {i.quality.level}");
    Console.WriteLine($"  {recipe.result.id} (INT {recipe.INT}): {string.Join(", ", ingredients)}");
}
