/*
 * Checks what loading the plug-in leaves behind: its Instance, the twelve item ids in registration
 * order each with a PNG sprite, the recipes, and the load message in the console. Reading
 * Host.Plugin runs Host's static constructor, which adds the plug-in component to the scene, so
 * each test works whichever runs first.
 */
using System.Linq;
using CUCoreLib.Registries;
using UnityEngine;
using Xunit;

namespace FenvoLix.Tests
{
    public class PluginTests
    {
        [Fact]
        public void Load_sets_the_instance_and_registers_every_item_with_its_embedded_sprite()
        {
            Assert.Same(Host.Plugin, Plugin.Instance);
            string[] ids =
            {
                "upgradedgravbag", "traumakit", "upgradedtoolbox", "crystalcharger", "materialpouchupgrade",
                "ryeplantation", "glowfruitplantation", "leadbushplantation", "handmadejetpack",
                "upgradedjetpack", "plasmadrill", "rivplushie",
            };
            // Compared as sequences, so the order of registration counts too.
            Assert.Equal(ids, ItemRegistry.Items.Keys);
            foreach (var (_, sprite) in ItemRegistry.Items.Values)
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, sprite.bytes.Take(4));
            Assert.NotNull(ItemRegistry.Items["handmadejetpack"].info.WornSprite);
        }

        [Fact]
        public void Recipes_name_their_results_and_ingredients()
        {
            _ = Host.Plugin;
            // Fourteen: RegisterItemsAndRecipes builds recipe and recipe1 to recipe13, each with
            // its own result.
            Assert.Equal(14, RecipeRegistry.Recipes.Count);

            var toolbox = RecipeRegistry.Recipes.Single(r => r.result.id == "upgradedtoolbox");
            // The last ingredient has no id; it is matched by its quality instead.
            Assert.Equal(new[] { "toolbox", "titaniumsheet", "titaniumsheet", "titaniumsheet", "titaniumsheet", "rope", "rope", null },
                toolbox.items.Select(i => i.specificId));
            Assert.All(toolbox.items.Where(i => i.specificId == "titaniumsheet"), i => Assert.Equal(0.90f, i.value));
            Assert.Equal(("hammering", 100f), (toolbox.items[^1].quality.name, toolbox.items[^1].quality.level));

            var ryeHarvest = RecipeRegistry.Recipes.Single(r => r.result.id == "ryebulb");
            Assert.Equal("Rye Plantation", Assert.Single(ryeHarvest.items).quality.name);
        }

        [Fact]
        public void The_console_shows_the_load_message_once_it_starts()
        {
            _ = Host.Plugin;
            var console = new GameObject("Console").AddComponent<ConsoleScript>();
            Scene.RunFrame(0.02f);
            Object.Destroy(console.gameObject);
            // The new console's lines hold only what was logged during this frame, and its Destroy
            // is still pending when they are read.
            Assert.Equal(new[] { "Loaded FenvoLix (v1.0.2)" }, console.lines);
        }
    }
}
