/*
 * After a ProceduralMenuPage updates, a Harmony postfix walks its items and recolors each
 * recognised control type with a dark-mode or default color block. Int and color sliders take the
 * slider palette. Float, enum and string-list sliders, buttons and toggles take the text palette.
 * Input fields only get their label color. Item types not matched by the switch are left
 * unchanged.
 */
#region

using System.Linq;
using HarmonyLib;
using UnityEngine.UI;
using XLMenuMod.Utilities.UserInterface;

#endregion

namespace XLMenuMod.Patches.Settings;

public static class ProceduralMenuPagePatch
{
    [HarmonyPatch(typeof(ProceduralMenuPage), nameof(ProceduralMenuPage.UpdatePage))]
    public static class UpdatePagePatch
    {
        private static void Postfix(ProceduralMenuPage __instance)
        {
            // A page with a null or empty item list has nothing to restyle, and the null check
            // keeps Any and the loop from throwing.
            if (__instance.items is null || !__instance.items.Any())
            {
                return;
            }

            foreach (var menuPageItemBase in __instance.items)
            {
                switch (menuPageItemBase)
                {
                    case FloatSliderItem floatSliderItem:
                        floatSliderItem.selectable.colors = GetColors();

                        break;
                    case IntSliderItem intSliderItem:
                        // Int sliders use the slider palette, unlike the float sliders above,
                        // which take the text palette.
                        intSliderItem.selectable.colors = GetColors(true);

                        break;
                    case ColorSliderItem colorSliderItem:
                        colorSliderItem.selectable.colors = GetColors(true);

                        break;
                    case EnumSliderItem enumSliderItem:
                        enumSliderItem.selectable.colors = GetColors();

                        break;
                    case StringListSliderItem stringListSliderItem:
                        stringListSliderItem.selectable.colors = GetColors();

                        break;
                    case StringListIntSliderItem stringListIntSliderItem:
                        stringListIntSliderItem.selectable.colors = GetColors();

                        break;
                    case InputFieldItem inputFieldItem:
                        // Only the normal color of the text palette is applied, as a plain label
                        // tint rather than a full color block.
                        inputFieldItem.selectable.label.color = GetColors().normalColor;

                        break;
                    case ButtonItem buttonItem:
                        buttonItem.selectable.colors = GetColors();

                        break;
                    case ToggleItem toggleItem:
                        toggleItem.selectable.colors = GetColors();

                        break;
                }
            }
        }

        /// <summary>
        /// The setting is read on every call, so a change to dark mode shows up the next time a
        /// page updates.
        /// </summary>
        private static ColorBlock GetColors(bool isSlider = false)
        {
            var darkColors = isSlider ? UserInterfaceHelper.DarkModeSliderText : UserInterfaceHelper.DarkModeText;
            var defaultColors = isSlider ? UserInterfaceHelper.DefaultSliderText : UserInterfaceHelper.DefaultText;

            if (!Main.Settings.EnableDarkMode)
            {
                return defaultColors;
            }

            return darkColors;
        }
    }
}
