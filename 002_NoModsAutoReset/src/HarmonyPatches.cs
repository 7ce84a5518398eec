/*
 * At startup, a Harmony postfix makes every read of Prefs.ResetModsConfigOnCrash return false.
 */
using HarmonyLib;
using Verse;

namespace NoModsAutoReset;

[StaticConstructorOnStartup]
internal static class HarmonyPatches
{
  static HarmonyPatches()
  {
    Harmony harmony = new Harmony("RimWorld.GarbeVex.NeverAutoResetMods.main");
    harmony.Patch(AccessTools.PropertyGetter(typeof(Prefs), "ResetModsConfigOnCrash"), null, new HarmonyMethod(typeof(HarmonyPatches), "ResetAborter"));
  }

  private static void ResetAborter(ref bool __result)
  {
    // Overwrites whatever the original getter computed, since postfixes run after it.
    __result = false;
  }
}
