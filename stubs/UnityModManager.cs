// Stand-in for the mod loader, which in the game reads Info.json, calls the entry method and keeps the settings.
using System;

namespace UnityModManagerNet;

public static class UnityModManager
{
    public class ModInfo { public string Id; }

    public class ModEntry
    {
        public ModInfo Info;
        public string Path;
        public Action<ModEntry> OnGUI;
        public Action<ModEntry> OnSaveGUI;
    }

    public class ModSettings
    {
        public static T Load<T>(ModEntry modEntry) where T : ModSettings, new() => new();

        public virtual void Save(ModEntry modEntry) { }
    }
}
