/*
 * Loads the mod with dark mode on or off, builds the game's dialog, list and settings-page
 * objects, calls the game methods on them, and checks sprites and colours against SpriteHelper's
 * and UserInterfaceHelper's values. Each test calls Load first, since that replaces Main.Settings
 * and reloads the dark sprite.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityModManagerNet;
using XLMenuMod;
using XLMenuMod.Utilities.UserInterface;
using Xunit;
using static XLMenuMod.Utilities.UserInterface.UserInterfaceHelper;

// One class, as the patches read one static setting.
public class DarkModeTests
{
    /// <summary>
    /// Sprites are compared by reference, so only this instance counts as the game's untouched
    /// background.
    /// </summary>
    private static readonly Sprite GameBackground = new();

    private static void Load(bool enableDarkMode, string folder = "")
    {
        // A folder suffix such as "missing" moves the lookup away from DarkModeBackground.png, so
        // the dark sprite loads as null.
        Main.Load(new UnityModManager.ModEntry { Info = new() { Id = "XLMenuMod" }, Path = AppDomain.CurrentDomain.BaseDirectory + folder });
        Main.Settings.EnableDarkMode = enableDarkMode;
    }

    private static GameObject OpenDialog(bool withInputField = true)
    {
        var dialog = new GameObject();
        // Both images start with the game sprite; the second stands for the input field's image
        // and must keep that sprite.
        var images = new[] { dialog.AddComponent<Image>(), dialog.AddComponent<Image>() };
        images[0].name = "Background";
        images[0].sprite = images[1].sprite = GameBackground;
        dialog.AddComponent<TMP_Text>();
        // Without the field, the second image stays at Image's default white even in dark mode.
        if (withInputField) dialog.AddComponent<TMP_InputField>().image = images[1];
        dialog.AddComponent<MenuInputFieldDialog>();
        return dialog;
    }

    private static void AssertDialog(GameObject dialog, Sprite background, ColorBlock text, Color field)
    {
        // The stub returns images in the order added: index 0 is the background, 1 the field
        // image.
        var images = dialog.GetComponentsInChildren<Image>(true);
        Assert.Equal(new[] { background, GameBackground }, images.Select(x => x.sprite));
        Assert.Equal(text.normalColor, dialog.GetComponentInChildren<TMP_Text>(true).color);
        Assert.Equal(field, images[1].color);
    }

    [Fact]
    public void DialogTakesDarkLookAndGivesItBack()
    {
        Load(true);
        // Dark mode swaps the background, lightens the text and greys only the input field's
        // image.
        AssertDialog(OpenDialog(), SpriteHelper.DarkModeBackground, DarkModeText, Color.gray);
        AssertDialog(OpenDialog(false), SpriteHelper.DarkModeBackground, DarkModeText, Color.white);
        Main.Settings.EnableDarkMode = false;
        // A dialog opened after switching off keeps the game sprite and default text.
        AssertDialog(OpenDialog(), GameBackground, DefaultText, Color.white);
    }

    [Fact]
    public void DarkModeWithoutDarkSpriteKeepsGameSprite()
    {
        Load(true, "missing");
        AssertDialog(OpenDialog(), GameBackground, DarkModeText, Color.gray);
    }

    [Theory, InlineData(true), InlineData(false)]
    public void ListsTakeTextColours(bool enableDarkMode)
    {
        Load(enableDarkMode);
        var header = new MVCListHeaderView();
        var items = new[] { new MVCListItemView(), new MVCListItemView(), new MVCListItemView() };
        new ChallengeListViewController().ConfigureHeaderView(header);
        new ChallengeListViewController().ConfigureListItemView(items[0]);
        new MultiplayerPlayerListMenu().ConfigureListItemView(items[1]);
        new TutorialListController().ConfigureListItemView(items[2]);
        // Append<Selectable> lets the header join the items; every field of the ColorBlock must
        // match.
        Assert.All(items.Append<Selectable>(header), x => Assert.Equal(enableDarkMode ? DarkModeText : DefaultText, x.colors));
    }

    [Fact]
    public void SettingsPageColoursEachItemTypeAndRestoresDefaults()
    {
        Load(true);
        // Null or empty items must not throw; these calls assert nothing else.
        new ProceduralMenuPage().UpdatePage();
        new ProceduralMenuPage { items = new() }.UpdatePage();
        var items = new MenuPageItem<Selectable>[] { new IntSliderItem(), new ColorSliderItem(), new FloatSliderItem(), new EnumSliderItem(),
            new StringListSliderItem(), new StringListIntSliderItem(), new ButtonItem(), new ToggleItem() };
        foreach (var item in items) item.selectable = new();
        var label = new TMP_Text();
        var page = new ProceduralMenuPage { items = new(items) { new InputFieldItem { selectable = new() { label = label } } } };
        // Dark first, then off on the same page, so the second pass must write the defaults back.
        foreach (var dark in new[] { true, false })
        {
            Main.Settings.EnableDarkMode = dark;
            page.UpdatePage();
            // Int and colour sliders take the slider colours; every other item type takes the text
            // ones.
            Assert.All(items.Take(2), x => Assert.Equal(dark ? DarkModeSliderText : DefaultSliderText, x.selectable.colors));
            Assert.All(items.Skip(2), x => Assert.Equal(dark ? DarkModeText : DefaultText, x.selectable.colors));
            Assert.Equal((dark ? DarkModeText : DefaultText).normalColor, label.color);
        }
    }
}
