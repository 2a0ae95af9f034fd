// Stands in for DevComponents DotNetBar (not served by any registry): the style objects its designers fill in
// (ElementStyle, ItemStyle, ColorEx, InputButtonSettings and the RootElement of ButtonX/DateTimeInput).
// Written from the callers in src/; the values are kept but do not change the look.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>Look of LabelX, CheckBoxX, TextBoxX, DateTimeInput and the month calendar.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorLightSchemePart { get; set; }
        public eColorSchemePart BorderColorLight2SchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public eColorSchemePart BorderLeftColorSchemePart { get; set; }
        public eColorSchemePart BorderRightColorSchemePart { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public eCornerType CornerTypeBottomLeft { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eColorSchemePart TextShadowColorSchemePart { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
    }

    /// <summary>Look of a PanelEx (Style, StyleMouseDown, StyleMouseOver).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
        public StringTrimming TextTrimming { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBorderType Border { get; set; }
        public DashStyle BorderDashStyle { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
    }

    /// <summary>A colour taken from a part of the colour scheme.</summary>
    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The RootElement of ButtonX and DateTimeInput; only its render mode is set.</summary>
    public class RootElementStyle
    {
        public eRenderMode RenderMode { get; set; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>Settings of a button of an input control (ButtonDropDown, ButtonClear, ButtonCustom...).</summary>
    public class InputButtonSettings
    {
        private readonly Action changed;
        private bool visible;

        public InputButtonSettings() { }

        internal InputButtonSettings(Action changed) { this.changed = changed; }

        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; changed?.Invoke(); }
        }
    }
}
