// Stands in for DevComponents DotNetBar (a commercial WinForms suite not served by any registry): the enums its callers
// in src/ assign, with the values they use. Written from the callers, not from the product.
using System;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Default, Stretch, Tile }
    public enum eBarImageSize { Default }
    // Both spellings occur in the designers.
    public enum eBarType { Toolbar, StatusBar, ToolBar = Toolbar }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }
    public enum eBorderType { None, SingleLine, Etched }
    public enum eButtonColor { Flat, Blue, BlueOrb, BlueWithBackground, Magenta, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonImageListSelection { NotSet = -1, Default = 0 }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eButtonTextAlignment { Center, Left }
    public enum eCheckBoxPosition { Left }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart
    {
        None, PanelText, PanelBackground, PanelBackground2, PanelBorder, ControlBackColor, BarBackground, BarBackground2,
        BarBackgroundShadow, BarDockedBorder, ItemText, CalendarNavigationBackground, CalendarNavigationBackground2,
        CalendarNavigationBorder, CalendarNavigationText
    }
    public enum eCornerType { Inherit, Square }
    public enum eDockSide { Document }
    /// <summary>
    /// Holds only the styles the sources assign; the library's enum also has others, such as
    /// OfficeXP and Metro.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2003, Office2010, VS2005, Windows7 }
    public enum eGrabHandleStyle { None }
    public enum eGradientType { Linear }
    public enum eHotTrackingStyle { Default, None, Image }
    public enum eImagePosition { Left }
    public enum eItemAlignment { Near }
    public enum eLayoutType { Toolbar }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Horizontal }
    public enum ePersonalizedMenus { Disabled, None }
    public enum ePopupAnimation { SystemDefault, Fade, None, ManagerControlled }
    public enum ePopupSide { Default }
    public enum ePopupType { Menu }
    public enum eRenderMode { Global, Instance, System, ColorTable, Office2007 }
    public enum eShortcut { None, AltDown }
    public enum eStyleBackgroundImage { Stretch, TopLeft, Tile }
    public enum eStyleBorderType { NotSet, None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eStyleTextTrimming { EllipsisCharacter, EllipsisWord }
    public enum eSuperTabLayoutType { SingleLine }
    public enum eSuperTabStyle { Office2007, Office2007Document }
    public enum eTabCloseButtonPosition { Right }
    public enum eTabItemColor { Default }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eWatermarkBehavior { HideOnFocus, HideNonTextOnFocus }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Long, Custom, ShortDate }
    public enum eHorizontalAlignment { Left, Near = Left }
    public enum eTextAlignment { Left, Near = Left }
    [Flags]
    public enum eInputFieldNavigation
    {
        None = 0, Tab = 1, Arrows = 2, Enter = 4, Mouse = 8, Selection = 16, Hierarchical = 32, BothLeftRight = 64,
        RightLeftArrows = 128, All = Tab | Arrows | Enter, DefaultDateTime = All
    }
}

// Namespaces the sources import without using a type from them; each needs a type to exist.
namespace DevComponents.DotNetBar.Keyboard { internal static class ImportedNamespace { } }
namespace DevComponents.DotNetBar.Metro { internal static class ImportedNamespace { } }
namespace DevComponents.DotNetBar.Rendering { internal static class ImportedNamespace { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class ImportedNamespace { } }
namespace DevComponents.DotNetBar2 { internal static class ImportedNamespace { } }
namespace DevComponents.AdvTree { internal static class ImportedNamespace { } }
namespace DevComponents.Tree { internal static class ImportedNamespace { } }
namespace DevComponents.Schedule.Model { internal static class ImportedNamespace { } }
namespace DevComponents.Editors.IntegerInput { internal static class ImportedNamespace { } }
