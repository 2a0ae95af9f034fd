// Stands in for DevComponents DotNetBar (not served by any registry): the toolbar Bar and its items (BaseItem,
// ButtonItem, ComboBoxItem, ControlContainerItem), written from the callers in src/. A Bar shows its items on a
// WinForms ToolStrip; a ButtonItem with visible sub-items opens them as a drop-down menu, otherwise it raises Click
// with itself as sender. Items can be changed in any order, before or after they are added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The Items / SubItems / Tabs collections. Tells its owner when items are added or change.</summary>
    public class SubItemsCollection : IEnumerable<BaseItem>
    {
        private readonly List<BaseItem> items = new List<BaseItem>();
        private readonly Action changed;

        internal SubItemsCollection(Action changed)
        {
            this.changed = changed;
        }

        public int Count => items.Count;

        public BaseItem this[int index] => items[index];

        public int IndexOf(BaseItem item) => items.IndexOf(item);

        public void AddRange(BaseItem[] newItems)
        {
            foreach (BaseItem item in newItems)
            {
                items.Add(item);
                item.OwnerCollection = this;
            }
            changed();
        }

        internal void ItemChanged() => changed();

        public IEnumerator<BaseItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>Base of every item type; holds the members they share.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(OnAppearanceChanged);
        }

        /// <summary>The collection the item was added to (null while it is in none).</summary>
        internal SubItemsCollection OwnerCollection { get; set; }

        /// <summary>The ToolStrip item that shows this item while its Bar is built.</summary>
        internal ToolStripItem View { get; set; }

        public string Name { get; set; } = "";

        public AccessibleRole AccessibleRole { get; set; }

        public eItemAlignment ItemAlignment { get; set; }

        public eMenuVisibility MenuVisibility { get; set; }

        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; OnAppearanceChanged(); }
        }

        /// <summary>Returns the value last set, whether or not the item is on screen.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnAppearanceChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnAppearanceChanged(); }
        }

        internal bool HasVisibleSubItems()
        {
            foreach (BaseItem item in SubItems)
            {
                if (item.Visible) return true;
            }
            return false;
        }

        /// <summary>Raises Click with the item as sender, as the handlers' casts expect.</summary>
        internal void RaiseClick()
        {
            if (visible && enabled) Click?.Invoke(this, EventArgs.Empty);
        }

        protected void OnAppearanceChanged()
        {
            if (View != null) UpdateView(View);
            OwnerCollection?.ItemChanged();
        }

        /// <summary>Copies the item's state onto the ToolStrip item that shows it.</summary>
        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = text;
            view.Available = visible;
            view.Enabled = enabled;
        }

        /// <summary>Makes the ToolStrip item that shows this item inside a drop-down menu.</summary>
        internal virtual ToolStripItem CreateMenuView()
        {
            ToolStripItem view = new ToolStripLabel();
            UpdateView(view);
            return view;
        }
    }

    /// <summary>An item that can open a popup (ButtonItem and the tab control's menu box).</summary>
    public class PopupItem : BaseItem
    {
        public ePersonalizedMenus PersonalizedMenus { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public ePopupSide PopupSide { get; set; }
        public ePopupType PopupType { get; set; }
    }

    /// <summary>A toolbar button; with visible sub-items it opens them as a drop-down menu instead of raising Click.</summary>
    public class ButtonItem : PopupItem
    {
        private Image image;
        private string tooltip = "";

        public Image Image
        {
            get { return image; }
            set { image = value; OnAppearanceChanged(); }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value ?? ""; OnAppearanceChanged(); }
        }

        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public eImagePosition ImagePosition { get; set; }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Image = image;
            view.ToolTipText = tooltip;
            view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (view is ToolStripButton && HasVisibleSubItems()) view.Text = Text + " ▾";
        }

        /// <summary>The button shown on a Bar.</summary>
        internal ToolStripItem CreateBarView()
        {
            var view = new ToolStripButton();
            view.Click += (sender, e) =>
            {
                if (HasVisibleSubItems()) ShowSubItems(view);
                else RaiseClick();
            };
            UpdateView(view);
            return view;
        }

        internal override ToolStripItem CreateMenuView()
        {
            var view = new ToolStripMenuItem();
            foreach (BaseItem item in SubItems) view.DropDownItems.Add(item.CreateMenuView());
            if (SubItems.Count == 0) view.Click += (sender, e) => RaiseClick();
            UpdateView(view);
            return view;
        }

        private void ShowSubItems(ToolStripItem button)
        {
            var menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems) menu.Items.Add(item.CreateMenuView());
            menu.Closed += (sender, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(button.Owner, new Point(button.Bounds.Left, button.Bounds.Bottom));
        }
    }

    /// <summary>A combo box inside a drop-down menu.</summary>
    public class ComboBoxItem : BaseItem
    {
        public int DropDownHeight { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public int ItemHeight { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }

        internal override ToolStripItem CreateMenuView()
        {
            var view = new ToolStripComboBox { DropDownStyle = DropDownStyle };
            UpdateView(view);
            return view;
        }
    }

    /// <summary>An item that would host a control; the sources only set its properties.</summary>
    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
    }

    /// <summary>A toolbar showing ButtonItems (image and text) on a ToolStrip.</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly ToolStrip strip;

        public Bar()
        {
            strip = new ToolStrip
            {
                Dock = DockStyle.Fill,
                GripStyle = ToolStripGripStyle.Hidden,
                TabStop = false,
            };
            Controls.Add(strip);
            Items = new SubItemsCollection(BuildStrip);
        }

        public SubItemsCollection Items { get; }

        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBarType BarType { get; set; }
        public eOrientation DockOrientation { get; set; }
        public eDockSide DockSide { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public eBorderType DockedBorderStyle { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eBarImageSize ImageSize { get; set; }
        public eLayoutType LayoutType { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override Size DefaultSize => new Size(200, 27);

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Makes a ToolStrip item for every item not yet shown (items change in place afterwards).</summary>
        private void BuildStrip()
        {
            foreach (BaseItem item in Items)
            {
                if (item.View != null) continue;
                ToolStripItem view = item is ButtonItem button ? button.CreateBarView() : item.CreateMenuView();
                item.View = view;
                strip.Items.Add(view);
            }
        }
    }
}
