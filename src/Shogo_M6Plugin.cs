/*
 * A BepInEx plugin that, on Awake, applies every Harmony patch in its own assembly and then
 * registers its own folder with OtherLoader for direct loading.
 */
using BepInEx;
using HarmonyLib;
using OtherLoader;
using System.IO;
using System.Reflection;

namespace SymeVex.Shogo_M6
{
    [BepInPlugin("SymeVex.Shogo_M6", "Shogo_M6", "1.0.0")]
    public partial class Shogo_M6Plugin : BaseUnityPlugin
    {
        private static string BasePath;
        internal static new BepInEx.Logging.ManualLogSource Logger;

        static Shogo_M6Plugin()
        {
            // The folder holding this plugin's DLL, found once before any instance exists so
            // LoadAssets can pass it to OtherLoader.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            // Copied to a static field so code without the plugin instance can log.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "SymeVex.Shogo_M6");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "SymeVex.Shogo_M6", "", "", "shogo m6", "");
        }
    }
}
