// Stand-in for the BepInEx mod loader.
using System;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
	public class BaseUnityPlugin : MonoBehaviour
	{
		protected ManualLogSource Logger { get; } = new ManualLogSource();
	}

	public class BepInPlugin : Attribute
	{
		/// <summary>
		/// The arguments are dropped here, whereas BepInEx's attribute keeps the GUID, name and
		/// version.
		/// </summary>
		public BepInPlugin(string guid, string name, string version)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class BepInDependency : Attribute
	{
		public BepInDependency(string guid, string minimumVersion)
		{
		}
	}

	public class BepInProcess : Attribute
	{
		public BepInProcess(string processName)
		{
		}
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource
	{
	}
}

namespace BepInEx.Configuration
{
	public class ConfigFile
	{
	}
}
