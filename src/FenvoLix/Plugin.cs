/*
 * Registers a set of custom items and their crafting recipes with CUCoreLib when BepInEx starts
 * the plugin, and applies the Harmony patches in this assembly. Awake stores the logger and
 * instance, applies the patches, then calls RegisterItemsAndRecipes, which runs top to bottom.
 * For each item it builds a CustomItemInfo, registers it with ItemRegistry together with an
 * embedded sprite, and then registers Recipe objects that name the item's ID as result or
 * ingredient. Recipes refer to items only by string ID. The three plantation items link to their
 * harvest recipes through a shared quality name rather than an item ID.
 */
using System.Collections.Generic;
using UnityEngine;
using BepInEx;
using BepInEx.Logging;
using CUCoreLib;
using CUCoreLib.Data;
using HarmonyLib;
using CUCoreLib.Registries;
using CUCoreLib.Helpers;

namespace FenvoLix
{
    /// <summary>
    /// BepInEx reads the GUID, name and version from this attribute. The hard dependency makes
    /// BepInEx skip this plugin when no plugin with GUID net.cucorelib is loaded, and every
    /// registry call below relies on that library.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    [BepInDependency("net.cucorelib", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Also used as the Harmony instance ID, so the patches applied by _harmony are grouped
        /// under this same string.
        /// </summary>
        public const string ModGUID = "com.JalleTec.FenvoLix";
        public const string ModName = "FenvoLix";
        public const string ModVersion = "1.0.2";
        /// <summary>
        /// The private setter means only this class assigns it, and it stays null until BepInEx has
        /// called Awake.
        /// </summary>
        public static Plugin Instance { get; private set; }

        /// <summary>
        /// Static so other classes in the assembly can log without a Plugin reference. It is null
        /// until Awake copies BaseUnityPlugin's own logger into it.
        /// </summary>
        internal static ManualLogSource Logger;
        /// <summary>
        /// Created during construction, before Awake runs, under the plugin's GUID.
        /// </summary>
        private readonly Harmony _harmony = new Harmony(ModGUID);

        /// <summary>
        /// Unity calls Awake once when BepInEx creates the plugin component. Everything this mod
        /// adds is set up here in a single pass, and this class has no per-frame work.
        /// </summary>
        public void Awake()
        {
            // Assigned first so that code reached from PatchAll or RegisterItemsAndRecipes onward
            // sees a non-null static Logger.
            Logger = base.Logger;
            Instance = this;
            // With no arguments, PatchAll scans the calling assembly for Harmony patch classes and
            // applies them. Because it runs before RegisterItemsAndRecipes, the patches are active
            // by the time items and recipes are registered.
            _harmony.PatchAll();
            Logger.LogInfo($"Plugin {ModName} is loaded!");
            // Runs synchronously inside Awake, so every item and recipe is registered before Awake
            // returns.
            RegisterItemsAndRecipes();
        }
        

