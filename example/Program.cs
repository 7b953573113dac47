// Does BepInEx's part: creates the plug-in and calls its Awake.
using System;
using System.Reflection;
using ralbeza.ReisenUdongeinInaba_PlayerModel;

var plugin = new ReisenUdongeinInaba_PlayerModelPlugin();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
Console.WriteLine("Bundles: " + string.Join(", ", OtherLoader.OtherLoader.BundlesToLoad));
Console.WriteLine("Player prefab IDs: " + string.Join(", ", H3MP.GameManager.PlayerPrefabIDs));
