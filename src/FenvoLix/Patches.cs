/*
 * Harmony patches the game console's Start with a postfix, so the mod's load message appears in
 * the console once that method has run.
 */
using BepInEx;
using HarmonyLib;

namespace FenvoLix
{
    internal class Patches
    {
        [HarmonyPatch(typeof(ConsoleScript))]
        internal static class ConsolePatch
        {
            [HarmonyPatch("Start"), HarmonyPostfix]
            static void StartPatch()
            {
                ConsoleScript.instance.LogToConsole("Loaded FenvoLix (v1.0.2)");
            }
        }
    }
}