        /// <summary>
        /// Builds and registers every item and recipe in a fixed order. Each item is registered
        /// before any recipe names it as a result, and the handmade jetpack is registered before
        /// the recipe that uses it as an ingredient. Calling this again would submit the same IDs a
        /// second time; how the registries handle duplicates is up to CUCoreLib.
        /// </summary>
        void RegisterItemsAndRecipes()
        {
            // Each item gets its own ID local (ItemID through ItemID11), which is reused as the
            // recipe result. The registered item and its recipe stay in step as long as the local
            // is reused rather than the string retyped.
            string ItemID = "upgradedgravbag";

			// The local has the same name as its type, which C# allows. The AddSpawnComponent call
			// below is therefore made on this instance. The item combines a container (capacity 7,
			// per-item cap 5, no encumbrance reduction) with a Large battery preset and
			// SpawnWithBattery set to false.
			CustomItemInfo
			CustomItemInfo = new CustomItemInfo()
			{
			fullName = "Overcharged Gravbag",
			description = "Experimental container overcharged with crystals and excess batteries, Requires more power to function but can store more items.",
			category = "tool",
			weight = 1f,
			value = 50,
            tags = "GravbagUpgrade",
			rec = new Recognition(12), DropPool = null,
			Container = new ContainerProperties()
			{
				Capacity = 7f,
				MaxWeightPerItem = 5f,
				EncumbranceReduction = 0.0f
			},

            decayMinutes = 140f,
            decayInfo = Decay.DecayStats.Advanced,

            Battery = new BatteryProperties()
            {
                SpawnWithBattery = false,
                Preset = BatteryItem.BatteryPreset.Large
            },
            };
            // The value returned by AddSpawnComponent<GravbagUpgradeCS>() is what ItemRegistry
            // receives. The trauma kit, toolbox, charger, pouch, drill and plushie are registered
            // from their bare info objects instead. The sprite is loaded from the assembly's
            // embedded resources by its dotted path.
            ItemRegistry.Register(ItemID, CustomItemInfo.AddSpawnComponent<GravbagUpgradeCS>(), AssetLoader.LoadEmbeddedSprite("Images.GravbagUpgrade.png"));

            // Result is the overcharged gravbag at INT 25. The list has one gravbag, two large
            // batteries and two exposed cores; a repeated entry asks for that item again.
            Recipe recipe3 = new()
            {
            INT = 25,
            category = Recipes.RecipeCategory.BasicTools,
            result = new RecipeResult()
            {
                id = ItemID
            },
            items = new List<RecipeItem>
            {
                   new RecipeItem(){
                    // Entries that set specificId name one item ID. Entries further down set
                    // quality instead, which expresses a tool requirement by quality name and
                    // level.
                    specificId = "gravbag",
                   },
                   new RecipeItem(){
                    specificId = "largebattery",
                   },
                   new RecipeItem(){
                    specificId = "largebattery",
                   },
                   new RecipeItem(){
                    specificId = "exposedcore",
                   },
                   new RecipeItem(){
                    specificId = "exposedcore",
                   }
            }
        };

            // Registered right after its result item. The recipe variables are not registered in
            // the order of their numbering: recipe3 comes first, then recipe, then recipe1.
            RecipeRegistry.Register(recipe3);
			


			// The trauma kit holds up to capacity 4, with items of at most 1.5 weight each.
			// TagRestriction limits its contents by the medicine tag.
			string ItemID1 = "traumakit";
			
			// It is worn on limb ThighF in slot thigh. The Titanium Material Pouch uses ThighB and
			// thighback, so the two items use different slot IDs.
			CustomItemInfo CustomItemInfo1 = new CustomItemInfo()
			{
			fullName = "Trauma Kit",
			description = "With a bit of work you were able to convert the Medkit into a protable medicine container!",
			category = "tools",
			weight = 0.7f,
			value = 45,
			Container = new ContainerProperties()
			{
				Capacity = 4f,
				MaxWeightPerItem = 1.5f,
				EncumbranceReduction = 0.1f,
                TagRestriction = new string[] {"medicine"}
			},
            wearable = true,
            desiredWearLimb = "ThighF",
            wearSlotId = "thigh",
			//Thigh
            decayMinutes = 720f,
            decayInfo = Decay.DecayStats.Advanced,

			rec = new Recognition(13), DropPool = null,
			};
		
			// The kit is registered here, but its recipe (recipe1) is registered only after the
			// toolbox recipe. An item and its recipe need not be registered next to each other.
			ItemRegistry.Register(ItemID1, CustomItemInfo1, AssetLoader.LoadEmbeddedSprite("Images.traumakit.png"));
			


			string ItemID2 = "upgradedtoolbox";
			
			// The toolbox is the largest container here: capacity 14, per-item cap 5 and
			// encumbrance reduction 0.25. It is held in the hands only, has no wearable settings,
			// and its decayMinutes of 1440 is the longest decay time in this method.
			CustomItemInfo CustomItemInfo2 = new CustomItemInfo()
			{
			fullName = "Titanium Toolbox",
			description = "A big, titanium box, made to hold tools. Extra rope makes easier to carry around.",
			category = "tools",
			weight = 4f,
			value = 45,
			Container = new ContainerProperties()
			{
				Capacity = 14f,
				MaxWeightPerItem = 5f,
				EncumbranceReduction = 0.25f
			},
			
            onlyHoldInHands = true,
			
            decayMinutes = 1440f,
            decayInfo = Decay.DecayStats.Advanced,

			rec = new Recognition(10), DropPool = null,
			};

			// Registered as plain data with no spawn component.
			ItemRegistry.Register(ItemID2, CustomItemInfo2, AssetLoader.LoadEmbeddedSprite("Images.TitaniumToolbox.png"));


            // Needs a toolbox, four titanium sheets, two ropes and hammering 100. Only the sheets
            // use the RecipeItem(0.90f) constructor, so only they carry that 0.90 value. The
            // hammering entry here does not set destroyItem to false, unlike most quality entries
            // in this method, so it keeps RecipeItem's default.
            Recipe recipe = new()
            {
            INT = 19,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID2
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "toolbox",
                   },

                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },
                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },
                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },
                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },

                   new RecipeItem(){
                    specificId = "rope",
                   },
                   new RecipeItem(){
                    specificId = "rope",
                   },

                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 100f),
                   }
                }
            };

            // Registered after the toolbox item it produces.
            RecipeRegistry.Register(recipe);

            // The trauma kit recipe, at INT 19, needs a medkit, two plastic chunks, two strings
            // and cutting 100. Like the toolbox recipe, its quality entry leaves destroyItem at
            // its default.
            Recipe recipe1 = new()
            {
            INT = 19,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID1
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "medkit",
                   },

                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },
                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },

                   new RecipeItem(){
                    specificId = "string",
                   },
                   new RecipeItem(){
                    specificId = "string",
                   },

                   new RecipeItem(){
                    quality = new CraftingQuality("cutting", 100f),
                   }

                }
            };

            // Its result, ItemID1, was registered further up, before the toolbox item.
            RecipeRegistry.Register(recipe1);




            string ItemID3 = "crystalcharger";
            
            // The charger has no container, a Large battery preset with SpawnWithBattery set to
            // false, and rotSpeed -0.02. That is the smallest magnitude of the four negative
            // rotSpeed values here; the plantations use -0.06, -0.10 and -0.07.
            CustomItemInfo CustomItemInfo3 = new CustomItemInfo()
            {
            fullName = "Crystal Charger",
            description = "Replacing the handcrank with crystal core seems to allow batteries to be charged automatically, very slowly, but without your input!",
            category = "tool",
            weight = 0.7f,
            value = 50,
            
            tags = "crystalcharger",
            rec = new Recognition(12),
            rotSpeed = -0.02f,

            DropPool = null,

            Battery = new BatteryProperties()
            {
                SpawnWithBattery = false,
                Preset = BatteryItem.BatteryPreset.Large
            },

			};
            // No spawn component is added, although the gravbag upgrade, which has the same
            // battery settings, gets one.
            ItemRegistry.Register(ItemID3, CustomItemInfo3, AssetLoader.LoadEmbeddedSprite("Images.Crystalcharger.png"));


            // At INT 23, needs one handcrank, one exposed core and cutting 50. The cutting entry
            // has no destroyItem setting.
            Recipe recipe2 = new()
            {
            INT = 23,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID3
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "handcrank",
                   },
                   new RecipeItem(){
                    specificId = "exposedcore",
                   },

                   new RecipeItem(){
                    quality = new CraftingQuality("cutting", 50f),
                   }
                }
            };

            // Registered after its result, ItemID3.
            RecipeRegistry.Register(recipe2);
            



			string ItemID4 = "materialpouchupgrade";
			
			// The pouch has capacity 5.5, a per-item cap of 2 and encumbrance reduction 0.15, and
			// is worn on ThighB in slot thighback. It is the only item here using DecayStats.Slow.
			CustomItemInfo CustomItemInfo4 = new CustomItemInfo()
			{
			fullName = "Titanium Material Pouch",
			description = "A large, sturdy pouch that attaches to your thigh, with many small pockets to hold crafting materials. Has a high encumbrance reduction. With titanium reinforcing the whole pouch, you are no longer afraid to put non-materials into it!",
			category = "tool",
			weight = 0.85f,
			value = 30,
            DropPool = null,

			Container = new ContainerProperties()
			{
				Capacity = 5.5f,
				
				MaxWeightPerItem = 2f,

				EncumbranceReduction = 0.15f
			},

			wearable = true,
            tags = "materialpouchupgrade",
			desiredWearLimb = "ThighB",
			wearSlotId = "thighback",
			
			decayMinutes = 720f,
            rec = new Recognition(12),
            decayInfo = Decay.DecayStats.Slow,
            WornSprite = AssetLoader.LoadEmbeddedSprite("Images.MaterialPouchUpgrade.png"),
            };

			// The same embedded image is loaded twice: once for WornSprite in the initializer and
			// once here as the item's sprite.
			ItemRegistry.Register(ItemID4, CustomItemInfo4, AssetLoader.LoadEmbeddedSprite("Images.MaterialPouchUpgrade.png"));

            // Needs a material pouch and three titanium sheets at 0.90, plus hammering 50 and
            // cutting 50, both with destroyItem false. This hammering-and-cutting pair recurs in
            // all three plantation build recipes.
            Recipe recipe4 = new()
            {
            INT = 20,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID4
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "materialpouch",
                   },

                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },
                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },
                   new RecipeItem(0.90f){
                    specificId = "titaniumsheet",
                   },

                   
                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 50f),
                    destroyItem = false
                   },
                   new RecipeItem(){
                   quality = new CraftingQuality("cutting", 50f),
                   destroyItem = false
                   }

                }
            };

            // Registered after its result, ItemID4.
            RecipeRegistry.Register(recipe4);

			string ItemID5 = "ryeplantation";
			
			// The item carries a CraftingQuality named Rye Plantation at level 2. That name is the
			// only link to the harvest recipe, recipe6, which asks for the identical string.
			CustomItemInfo CustomItemInfo5 = new()
			{
			fullName = "Pocket Rye Plantation",
			description = "Heavy but useful box used for growing Rye while on the move. Requires time to grow the plant, but afterwards the Rye bulbs should grow at reasonable pace. You cannot speed up mother nature.",
			category = "tool",
			weight = 4f,
			value = 40,
			DropPool = null,
			
			tags = "ryeplantation",
            rec = new Recognition(14),
            rotSpeed = -0.06f,
			
			qualities = new List<CraftingQuality>(){new CraftingQuality("Rye Plantation",2f)}
			};
            
			// Each plantation gets its own component type; this one is RyePlantationCS.
			ItemRegistry.Register(ItemID5, CustomItemInfo5.AddSpawnComponent<RyePlantationCS>(), AssetLoader.LoadEmbeddedSprite("Images.RyePlantation.png"));

            
            // Needs two lightbulbs, three wood panels, a scrap panel, a bundle of wires, charcoal,
            // droppings and one ryebulb, plus hammering and cutting 50. resultCondition 0.05f is
            // shared by all three plantation build recipes. The jetpack and drill recipes use 0f,
            // and the other recipes leave it unset.
            Recipe recipe5 = new()
            {
            INT = 19,
            category = Recipes.RecipeCategory.Food,
            result = new RecipeResult()
            {
                id = ItemID5,
                resultCondition = 0.05f,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "lightbulb",
                   },
                   
                   new RecipeItem(){
                    specificId = "lightbulb",
                   },
                   
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "scrappanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "bundleofwires",
                   },
                   
                   new RecipeItem(){
                    specificId = "charcoal",
                   },
                   
                   new RecipeItem(){
                    specificId = "droppings",
                   },
                   
                   new RecipeItem(){
                    specificId = "ryebulb",
                   },

                   
                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 50f),
                    destroyItem = false
                   },
                   new RecipeItem(){
                   quality = new CraftingQuality("cutting", 50f),
                   destroyItem = false
                   }

                }
            };
            RecipeRegistry.Register(recipe5);
            


            // The only entry is the Rye Plantation quality, with destroyItem false, and the result
            // is ryebulb with no amount set. The plantation costs one ryebulb to build and then
            // yields ryebulb through this recipe. INT 14 is shared by the three harvest recipes
            // and is the lowest here.
            Recipe recipe6 = new()
            {
            INT = 14,
            category = Recipes.RecipeCategory.Food,
            result = new RecipeResult()
            {
                id = "ryebulb",
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(0.65f){
                    // The quality is assigned as a bare string here, not in the new
                    // CraftingQuality(name, level) form used for hammering and cutting, so this
                    // recipe writes no level.
                    quality = "Rye Plantation",
                    destroyItem = false
                   }

                }
            };
            // Registered after the rye plantation that provides the quality it asks for.
            RecipeRegistry.Register(recipe6);



			string ItemID6 = "glowfruitplantation";
			
			// Follows the rye pattern, with the Glowfruit Plantation quality at level 2 and
			// rotSpeed -0.10, the most negative value here.
			CustomItemInfo CustomItemInfo6 = new()
			{
			fullName = "Pocket Glowfruit Plantation",
			description = "Heavy but useful box used for growing Glowfruit while on the move. Requires time to grow the plant, but afterwards the Glowfruit should grow at reasonable pace. You cannot speed up mother nature.",
			category = "tool",
			weight = 4f,
			value = 40,
			DropPool = null,
			
			tags = "glowfruitplantation",
            rec = new Recognition(14),
            rotSpeed = -0.10f,
			
			qualities = new List<CraftingQuality>(){new CraftingQuality("Glowfruit Plantation",2f)}
			};
            
			// Uses its own component, GlowfruitPlantationCS.
			ItemRegistry.Register(ItemID6, CustomItemInfo6.AddSpawnComponent<GlowfruitPlantationCS>(), AssetLoader.LoadEmbeddedSprite("Images.GlowfruitPlantation.png"));

            
            // Needs three wood panels, a scrap panel, droppings, an emissive crystal shard and
            // three glowplantfruit, plus hammering and cutting 50. The result starts from
            // resultCondition 0.05f like the other plantations.
            Recipe recipe7 = new()
            {
            INT = 19,
            category = Recipes.RecipeCategory.Food,
            result = new RecipeResult()
            {
                id = ItemID6,
                resultCondition = 0.05f,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "scrappanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "droppings",
                   },
                   
                   new RecipeItem(){
                    specificId = "emissivecrystalshard",
                   },

                   new RecipeItem(){
                    specificId = "glowplantfruit",
                   },
                   
                   new RecipeItem(){
                    specificId = "glowplantfruit",
                   },
                   
                   new RecipeItem(){
                    specificId = "glowplantfruit",
                   },

                   
                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 50f),
                    destroyItem = false
                   },
                   new RecipeItem(){
                   quality = new CraftingQuality("cutting", 50f),
                   destroyItem = false
                   }

                }
            };
            RecipeRegistry.Register(recipe7);
            


            // Yields glowplantfruit with amount 2 from an entry built with 0.75f. Across the three
            // harvest recipes the amounts and constructor values rise together: rye has no amount
            // at 0.65, glowfruit has 2 at 0.75, and leadbush has 3 at 0.90.
            Recipe recipe8 = new()
            {
            INT = 14,
            category = Recipes.RecipeCategory.Food,
            result = new RecipeResult()
            {
                id = "glowplantfruit",
                amount = 2,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(0.75f){
                    // The same bare-string quality form as the rye harvest, matching the Glowfruit
                    // Plantation name given to the item.
                    quality = "Glowfruit Plantation",
                    destroyItem = false
                   }

                }
            };
            // Registered after the glowfruit plantation item.
            RecipeRegistry.Register(recipe8);



			string ItemID7 = "leadbushplantation";
			
			// Carries the Leadbush Plantation quality at level 2 and rotSpeed -0.07. Both its
			// build recipe and its harvest recipe use blobflesh.
			CustomItemInfo CustomItemInfo7 = new()
			{
			fullName = "Pocket Leadbush Plantation",
			description = "Heavy but useful box used for growing Blobflesh while on the move. Requires time to grow the plant, but afterwards the Blobflesh should grow at reasonable pace. You cannot speed up mother nature.",
			category = "tool",
			weight = 4f,
			value = 40,
			DropPool = null,
			
			tags = "ryeplantation",
            rec = new Recognition(14),
            rotSpeed = -0.07f,
			
			qualities = new List<CraftingQuality>(){new CraftingQuality("Leadbush Plantation",2f)}
			};
            
			// Uses its own component, LeadbushPlantationCS.
			ItemRegistry.Register(ItemID7, CustomItemInfo7.AddSpawnComponent<LeadbushPlantationCS>(), AssetLoader.LoadEmbeddedSprite("Images.LeadbushPlantation.png"));

            
            // Needs one wood panel, three scrap panels, a blood crystal shard, two droppings and
            // three blobflesh, plus hammering and cutting 50.
            Recipe recipe9 = new()
            {
            INT = 19,
            category = Recipes.RecipeCategory.Food,
            result = new RecipeResult()
            {
                id = ItemID7,
                resultCondition = 0.05f,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "woodpanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "scrappanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "scrappanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "scrappanel",
                   },
                   
                   new RecipeItem(){
                    specificId = "bloodcrystalshard",
                   },
                   
                   new RecipeItem(){
                    specificId = "droppings",
                   },
                   
                   new RecipeItem(){
                    specificId = "droppings",
                   },

                   new RecipeItem(){
                    specificId = "blobflesh",
                   },
                   
                   new RecipeItem(){
                    specificId = "blobflesh",
                   },
                   
                   new RecipeItem(){
                    specificId = "blobflesh",
                   },

                   
                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 50f),
                    destroyItem = false
                   },
                   new RecipeItem(){
                   quality = new CraftingQuality("cutting", 50f),
                   destroyItem = false
                   }

                }
            };
            RecipeRegistry.Register(recipe9);
            

            // Yields 3 blobflesh, the largest harvest amount here, from an entry built with 0.90f.
            Recipe recipe10 = new()
            {
            INT = 14,
            category = Recipes.RecipeCategory.Food,
            result = new RecipeResult()
            {
                id = "blobflesh",
                amount = 3,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(0.90f){
                    // The same bare-string quality form, matching the Leadbush Plantation name
                    // given to the item.
                    quality = "Leadbush Plantation",
                    destroyItem = false
                   }

                }
            };
            // Registered after the leadbush plantation item.
            RecipeRegistry.Register(recipe10);
            
		
			string ItemID8 = "handmadejetpack";
			
			// The jetpack is worn on UpTorso in slot back and has a Large battery preset.
			// SpawnWithBattery is not set, so it keeps its default. The worn sprite is shifted -0.8
			// on x and 0 on y.
			CustomItemInfo CustomItemInfo8 = new CustomItemInfo()
			{
			fullName = "Handmade Jetpack",
			description = "A slightly clunky handmade version of the jetpack. Unlike the factory-made version, this one runs on batteries!",
			category = "tool",
			weight = 2f,
			value = 45,
			DropPool = null,
			
			Battery = new BatteryProperties()
            {
                Preset = BatteryItem.BatteryPreset.Large
            },
            wearable = true,
            desiredWearLimb = "UpTorso",
            wearSlotId = "back",
            wearableArmor = 0.1f,
            WornSpriteOffset = new Vector2(-0.8f, 0f),
            WornSprite = AssetLoader.LoadEmbeddedSprite("Images.HandmadeJetpack.png"),
            };
		
			// Both jetpacks get JetpackLogicCS, so a change to that component affects both items.
			ItemRegistry.Register(ItemID8, CustomItemInfo8.AddSpawnComponent<JetpackLogicCS>(), AssetLoader.LoadEmbeddedSprite("Images.HandmadeJetpack.png"));
			

			string ItemID9 = "upgradedjetpack";
			
			// Repeats the handmade jetpack's battery, wear, armor and sprite-offset settings and
			// adds a container: capacity 4, per-item cap 2, and encumbrance reduction 0.3, the
			// highest reduction in this method.
			CustomItemInfo CustomItemInfo9 = new CustomItemInfo()
			{
			fullName = "Better Jetpack",
			description = "A slightly clunky handmade version of the jetpack. Unlike the factory-made version, this one runs on batteries and with a small backpack attached to it :D!",
			category = "tool",
			weight = 2f,
			value = 45,
			DropPool = null,
			
			Container = new ContainerProperties()
			{
				Capacity = 4f,
				MaxWeightPerItem = 2f,
				EncumbranceReduction = 0.3f
			},
			Battery = new BatteryProperties()
            {
                Preset = BatteryItem.BatteryPreset.Large
            },
            wearable = true,
            desiredWearLimb = "UpTorso",
            wearSlotId = "back",
            wearableArmor = 0.1f,
            WornSpriteOffset = new Vector2(-0.8f, 0f),
            WornSprite = AssetLoader.LoadEmbeddedSprite("Images.UpgradedJetpack.png"),
            };
		
			// As with the pouch, the same image is loaded for both WornSprite and the item sprite.
			ItemRegistry.Register(ItemID9, CustomItemInfo9.AddSpawnComponent<JetpackLogicCS>(), AssetLoader.LoadEmbeddedSprite("Images.UpgradedJetpack.png"));

            // At INT 26, needs two titanium slabs at 0.90, four plastic chunks, a turbulent
            // crystal shard, liquid biochem built with 100f, and hammering 250, the highest
            // quality level asked for here. The biochem entry leaves destroyItem at its default.
            Recipe recipe11 = new()
            {
            INT = 26,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID8,
                resultCondition = 0f,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(0.90f){
                    specificId = "titaniumslab",
                   },
                   new RecipeItem(0.90f){
                    specificId = "titaniumslab",
                   },
                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },
                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },
                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },
                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },
                   new RecipeItem(){
                    specificId = "turbulentcrystalshard",
                   },
                   new RecipeItem(100f){
                    specificId = "biochem",
                    isLiquid = true
                   },

                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 250f),
                    destroyItem = false
                   }

                }
            };
            RecipeRegistry.Register(recipe11);
            

            // Needs the handmade jetpack, a foliage bag, a string, a plastic chunk, liquid biochem
            // built with 10f and cutting 20. Here the biochem entry sets destroyItem to false,
            // unlike the one in recipe11.
            Recipe recipe12 = new()
            {
            INT = 26,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID9,
                resultCondition = 0f,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    // Referencing ItemID8 instead of retyping the string keeps this ingredient
                    // tied to the ID registered above.
                    specificId = ItemID8,
                   },
                   new RecipeItem(){
                    specificId = "foliagebag",
                   },
                   new RecipeItem(){
                    specificId = "string",
                   },
                   new RecipeItem(){
                    specificId = "plasticchunk",
                   },
                   new RecipeItem(10f){
                    specificId = "biochem",
                    isLiquid = true,
                    destroyItem = false
                   },
                   new RecipeItem(){
                    quality = new CraftingQuality("cutting", 20f),
                    destroyItem = false
                   }

                }
            };
            RecipeRegistry.Register(recipe12);
            


			string ItemID10 = "plasmadrill";
			
			// The drill is a held-only tool with 44 damage and 44 structural damage, Distance 4,
			// StaminaUse 0 and KnockBack 80, with no swing or attack animation. It also provides
			// hammering 150 as a crafting quality. That is at or above every hammering level asked
			// for in this method except the handmade jetpack's 250. Its tags are a single
			// comma-separated string.
			CustomItemInfo CustomItemInfo10 = new CustomItemInfo()
			{
			fullName = "Plasma Drill",
			description = "You honestly have no idea how you made it work, but using the Plasma Cutters power main energy output and combining it with the Drill made a very powerful digging tool!",
			category = "tool",
			onlyHoldInHands = true,
			Tool = new ToolProperties()
			{

                Damage = 44f,
                StructuralDamage = 44f,
                Cooldown = 0.04f,
                AttackCooldownMultiplier = 0.04f,
                Distance = 4f,
                StaminaUse = 0f,
                KnockBack = 80f,
                MetalMoreDamage = true,
                PhysicalSwing = false,	
                AttackAnimation = null,
                RotateAmount = 0.12f,
                DoAttackAnimation = false,
                ConditionLossOnHit = 0.001f,
                BeforeAttack = (ref object _, AttackInfo _, Body _, Item item) => item.condition > 0f, // Prevent attacks when broken
            },

			tags = "tool, hammering",
			weight = 5f,
			value = 50,
			DropPool = null,
            qualities = new List<CraftingQuality>(){new("hammering", 150f)},
            Battery = new BatteryProperties()
            {
                SpawnWithBattery = false,
                Preset = BatteryItem.BatteryPreset.Large
            },
            destroyAtZeroCondition = false
            };
            // Registered with no spawn component, so the drill's in-hand behaviour is configured
            // entirely through its Tool properties.
            ItemRegistry.Register(ItemID10, CustomItemInfo10, AssetLoader.LoadEmbeddedSprite("Images.PlasmaDrill.png"));


            // At INT 27, the highest here, needs a plasma cutter, a heavy drill, a bundle of
            // wires, two titanium rods and a titanium sheet at 0.9, liquid biochem built with
            // 100f, and hammering 100. resultCondition is 0f. Because BeforeAttack checks
            // condition > 0 (0 > 0 is false), a drill sitting at condition 0 cannot attack.
            // destroyAtZeroCondition false keeps the item in existence at that condition.
            Recipe recipe13 = new()
            {
            INT = 27,
            category = Recipes.RecipeCategory.MaterialCrafting,
            result = new RecipeResult()
            {
                id = ItemID10,
                resultCondition = 0f,
            },
            items = new List<RecipeItem>
                {
                   new RecipeItem(){
                    specificId = "plasmacutter",
                   },
                   new RecipeItem(){
                    specificId = "heavydrill",
                   },
                   new RecipeItem(){
                    specificId = "bundleofwires",
                   },
                   new RecipeItem(0.9f){
                    specificId = "titaniumrod",
                   },
                   new RecipeItem(0.9f){
                    specificId = "titaniumrod",
                   },
                   new RecipeItem(0.9f){
                    specificId = "titaniumsheet",
                   },
                   new RecipeItem(100f){
                    specificId = "biochem",
                    isLiquid = true
                   },

                   new RecipeItem(){
                    quality = new CraftingQuality("hammering", 100f),
                    destroyItem = false
                   }

                }
            };
            RecipeRegistry.Register(recipe13);
            


            string ItemID11 = "rivplushie";          
                
            // The plushie has category utility, usable true, and no container, battery or tool
            // settings. Its value of 5 is the lowest here, and RegisterItemsAndRecipes registers no
            // recipe that produces it.
            CustomItemInfo CustomItemInfo11 = new CustomItemInfo()
            {
            category = "utility",
            fullName = "Plushie",
            description = "A plushie resembling a blue abomination, you feel like it is here as a thank you for something special.",
            weight = 1f,
            value = 5,
            
            usable = true,
            
            rec = new Recognition(6),
            };
            // The last registration. RegisterItemsAndRecipes returns after this, and this class
            // schedules nothing further.
            ItemRegistry.Register(ItemID11, CustomItemInfo11, AssetLoader.LoadEmbeddedSprite("Images.rivplushie.png"));



        }
    }
}
