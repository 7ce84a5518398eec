// A plain stand-in for the parts of the game that the mods call.
using System;

namespace Verse
{
	public class ModContentPack
	{
	}

	public class Mod
	{
		public Mod(ModContentPack content)
		{
		}
	}

	public class StaticConstructorOnStartup : Attribute
	{
	}

	public static class Log
	{
		public static void Message(string text)
		{
			Console.WriteLine(text);
		}
	}

	public static class Prefs
	{
		public static bool ResetModsConfigOnCrash => true;
	}
}

namespace RimWorld
{
	public class CompProjectileInterceptor
	{
		bool shutDown;

		public bool Active => !shutDown;

		public void Notify_LordDestroyed()
		{
			shutDown = true;
		}
	}
}

namespace UnityEngine
{
	class Placeholder
	{
	}
}
