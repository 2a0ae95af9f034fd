// Stands in for DevComponents DotNetBar (not served by any registry): SuperTabControl with its items and panels,
// written from the callers in src/. The control draws a strip of tab headers (top, or left) and shows the
// AttachedControl panel of the selected tab. SelectedTabIndex may be set before the tabs are added; hidden tabs are
// neither drawn nor shown; SelectedTabChanged is raised when the selection changes after initialisation.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Carries no data in this stub; the library's arguments also report the previous and the new
    /// tab (OldValue, NewValue).
    /// </summary>
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }

    /// <summary>The header of a tab; AttachedControl is the panel it shows.</summary>
    public class SuperTabItem : BaseItem
    {
        private SuperTabControlPanel attachedControl;

        public SuperTabControlPanel AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; OnAppearanceChanged(); }
        }

        public bool GlobalItem { get; set; }
        public eTabItemColor PredefinedColor { get; set; }

        internal void RaiseTabClick() => RaiseClick();
    }

    /// <summary>The page of a tab.</summary>
    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    /// <summary>The box at the end of the tab strip holding the menu and close boxes; only configured, not drawn.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public SuperTabMenuBox MenuBox { get; } = new SuperTabMenuBox();
        public SuperTabCloseBox CloseBox { get; } = new SuperTabCloseBox();
    }

    public class SuperTabMenuBox : PopupItem
    {
    }

    public class SuperTabCloseBox : BaseItem
    {
    }

    public class SuperTabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 28;
        private const int TabPadding = 12;
        private int selectedTabIndex = -1;
        private bool initializing;
        private eTabStripAlignment tabAlignment = eTabStripAlignment.Top;
        private Font tabFont;
        private Font selectedTabFont;
        private readonly List<KeyValuePair<SuperTabItem, Rectangle>> tabBounds = new List<KeyValuePair<SuperTabItem, Rectangle>>();
        private int stripWidth = 100;

        public SuperTabControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Tabs = new SubItemsCollection(OnTabsChanged);
        }

        public SubItemsCollection Tabs { get; }

        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        /// <summary>
        /// Stored but never read: tabs cannot be dragged into a new order here, as the library
        /// allows when this is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public eSuperTabLayoutType TabLayoutType { get; set; }
        /// <summary>
        /// Stored but never read; the library draws the tab headers in the chosen style, while this
        /// stub always draws plain system-coloured rectangles.
        /// </summary>
        public eSuperTabStyle TabStyle { get; set; }
        public eItemAlignment TextAlignment { get; set; }

        public Font TabFont
        {
            get { return tabFont ?? Font; }
            set { tabFont = value; OnTabsChanged(); }
        }

        public Font SelectedTabFont
        {
            get { return selectedTabFont ?? TabFont; }
            set { selectedTabFont = value; OnTabsChanged(); }
        }

        public eTabStripAlignment TabAlignment
        {
            get { return tabAlignment; }
            set { tabAlignment = value; OnTabsChanged(); }
        }

        /// <summary>Index into Tabs; a value set before the tabs are added is kept until they are.</summary>
        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { Select(value); }
        }

        public SuperTabItem SelectedTab
        {
            get { return selectedTabIndex >= 0 && selectedTabIndex < Tabs.Count ? Tabs[selectedTabIndex] as SuperTabItem : null; }
            set { Select(Tabs.IndexOf(value)); }
        }

        /// <summary>The area below (or beside) the tab strip, where the docked panels go.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                // Only Left moves the strip in this stub. Bottom and Right are laid out and drawn
                // like Top, whereas the library places the strip on the chosen side.
                if (tabAlignment == eTabStripAlignment.Left)
                    return new Rectangle(stripWidth, 0, Math.Max(0, Width - stripWidth), Height);
                return new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight));
            }
        }

        protected override Size DefaultSize => new Size(300, 200);

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            OnTabsChanged();
        }

        private void Select(int index)
        {
            if (index == selectedTabIndex) return;
            selectedTabIndex = index;
            ShowSelectedPanel();
            MeasureTabs();
            Invalidate();
            if (!initializing && SelectedTab != null)
                SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        }

        /// <summary>Called when tabs are added or a tab changes: keeps a visible tab selected, lays out and redraws.</summary>
        private void OnTabsChanged()
        {
            SuperTabItem selected = SelectedTab;
            if (selected != null && !selected.Visible && !initializing)
            {
                int firstVisible = FirstVisibleTabIndex();
                if (firstVisible >= 0) Select(firstVisible);
            }
            else if (selectedTabIndex < 0 && !initializing)
            {
                // Nothing chosen yet: the first visible tab is shown, without an event.
                selectedTabIndex = FirstVisibleTabIndex();
            }
            ShowSelectedPanel();
            MeasureTabs();
            PerformLayout();
            Invalidate();
        }

        private int FirstVisibleTabIndex()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (Tabs[i].Visible && Tabs[i] is SuperTabItem) return i;
            }
            return -1;
        }

        private void ShowSelectedPanel()
        {
            SuperTabItem selected = SelectedTab;
            foreach (BaseItem item in Tabs)
            {
                if (item is SuperTabItem tab && tab.AttachedControl != null)
                {
                    bool show = tab == selected && tab.Visible;
                    tab.AttachedControl.Visible = show;
                    if (show) tab.AttachedControl.BringToFront();
                }
            }
        }

        private void MeasureTabs()
        {
            tabBounds.Clear();
            var sizes = new List<KeyValuePair<SuperTabItem, Size>>();
            int widest = 0;
            foreach (BaseItem item in Tabs)
            {
                if (!(item is SuperTabItem tab) || !tab.Visible) continue;
                Size text = TextRenderer.MeasureText(tab.Text, tab == SelectedTab ? SelectedTabFont : TabFont);
                var size = new Size(text.Width + 2 * TabPadding, StripHeight - 4);
                widest = Math.Max(widest, size.Width);
                sizes.Add(new KeyValuePair<SuperTabItem, Size>(tab, size));
            }
            if (tabAlignment == eTabStripAlignment.Left) stripWidth = Math.Max(60, widest + 4);
            int offset = 2;
            foreach (var pair in sizes)
            {
                Rectangle bounds = tabAlignment == eTabStripAlignment.Left
                    ? new Rectangle(2, offset, stripWidth - 2, pair.Value.Height)
                    : new Rectangle(offset, StripHeight - pair.Value.Height, pair.Value.Width, pair.Value.Height);
                offset += (tabAlignment == eTabStripAlignment.Left ? bounds.Height : bounds.Width) + 1;
                tabBounds.Add(new KeyValuePair<SuperTabItem, Rectangle>(pair.Key, bounds));
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OnTabsChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.Clear(BackColor);
            Rectangle page = DisplayRectangle;
            using (var stripBrush = new SolidBrush(SystemColors.ControlLight))
            {
                Rectangle strip = tabAlignment == eTabStripAlignment.Left
                    ? new Rectangle(0, 0, stripWidth, Height)
                    : new Rectangle(0, 0, Width, StripHeight);
                graphics.FillRectangle(stripBrush, strip);
            }
            foreach (var pair in tabBounds)
            {
                bool selected = pair.Key == SelectedTab;
                Rectangle bounds = pair.Value;
                graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, bounds);
                graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - (selected ? 0 : 1));
                TextRenderer.DrawText(graphics, pair.Key.Text, selected ? SelectedTabFont : TabFont, bounds, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            graphics.DrawRectangle(SystemPens.ControlDark, page.X, page.Y, page.Width - 1, page.Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (var pair in tabBounds)
            {
                if (!pair.Value.Contains(e.Location)) continue;
                SuperTabItem tab = pair.Key;
                SelectedTab = tab;
                tab.RaiseTabClick();
                return;
            }
        }
    }
}
