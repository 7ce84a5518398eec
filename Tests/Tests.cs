/*
 * xUnit checks that a shield stays active after Notify_LordDestroyed once the shield mod is built,
 * and that NoModsAutoReset's static constructor turns off resetting mods on crash.
 */
using System;
using System.Runtime.CompilerServices;
using RimWorld;
using Verse;
using Xunit;

public class Tests
{
	[Fact]
	public void ShieldKeepsRunning()
	{
		new MechShieldsNeverShutDown.MechShieldsNeverShutDown(new ModContentPack());
		var shield = new CompProjectileInterceptor();
		shield.Notify_LordDestroyed();
		Assert.True(shield.Active);
	}

	[Fact]
	public void ResetIsOff()
	{
		RuntimeHelpers.RunClassConstructor(Type.GetType("NoModsAutoReset.HarmonyPatches, NoModsAutoReset").TypeHandle);
		Assert.False(Prefs.ResetModsConfigOnCrash);
	}
}
