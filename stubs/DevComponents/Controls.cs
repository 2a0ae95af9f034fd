// Stands in for DevComponents DotNetBar (not served by any registry): the plain controls LabelX, ButtonX, PanelEx,
// TextBoxX, ComboBoxEx, CheckBoxX, DataGridViewX and MessageBoxEx, each derived from the nearest WinForms control and
// written from the callers in src/. Only the members the sources use are added.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
    /// <summary>A Label whose text is placed by TextAlignment / TextLineAlignment (vertically centred by default).</summary>
    public class LabelX : Label
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private StringAlignment textLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            UpdateTextAlign();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eOrientation TextOrientation { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; UpdateTextAlign(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return textLineAlignment; }
            set { textLineAlignment = value; UpdateTextAlign(); }
        }

        private void UpdateTextAlign()
        {
            // ContentAlignment is a bit set: rows Top/Middle/Bottom shift by 4 bits, columns Left/Center/Right by 1.
            TextAlign = (ContentAlignment)((1 << (int)textAlignment) << (4 * (int)textLineAlignment));
        }
    }

    /// <summary>An ordinary Button.</summary>
    public class ButtonX : Button
    {
        private eButtonTextAlignment textAlignment = eButtonTextAlignment.Center;

        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public RootElementStyle RootElement { get; } = new RootElementStyle();

        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
            }
        }
    }

    /// <summary>A Panel that also draws its Text, placed by Style.Alignment / Style.LineAlignment.</summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public DialogResult DialogResult { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (var format = new StringFormat { Alignment = Style.Alignment, LineAlignment = Style.LineAlignment, Trimming = Style.TextTrimming })
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>MessageBox without a caption argument.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, "", buttons, icon, defaultButton);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>An ordinary TextBox (the sources treat it as one in their `is TextBox` branches).</summary>
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public eRenderMode RenderMode { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
    }

    /// <summary>
    /// A ComboBox that paints its own items: every designer sets DrawMode = OwnerDrawFixed and nothing handles DrawItem.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                Color color = !Enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A CheckBox; with CheckBoxStyle = RadioButton it looks and acts like a radio button: checking it unchecks the
    /// radio-style CheckBoxX siblings in the same parent, and clicking it when checked leaves it checked.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle checkBoxStyle = eCheckBoxStyle.CheckBox;
        private Color textColor = Color.Empty;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxPosition CheckBoxPosition { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set
            {
                checkBoxStyle = value;
                AutoCheck = value != eCheckBoxStyle.RadioButton;
                Invalidate();
            }
        }

        public Color TextColor
        {
            get { return textColor; }
            set
            {
                textColor = value;
                if (!value.IsEmpty) ForeColor = value;
            }
        }

        private bool IsRadio => checkBoxStyle == eCheckBoxStyle.RadioButton;

        protected override void OnClick(System.EventArgs e)
        {
            if (IsRadio && !Checked) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling != this && sibling is CheckBoxX other && other.IsRadio) other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!IsRadio)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.Clear(BackColor);
            const int glyphSize = 13;
            int top = (Height - glyphSize) / 2;
            ControlPaint.DrawRadioButton(e.Graphics, 0, top, glyphSize, glyphSize,
                (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? ButtonState.Normal : ButtonState.Inactive));
            var textBounds = new Rectangle(glyphSize + 3, 0, Width - glyphSize - 3, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>A DataGridView (it is passed to helpers that take one); no own members are used.</summary>
    public class DataGridViewX : DataGridView
    {
    }
}
