/*
 * Holds the mod's one saved option, whether menus use dark mode.
 */
#region

using UnityModManagerNet;

#endregion

namespace XLMenuMod;

public class Settings : UnityModManager.ModSettings
{
    public bool EnableDarkMode;
}
