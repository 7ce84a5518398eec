/*
 * Runs each mod's setup, then prints whether a shield stays active after its lord is destroyed and
 * whether mods reset after a crash.
 */
#:project 001_MechShieldsNeverShutDown/src
#:project 002_NoModsAutoReset/src
#:property PublishAot=false
using System.Runtime.CompilerServices;
using RimWorld;
using Verse;

new MechShieldsNeverShutDown.MechShieldsNeverShutDown(new ModContentPack());
// Runs the static constructor by its type name, so this code needs no compile-time reference to
// the type.
RuntimeHelpers.RunClassConstructor(Type.GetType("NoModsAutoReset.HarmonyPatches, NoModsAutoReset")!.TypeHandle);
var shield = new CompProjectileInterceptor();
shield.Notify_LordDestroyed();
Console.WriteLine("Shield active: " + shield.Active);
Console.WriteLine("Reset mods on crash: " + Prefs.ResetModsConfigOnCrash);
