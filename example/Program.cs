// Plays the mod loader's and the game's part; dark mode is on, or off with the argument "off".
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityModManagerNet;
using XLMenuMod;
using XLMenuMod.Utilities.UserInterface;

// Path is the program's own folder, so DarkModeBackground.png is looked up beside the executable;
// without it the dark sprite stays null.
Main.Load(new UnityModManager.ModEntry { Info = new() { Id = "XLMenuMod" }, Path = AppDomain.CurrentDomain.BaseDirectory });
// Set after Load, since Load replaces Settings with a new object.
Main.Settings.EnableDarkMode = !args.Contains("off");

var dialog = new GameObject();
var background = dialog.AddComponent<Image>();
background.name = "Background";
background.sprite = new Sprite { name = "the game's" };
var text = dialog.AddComponent<TMP_Text>();
var inputField = dialog.AddComponent<TMP_InputField>();
inputField.image = dialog.AddComponent<Image>();
// Added last because AddComponent runs Awake at once, so code on Awake finds the image, text and
// input field already attached.
dialog.AddComponent<MenuInputFieldDialog>();
// Prints the name "the game's" when the sprite was left alone, as with dark mode off or no dark
// image.
var sprite = background.sprite == SpriteHelper.DarkModeBackground ? "dark" : background.sprite.name;
Console.WriteLine($"Dialog: {sprite} background, text {text.color}, input field {inputField.image.color}");

var itemView = new MVCListItemView();
new ChallengeListViewController().ConfigureListItemView(itemView);
Console.WriteLine($"Challenge list item: text {itemView.colors.normalColor}");

var slider = new IntSliderItem { selectable = new Selectable() };
new ProceduralMenuPage { items = new() { slider } }.UpdatePage();
Console.WriteLine($"Settings page int slider: {slider.selectable.colors.normalColor}");
