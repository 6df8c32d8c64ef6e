/*
 * A Harmony postfix recolors each tutorial list item after TutorialListController configures it.
 * It uses dark-mode or default text colors chosen by Main.Settings.EnableDarkMode.
 */
#region

using HarmonyLib;
using UnityEngine.UI;
using XLMenuMod.Utilities.UserInterface;

#endregion

namespace XLMenuMod.Patches.Tutorial;

[HarmonyPatch(typeof(TutorialListController), nameof(TutorialListController.ConfigureListItemView))]
public static class ConfigureListItemViewPatch
{
    public static void Postfix(ref MVCListItemView itemView) =>
        itemView.colors = Main.Settings.EnableDarkMode
            ? UserInterfaceHelper.DarkModeText
            : UserInterfaceHelper.DefaultText;
}
