#region

using System.IO;
using UnityEngine;

#endregion

namespace XLMenuMod.Utilities.UserInterface;

public static class SpriteHelper
{
    public static Sprite DarkModeBackground { get; private set; }

    /// <summary>
    /// The game's own dialog background, kept from the first dialog before the mod replaces it.
    /// </summary>
    public static Sprite OriginalBackground { get; set; }

    /// <summary>
    /// Stays null when the image is missing or unreadable, so dialogs keep the game's background.
    /// </summary>
    public static void LoadDarkModeBackground(string path)
    {
        DarkModeBackground = null;

        var texture = new Texture2D(2, 2);

        if (!File.Exists(path) || !texture.LoadImage(File.ReadAllBytes(path)))
        {
            return;
        }

        DarkModeBackground = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
    }
}
