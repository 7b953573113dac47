/*
 * Registers a player model with the H3MP multiplayer mod when BepInEx starts the plugin. Awake
 * keeps the logger, then LoadAssets applies this assembly's Harmony patches, has OtherLoader load
 * an asset bundle directly from the plugin's folder, and adds the model's prefab ID to H3MP's
 * GameManager. The dependency attributes make BepInEx load OtherLoader and H3MP before this
 * plugin.
 */
using UnityEngine;
using H3MP;
using H3MP.Scripts;
using H3MP.Networking;
using H3MP.Tracking;
using Valve.VR.InteractionSystem;
using UnityEngine.SceneManagement;
using System.Runtime.CompilerServices;
using BepInEx;
using FistVR;
using BepInEx.Logging;
using BepInEx.Configuration;
using System.Reflection;
using System.IO;
using OtherLoader;
using HarmonyLib;
namespace ralbeza.ReisenUdongeinInaba_PlayerModel
{
    [BepInDependency("h3vr.otherloader", "1.3.0")]
    [BepInDependency("VIP.TommySoucy.H3MP", "1.7.0")]
    [BepInPlugin("ralbeza.ReisenUdongeinInaba_PlayerModel", "ReisenUdongeinInaba_PlayerModel", "1.0.3")]
    [BepInProcess("h3vr.exe")]
    [System.ComponentModel.Description("Built with MeatKit")]
    public class ReisenUdongeinInaba_PlayerModelPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Folder holding this plugin's DLL, passed to OtherLoader as the place to load from.
        /// </summary>
        private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        internal static ManualLogSource Logger;
        public ReisenUdongeinInaba_PlayerModelPlugin()
        {
        }
        void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }
        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "ralbeza.ReisenUdongeinInaba_PlayerModel");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "ralbeza.ReisenUdongeinInaba_PlayerModel", "", "", "reisenudongeininabaplayermodelmp", "");
            GameManager.AddPlayerPrefabID("ReisenUdongeinInaba");
        }
    }
}
