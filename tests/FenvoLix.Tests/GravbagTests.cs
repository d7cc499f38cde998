/*
 * Drives the upgraded grav bag through stub frames: a charged battery zeroes its container's
 * encumberanceMult, and a bag at condition 0 with a battery explodes once and goes, except at
 * biome depth 11 or without a battery. The scene and the explosion list are shared, so each test
 * queues its bags for Destroy and counts only explosions made after it began.
 */
using UnityEngine;
using Xunit;

namespace FenvoLix.Tests
{
    public class GravbagTests
    {
        [Fact]
        public void A_charged_battery_makes_the_contents_weightless()
        {
            // Awake of each spawn component has already run here, during AddComponent; Start and
            // Update wait for RunFrame.
            var bag = Host.Spawn("upgradedgravbag");
            var container = bag.GetComponent<Container>();
            Assert.NotNull(bag.GetComponent<GravbagUpgradeCS>());
            bag.battery.hasBattery = true;

            bag.battery.hasCharge = true;
            Scene.RunFrame(0.02f);
            Assert.Equal(0f, container.encumberanceMult);

            bag.battery.hasCharge = false;
            Scene.RunFrame(0.02f);
            Assert.Equal(1f, container.encumberanceMult);
            Object.Destroy(bag.gameObject);
        }

        [Fact]
        public void A_spent_bag_with_a_battery_explodes_once_at_its_position_and_is_gone()
        {
            var bag = Host.Spawn("upgradedgravbag");
            bag.transform.position = new Vector3(3f, 4f, 0f);
            bag.battery.hasBattery = true;
            bag.condition = 0f;
            int before = WorldGeneration.explosions.Count;

            Scene.RunFrame(0.02f);
            // A second frame would show a repeat explosion if the bag were still in play.
            Scene.RunFrame(0.02f);

            var explosion = Assert.Single(WorldGeneration.explosions.GetRange(before, WorldGeneration.explosions.Count - before));
            Assert.Equal((3f, 4f), (explosion.position.x, explosion.position.y));
            Assert.Equal(0.15f, explosion.disfigureChance);
            Assert.False(bag.gameObject);
        }

        [Fact]
        public void A_spent_bag_stays_at_biome_depth_11_or_without_a_battery()
        {
            int before = WorldGeneration.explosions.Count;
            var deep = Host.Spawn("upgradedgravbag");
            deep.battery.hasBattery = true;
            deep.condition = 0f;
            WorldGeneration.world.biomeDepth = 11;
            Scene.RunFrame(0.02f);
            Assert.True(deep.gameObject);
            Object.Destroy(deep.gameObject);
            // This frame removes the deep bag while depth is still 11, so it cannot explode in the
            // frame below, which runs at depth 0.
            Scene.RunFrame(0.02f);
            WorldGeneration.world.biomeDepth = 0;

            var empty = Host.Spawn("upgradedgravbag");
            empty.condition = 0f;
            Scene.RunFrame(0.02f);
            Assert.True(empty.gameObject);

            Assert.Equal(before, WorldGeneration.explosions.Count);
            Object.Destroy(empty.gameObject);
        }
    }
}
