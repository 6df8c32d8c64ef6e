// Stand-in for the game's menu classes that the mod patches. Patched methods are virtual or reached by
// reflection, as Mono would otherwise inline them and the patches would never run.
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MenuInputFieldDialog : MonoBehaviour
{
    private void Awake()
    {
    }
}

public class MVCListItemView : Selectable
{
}

public class MVCListHeaderView : Selectable
{
}

public class ChallengeListViewController : MonoBehaviour
{
    public virtual void ConfigureHeaderView(MVCListHeaderView header)
    {
    }

    public virtual void ConfigureListItemView(MVCListItemView itemView)
    {
    }
}

public class MultiplayerPlayerListMenu : MonoBehaviour
{
    public virtual void ConfigureListItemView(MVCListItemView itemView)
    {
    }
}

public class TutorialListController : MonoBehaviour
{
    public virtual void ConfigureListItemView(MVCListItemView itemView)
    {
    }
}

public class ProceduralMenuPage : MonoBehaviour
{
    public List<MenuPageItemBase> items;

    public virtual void UpdatePage()
    {
    }
}

public class MenuPageItemBase : MonoBehaviour
{
}

public class FloatSliderItem : MenuPageItemBase { public Selectable selectable; }
public class IntSliderItem : MenuPageItemBase { public Selectable selectable; }
public class ColorSliderItem : MenuPageItemBase { public Selectable selectable; }
public class EnumSliderItem : MenuPageItemBase { public Selectable selectable; }
public class StringListSliderItem : MenuPageItemBase { public Selectable selectable; }
public class StringListIntSliderItem : MenuPageItemBase { public Selectable selectable; }
public class ButtonItem : MenuPageItemBase { public Selectable selectable; }
public class ToggleItem : MenuPageItemBase { public Selectable selectable; }
public class InputFieldItem : MenuPageItemBase { public InputFieldSelectable selectable; }

public class InputFieldSelectable : Selectable
{
    public TMP_Text label;
}
