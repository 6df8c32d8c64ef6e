/*
 * A Harmony postfix recolors each multiplayer player list item after MultiplayerPlayerListMenu
 * configures it. It swaps in dark-mode or default text colors according to
 * Main.Settings.EnableDarkMode.
 */
#region

using HarmonyLib;
using UnityEngine.UI;
using XLMenuMod.Utilities.UserInterface;

#endregion

namespace XLMenuMod.Patches.Multiplayer;

public static class MultiplayerPlayerListMenuPatch
{
    [HarmonyPatch(typeof(MultiplayerPlayerListMenu), nameof(MultiplayerPlayerListMenu.ConfigureListItemView))]
    public static class ConfigureListItemViewPatch
    {
        private static void Postfix(ref MVCListItemView itemView) =>
            itemView.colors = Main.Settings.EnableDarkMode
                ? UserInterfaceHelper.DarkModeText
                : UserInterfaceHelper.DefaultText;
    }
}
