/*
 * Keeps the colour blocks for menu text in dark and default mode, a softer pair for slider labels,
 * and a switch for one TMP_Text's colour.
 */
#region

using TMPro;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace XLMenuMod.Utilities.UserInterface;

public static class UserInterfaceHelper
{
    // Light text for the dark background.
    public static readonly ColorBlock DarkModeText = CreateColors(new Color(0.9f, 0.9f, 0.9f), Color.white);
    /// <summary>
    /// Slider labels sit a step softer than plain text in both modes, 0.75 against 0.9 and 0.35
    /// against 0.2.
    /// </summary>
    public static readonly ColorBlock DarkModeSliderText = CreateColors(new Color(0.75f, 0.75f, 0.75f), Color.white);

    // The game's dark text on its light panels.
    public static readonly ColorBlock DefaultText = CreateColors(new Color(0.2f, 0.2f, 0.2f), new Color(0f, 0f, 0f));
    public static readonly ColorBlock DefaultSliderText = CreateColors(new Color(0.35f, 0.35f, 0.35f), new Color(0.1f, 0.1f, 0.1f));

    public static void ToggleDarkMode(this TMP_Text text, bool enableDarkMode) =>
        text.color = enableDarkMode ? DarkModeText.normalColor : DefaultText.normalColor;

    /// <summary>
    /// Pressed and selected reuse the highlight colour; disabled is always grey.
    /// </summary>
    private static ColorBlock CreateColors(Color normal, Color highlighted) => new()
    {
        normalColor = normal,
        highlightedColor = highlighted,
        pressedColor = highlighted,
        selectedColor = highlighted,
        disabledColor = Color.gray,
        colorMultiplier = 1f
    };
}
