// Stand-in for HarmonyX, the Harmony that BepInEx ships: hands its work on to Lib.Harmony.
extern alias Lib;
using System.Reflection;

namespace HarmonyLib
{
	public class Harmony
	{
		public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
		{
			new Lib::HarmonyLib.Harmony(harmonyInstanceId).PatchAll(assembly);
		}
	}
}
