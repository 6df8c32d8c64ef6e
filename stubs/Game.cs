// Stand-in for the game's menu classes; patched methods are virtual or reached by reflection, as Mono inlines others.
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MenuInputFieldDialog : MonoBehaviour { private void Awake() { } }
public class MVCListItemView : Selectable { }
public class MVCListHeaderView : Selectable { }

public class ChallengeListViewController : MonoBehaviour
{
    public virtual void ConfigureHeaderView(MVCListHeaderView header) { }
    public virtual void ConfigureListItemView(MVCListItemView itemView) { }
}

public class MultiplayerPlayerListMenu : MonoBehaviour { public virtual void ConfigureListItemView(MVCListItemView itemView) { } }
public class TutorialListController : MonoBehaviour { public virtual void ConfigureListItemView(MVCListItemView itemView) { } }

public class ProceduralMenuPage : MonoBehaviour
{
    public List<MenuPageItemBase> items;
    public virtual void UpdatePage() { }
}

public class MenuPageItemBase : MonoBehaviour { }
public class MenuPageItem<T> : MenuPageItemBase { public T selectable; }
public class FloatSliderItem : MenuPageItem<Selectable> { }
public class IntSliderItem : MenuPageItem<Selectable> { }
public class ColorSliderItem : MenuPageItem<Selectable> { }
public class EnumSliderItem : MenuPageItem<Selectable> { }
public class StringListSliderItem : MenuPageItem<Selectable> { }
public class StringListIntSliderItem : MenuPageItem<Selectable> { }
public class ButtonItem : MenuPageItem<Selectable> { }
public class ToggleItem : MenuPageItem<Selectable> { }
public class InputFieldItem : MenuPageItem<InputFieldSelectable> { }
public class InputFieldSelectable : Selectable { public TMP_Text label; }
