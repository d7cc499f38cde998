using CUCoreLib.Registries;
using UnityEngine;
using Xunit;

// The plug-in's registrations and patches are global, and the scene is shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenvoLix.Tests
{
    /// <summary>Does the host's part: loads the plug-in once for the whole run, as BepInEx does.</summary>
    static class Host
    {
        public static readonly Plugin Plugin;

        static Host() => Plugin = new GameObject("BepInEx").AddComponent<Plugin>();

        /// <summary>Spawns a registered item, as the game does.</summary>
        public static Item Spawn(string id) => ItemRegistry.Spawn(id);
    }
}
