/*
 * When the loader calls Load, reads the saved settings, hooks a dark-mode toggle and saving into
 * the loader's settings screen, loads the dark background from the mod folder, then applies all
 * Harmony patches in this assembly.
 */
#region

using System.IO;
using HarmonyLib;
using UnityEngine;
using UnityModManagerNet;
using XLMenuMod.Utilities.UserInterface;

#endregion

namespace XLMenuMod;

public static class Main
{
    public static Settings Settings { get; private set; }

    /// <summary>The entry method that Info.json names for the mod loader.</summary>
    public static bool Load(UnityModManager.ModEntry modEntry)
    {
        Settings = UnityModManager.ModSettings.Load<Settings>(modEntry);
        modEntry.OnGUI = _ => Settings.EnableDarkMode = GUILayout.Toggle(Settings.EnableDarkMode, "Enable Dark Mode");
        modEntry.OnSaveGUI = entry => Settings.Save(entry);

        SpriteHelper.LoadDarkModeBackground(Path.Combine(modEntry.Path, "DarkModeBackground.png"));

        new Harmony(modEntry.Info.Id).PatchAll(typeof(Main).Assembly);

        return true;
    }
}
