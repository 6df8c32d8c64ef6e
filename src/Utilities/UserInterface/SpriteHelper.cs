#region

using System.IO;
using UnityEngine;

#endregion

namespace XLMenuMod.Utilities.UserInterface;

public static class SpriteHelper
{
    public static Sprite DarkModeBackground { get; private set; }

    /// <summary>The game's own dialog background, kept before the mod first replaces it.</summary>
    public static Sprite OriginalBackground { get; set; }

    /// <summary>Stays null when the image is missing or unreadable.</summary>
    public static void LoadDarkModeBackground(string path)
    {
        var texture = new Texture2D(2, 2);

        DarkModeBackground = File.Exists(path) && texture.LoadImage(File.ReadAllBytes(path))
            ? Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f))
            : null;
    }
}
