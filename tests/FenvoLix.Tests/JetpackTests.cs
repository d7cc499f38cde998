/*
 * Tests the jetpacks by wearing them on a one-limb body and running frames with the up bind held:
 * worn and held, a jetpack drains condition and pushes the standing body, or on a fallen body
 * turns and pushes the limb, while wet, loose, unheld or broken jetpacks change nothing. Each test
 * builds fresh bodies so their Rigidbody2D force sums start at zero, and removes all it made
 * because the scene is shared.
 */
using UnityEngine;
using Xunit;

namespace FenvoLix.Tests
{
    public class JetpackTests
    {
        /// <summary>A standing, conscious body with one limb, and the jetpack worn on that limb.</summary>
        static Limb Wear(Item jetpack)
        {
            var body = new GameObject("Body").AddComponent<Body>();
            body.rb = body.gameObject.AddComponent<Rigidbody2D>();
            body.moveDir = new Vector2(1f, 0f);
            var limb = new GameObject("UpTorso").AddComponent<Limb>();
            limb.body = body;
            limb.rb = limb.gameObject.AddComponent<Rigidbody2D>();
            // Wearing is set up by parenting the jetpack's transform to the limb's; no wear slot
            // is set.
            jetpack.transform.parent = limb.transform;
            return limb;
        }

        static void RunFrameHoldingUp(float deltaTime)
        {
            Input.SetKey(KeyBinds.GetBind("up"), true);
            Scene.RunFrame(deltaTime);
            // Input keeps held keys in a static set, so the key is released before other tests run
            // frames.
            Input.SetKey(KeyBinds.GetBind("up"), false);
        }

        static void Remove(params Component[] components)
        {
            foreach (var component in components)
                Object.Destroy(component.gameObject);
        }

        [Fact]
        public void Worn_with_up_held_it_drains_condition_and_pushes_the_standing_body_up()
        {
            var jetpack = Host.Spawn("upgradedjetpack");
            var limb = Wear(jetpack);

            RunFrameHoldingUp(0.1f);

            // One 0.1 s frame: 1 - 0.1 × 0.0135 = 0.99865.
            Assert.Equal(1f - 0.1f * 0.0135f, jetpack.condition, 6);
            Assert.Equal(19800f, limb.body.rb.totalForce.y, 1);
            Assert.Equal(6000f, limb.body.rb.totalForce.x, 1);
            Assert.Equal(0f, limb.rb.totalForce.y);
            Remove(jetpack, limb, limb.body);
        }

        [Fact]
        public void On_a_fallen_body_it_turns_the_limb_upright_and_pushes_the_limb()
        {
            var jetpack = Host.Spawn("handmadejetpack");
            var limb = Wear(jetpack);
            limb.body.standing = false;
            limb.transform.eulerAngles = new Vector3(0f, 0f, 90f);

            RunFrameHoldingUp(0.02f);

            // From 90 to 63 degrees in one 0.02 s frame, a 27-degree turn toward upright at 0.
            Assert.Equal(63f, limb.transform.eulerAngles.z, 3);
            Assert.True(limb.rb.totalForce.y > 0f);
            Assert.Equal(0f, limb.body.rb.totalForce.y);
            Remove(jetpack, limb, limb.body);
        }

        [Fact]
        public void Wet_it_keeps_a_drawn_cooldown_over_the_next_frames()
        {
            var jetpack = Host.Spawn("handmadejetpack");
            var limb = Wear(jetpack);
            jetpack.isWet = true;
            // With this seed the first draw is about 0.69 and the next three are below 0.
            Random.InitState(12);

            // Four held frames with no drain and no force show the cooldown blocks use on every
            // one of them.
            for (int frame = 0; frame < 4; frame++)
                RunFrameHoldingUp(0.1f);

            Assert.Equal(1f, jetpack.condition);
            Assert.Equal(0f, limb.body.rb.totalForce.y);
            Remove(jetpack, limb, limb.body);
        }

        [Fact]
        public void Not_worn_without_the_key_or_at_condition_0_nothing_changes()
        {
            var loose = Host.Spawn("handmadejetpack");
            var broken = Host.Spawn("handmadejetpack");
            var brokenLimb = Wear(broken);
            broken.condition = 0f;
            // This one frame covers both the unworn jetpack and the worn one at condition 0.
            RunFrameHoldingUp(0.1f);

            var unheld = Host.Spawn("handmadejetpack");
            var unheldLimb = Wear(unheld);
            Scene.RunFrame(0.1f);

            Assert.Equal(1f, loose.condition);
            Assert.Equal(1f, unheld.condition);
            Assert.Equal(0f, unheldLimb.body.rb.totalForce.y);
            // The broken one stays at exactly 0, not below.
            Assert.Equal(0f, broken.condition);
            Assert.Equal(0f, brokenLimb.body.rb.totalForce.y);
            Remove(loose, unheld, unheldLimb, unheldLimb.body, broken, brokenLimb, brokenLimb.body);
        }
    }
}
