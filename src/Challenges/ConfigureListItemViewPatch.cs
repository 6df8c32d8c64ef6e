/*
 * Harmony postfixes on ChallengeListViewController recolor each challenge header and list item
 * after the controller has configured it. They pick dark-mode or default text colors from
 * UserInterfaceHelper according to Main.Settings.EnableDarkMode.
 */
#region

using HarmonyLib;
using UnityEngine.UI;
using XLMenuMod.Utilities.UserInterface;

#endregion

namespace XLMenuMod.Patches.Challenges;

public static class ChallengeListViewControllerPatch
{
    [HarmonyPatch(typeof(ChallengeListViewController), nameof(ChallengeListViewController.ConfigureHeaderView))]
    public static class ConfigureHeaderViewPatch
    {
        /// <summary>
        /// Because this runs after the original method, its color block replaces whatever the
        /// original assigned to the header.
        /// </summary>
        public static void Postfix(ref MVCListHeaderView header) =>
            header.colors = Main.Settings.EnableDarkMode
                ? UserInterfaceHelper.DarkModeText
                : UserInterfaceHelper.DefaultText;
    }

    [HarmonyPatch(typeof(ChallengeListViewController), nameof(ChallengeListViewController.ConfigureListItemView))]
    public static class ConfigureListItemViewPatch
    {
        /// <summary>
        /// Items are recolored the same way as headers and share the same text palette.
        /// </summary>
        public static void Postfix(ref MVCListItemView itemView) =>
            itemView.colors = Main.Settings.EnableDarkMode
                ? UserInterfaceHelper.DarkModeText
                : UserInterfaceHelper.DefaultText;
    }
}
