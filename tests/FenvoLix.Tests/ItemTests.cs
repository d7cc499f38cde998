/*
 * Checks registered item definitions directly: the plasma drill's BeforeAttack handler, called by
 * hand with no body, refuses at condition 0 and allows at 0.01, and each plantation spawns with
 * its component and a single quality matching the one ingredient of its harvest recipe.
 */
using System;
using System.Linq;
using CUCoreLib.Registries;
using UnityEngine;
using Xunit;

namespace FenvoLix.Tests
{
    public class ItemTests
    {
        [Fact]
        public void The_plasma_drill_attacks_only_above_condition_0()
        {
            var drill = Host.Spawn("plasmadrill");
            var beforeAttack = ItemRegistry.Items["plasmadrill"].info.Tool.BeforeAttack;
            object state = null;

            drill.condition = 0f;
            Assert.False(beforeAttack(ref state, new AttackInfo(), null, drill));
            drill.condition = 0.01f;
            Assert.True(beforeAttack(ref state, new AttackInfo(), null, drill));
            UnityEngine.Object.Destroy(drill.gameObject);
        }

        [Fact]
        public void A_spawned_plantation_has_its_component_and_the_quality_its_harvest_asks_for()
        {
            // Each row gives the item id, how to fetch its component, and the result id of the
            // recipe that harvests it.
            foreach (var (id, component, harvest) in new (string, Func<Item, MonoBehaviour>, string)[]
            {
                ("ryeplantation", p => p.GetComponent<RyePlantationCS>(), "ryebulb"),
                ("glowfruitplantation", p => p.GetComponent<GlowfruitPlantationCS>(), "glowplantfruit"),
                ("leadbushplantation", p => p.GetComponent<LeadbushPlantationCS>(), "blobflesh"),
            })
            {
                var plantation = Host.Spawn(id);
                Assert.NotNull(component(plantation));
                var quality = Assert.Single(ItemRegistry.Items[id].info.qualities).name;
                var recipe = RecipeRegistry.Recipes.Single(r => r.result.id == harvest);
                Assert.Equal(quality, Assert.Single(recipe.items).quality.name);
                // Nothing here runs a frame, so the plantation only leaves the scene at the next
                // RunFrame of a later test.
                UnityEngine.Object.Destroy(plantation.gameObject);
            }
        }
    }
}
