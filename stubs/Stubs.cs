// Stand-ins for the game's BepInEx, HarmonyX and OtherLoader.
using System.Reflection;

var plugin = new SymeVex.Shogo_M6.Shogo_M6Plugin();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new();
    }

    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// Ignores all three arguments, unlike BepInEx, whose attribute keeps them as its GUID,
        /// Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
            System.Console.WriteLine($"{guid}: {System.IO.Path.Combine(folderPath, loadAny)}");
    }
}
