/*
 * Small working replacement for the item library CUCoreLib (BepInEx GUID net.cucorelib), written
 * from this plug-in's calls: an item's definition, and the container, battery and tool settings
 * it can carry.
 */
using System;
using System.Collections.Generic;
using CUCoreLib.Data;
using UnityEngine;

namespace CUCoreLib
{
    public sealed class CustomItemInfo
    {
        public string fullName;
        public string description;
        public string category;
        public string tags;
        public float weight;
        public int value;
        public Recognition rec;
        public object DropPool;
        public ContainerProperties Container;
        public BatteryProperties Battery;
        public ToolProperties Tool;
        public float decayMinutes;
        public Decay.DecayStats decayInfo;
        public float rotSpeed;
        public bool wearable;
        public string desiredWearLimb;
        public string wearSlotId;
        public float wearableArmor;
        public Vector2 WornSpriteOffset;
        public Sprite WornSprite;
        public bool onlyHoldInHands;
        public bool usable;
        public bool destroyAtZeroCondition;
        public List<CraftingQuality> qualities;

        /// <summary>The components that a spawned item gets, in the order they were added.</summary>
        internal readonly List<Type> spawnComponents = new();

        public CustomItemInfo AddSpawnComponent<T>() where T : MonoBehaviour
        {
            spawnComponents.Add(typeof(T));
            return this;
        }
    }
}

namespace CUCoreLib.Data
{
    public sealed class ContainerProperties
    {
        public float Capacity;
        public float MaxWeightPerItem;
        public float EncumbranceReduction;
        public string[] TagRestriction;
    }

    public sealed class BatteryProperties
    {
        public bool SpawnWithBattery = true;
        public BatteryItem.BatteryPreset Preset;
    }

    /// <summary>Asked before each attack with the tool; false stops the attack.</summary>
    public delegate bool BeforeAttackHandler(ref object state, AttackInfo info, Body body, Item item);

    public sealed class ToolProperties
    {
        public float Damage;
        public float StructuralDamage;
        public float Cooldown;
        public float AttackCooldownMultiplier;
        public float Distance;
        public float StaminaUse;
        public float KnockBack;
        public bool MetalMoreDamage;
        public bool PhysicalSwing;
        public object AttackAnimation;
        public float RotateAmount;
        public bool DoAttackAnimation;
        public float ConditionLossOnHit;
        public BeforeAttackHandler BeforeAttack;
    }
}
