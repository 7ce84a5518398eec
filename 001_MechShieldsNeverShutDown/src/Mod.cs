/*
 * Applies Harmony patches when the mod loads, then after an interceptor handles its lord's
 * destruction, clears its private shutDown flag so the shield stays active.
 */
using HarmonyLib;
using RimWorld;
using UnityEngine;
using Verse;

namespace MechShieldsNeverShutDown
{
	public class MechShieldsNeverShutDown : Mod
	{
		public MechShieldsNeverShutDown(ModContentPack content) : base(content)
		{
			new Harmony("Cyvetro.MechShieldsNeverShutDown").PatchAll();
		}
	}

	[HarmonyPatch(typeof(CompProjectileInterceptor), "Notify_LordDestroyed")]
	public static class CompProjectileInterceptor_Notify_LordDestroyed_Patch
	{
		/// <summary>
		/// A cached field reference reads and writes the private flag without per-call reflection.
		/// </summary>
		static readonly AccessTools.FieldRef<CompProjectileInterceptor, bool> shutDownRef =
			AccessTools.FieldRefAccess<CompProjectileInterceptor, bool>("shutDown");

		static void Postfix(CompProjectileInterceptor __instance)
		{
			if (shutDownRef(__instance))
			{
				// Assigns through the returned ref, changing the instance's field directly.
				shutDownRef(__instance) = false;
				Log.Message("the mod is running successfully!");
			}
		}
	}
}
