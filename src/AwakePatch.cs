/*
 * Restyles a MenuInputFieldDialog through a Harmony postfix on its Awake, so the changes apply
 * once the dialog has woken. Child images whose names start with "Background" get the dark-mode
 * sprite or the stored original. The first text component found has dark mode toggled. The input
 * field's image is tinted gray or white. Every choice follows Main.Settings.EnableDarkMode as it
 * stands when the dialog wakes.
 */
#region

using System.Linq;
using HarmonyLib;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using XLMenuMod.Utilities.UserInterface;

#endregion

namespace XLMenuMod.Patches;

public static class MenuInputFieldDialogPatch
{
    [HarmonyPatch(typeof(MenuInputFieldDialog), "Awake")]
    public static class AwakePatch
    {
        private static void Postfix(MenuInputFieldDialog __instance)
        {
            foreach (var image in __instance.gameObject.GetComponentsInChildren<Image>(true).Where(x => x.name.StartsWith("Background")))
            {
                // Only the first background sprite seen is stored, so a later wake with dark mode
                // off can put it back.
                SpriteHelper.OriginalBackground ??= image.sprite;

                // When no dark sprite is loaded, the original is used even if dark mode is on.
                image.sprite = Main.Settings.EnableDarkMode && SpriteHelper.DarkModeBackground != null
                    ? SpriteHelper.DarkModeBackground
                    : SpriteHelper.OriginalBackground;
            }

            // Text
            __instance.gameObject.GetComponentInChildren<TMP_Text>(true)
                .ToggleDarkMode(Main.Settings.EnableDarkMode);

            // Input field
            var inputField = __instance.gameObject.GetComponentInChildren<TMP_InputField>(true);

            // Dialogs without an input field skip the tint instead of dereferencing null.
            if (inputField == null)
            {
                return;
            }

            inputField.image.color = Main.Settings.EnableDarkMode ? Color.gray : Color.white;
        }
    }
}
