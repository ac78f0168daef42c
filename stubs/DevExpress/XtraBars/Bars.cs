// Stand-in for DevExpress.XtraBars (bar manager, bars, bar items, popup menus) on WinForms ToolStrips:
// every link of an item is shown as a ToolStripItem that follows the item's caption, state and visibility
// and raises the item's events when clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextDescription, SmallImagesText }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        /// <summary>
        /// BeginGroup is stored only, and no separator is drawn before the link. DevExpress, by
        /// contrast, starts a new group with a separator line.
        /// </summary>
        public bool BeginGroup { get; set; }
    }

    /// <summary>Links of a bar, group, menu or status bar; each added item is shown at once through the owner's callback.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> _links = new List<BarItemLink>();
        readonly Action<BarItem> _show;
        internal BarItemLinkCollection(Action<BarItem> show) { _show = show; }

        public int Count => _links.Count;
        public BarItemLink this[int index] => _links[index];
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            _links.Add(link);
            _show(item);
            return link;
        }
        public IEnumerator<BarItemLink> GetEnumerator() => _links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _links.GetEnumerator();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var info in infos) _links.Add(info.Item).BeginGroup = info.BeginGroup; }
    }

    public class BarItem : Component
    {
        readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;

        public string Caption { get => _caption; set { _caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; UpdateViews(); } }
        public object Tag { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// ImageIndex, LargeImageIndex, Glyph, LargeGlyph, PaintStyle and Alignment are stored but
        /// never applied, so every view shows only its caption. DevExpress, by contrast, draws the
        /// item's images.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            OnClick();
        }

        protected virtual void OnClick() => RaiseItemClick();
        /// <summary>
        /// Link is always null in this stub. In DevExpress, the ItemClick arguments carry the link
        /// that was clicked.
        /// </summary>
        protected void RaiseItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));

        /// <summary>A new view of this item for a tool strip (inMenu: for a drop-down menu).</summary>
        internal ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = NewView(inMenu);
            _views.Add(view);
            UpdateView(view);
            return view;
        }

        protected virtual ToolStripItem NewView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => PerformClick();
            return view;
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = Caption;
            view.Enabled = Enabled;
            view.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
        }

        protected void UpdateViews() { foreach (var view in _views) UpdateView(view); }
        protected IEnumerable<ToolStripItem> Views => _views;
    }

    public class BarButtonItem : BarItem
    {
        bool _down;
        public BarButtonStyle ButtonStyle { get; set; }
        public bool CloseSubMenuOnClick { get; set; } = true;
        public bool Down { get => _down; set { if (_down == value) return; _down = value; UpdateViews(); } }
        public PopupMenu DropDownControl { get; set; }

        protected override void OnClick()
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            RaiseItemClick();
        }

        protected override ToolStripItem NewView(bool inMenu)
        {
            // Any item with a DropDownControl outside a menu gets a split button, whatever its
            // ButtonStyle. DevExpress, by contrast, shows the drop-down only for the DropDown
            // button styles.
            if (inMenu || DropDownControl == null) return base.NewView(inMenu);
            var view = new ToolStripSplitButton { DropDown = DropDownControl.Menu };
            view.ButtonClick += (s, e) => PerformClick();
            return view;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button) button.Checked = Down;
            else if (view is ToolStripMenuItem menuItem) menuItem.Checked = Down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool _checked;
        public bool CloseSubMenuOnClick { get; set; } = true;
        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;

        protected override void OnClick()
        {
            Checked = !Checked;
            RaiseItemClick();
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button) button.Checked = Checked;
            else if (view is ToolStripMenuItem menuItem) menuItem.Checked = Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem NewView(bool inMenu) => new ToolStripLabel();
    }

    public class BarButtonGroup : BarItem
    {
        /// <summary>
        /// Shown as a plain separator with no links of its own. DevExpress, by contrast, uses
        /// BarButtonGroup to show a row of items.
        /// </summary>
        protected override ToolStripItem NewView(bool inMenu) => new ToolStripSeparator();
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(item =>
            {
                foreach (ToolStripDropDownItem view in Views) view.DropDownItems.Add(item.CreateView(true));
            });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        protected override ToolStripItem NewView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (var link in ItemLinks) view.DropDownItems.Add(link.Item.CreateView(true));
            return view;
        }
    }

    /// <summary>Shows its Edit's editor (with the caption before it) and keeps EditValue in step with it.</summary>
    public class BarEditItem : BarItem
    {
        readonly List<BaseEdit> _editors = new List<BaseEdit>();
        readonly List<ToolStripControlHost> _hosts = new List<ToolStripControlHost>();
        RepositoryItem _edit;
        object _editValue;
        bool _syncing;

        /// <summary>Views made while the item had no Edit (a link added before it was set) get its editor now.</summary>
        public RepositoryItem Edit
        {
            get => _edit;
            set
            {
                _edit = value;
                if (value == null) return;
                value.Changed += (s, e) => ShowValue();
                foreach (var host in _hosts) if (host.Control.Controls.Count == 1) AddEditor(host);
            }
        }
        public int EditHeight { get; set; }
        public int Width { get; set; } = 100;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ShowValue()
        {
            _syncing = true;
            foreach (var editor in _editors) editor.EditValue = _editValue;
            _syncing = false;
        }

        void AddEditor(ToolStripControlHost host)
        {
            BaseEdit editor = Edit.CreateEditor();
            editor.Size = new Size(Width, EditHeight > 0 ? EditHeight : editor.Height);
            editor.EditValue = _editValue;
            editor.EditValueChanged += (s, e) => { if (!_syncing) EditValue = editor.EditValue; };
            _editors.Add(editor);
            host.Control.Controls.Add(editor);
        }

        protected override ToolStripItem NewView(bool inMenu)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            panel.Controls.Add(new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(0, 4, 2, 0) });
            var host = new ToolStripControlHost(panel);
            GC.SuppressFinalize(host); // Mono's finalizer lays out the label on the finalizer thread, where GDI+ throws
            // Mono's host keeps its first size: it follows the caption and the editor.
            panel.Layout += (s, e) => host.Size = panel.GetPreferredSize(Size.Empty);
            _hosts.Add(host);
            if (Edit != null) AddEditor(host);
            return host;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripControlHost host) host.Control.Controls[0].Text = Caption;
        }
    }

    /// <summary>
    /// A context menu of its links; CloseUp is raised when it closes, after the clicked item's handlers. An item with
    /// CloseSubMenuOnClick false leaves it open.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        internal readonly ContextMenuStrip Menu = new ContextMenuStrip();
        bool _closedByClick;

        public PopupMenu() : this(null) { }
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
            ItemLinks = new BarItemLinkCollection(item =>
            {
                ToolStripItem view = item.CreateView(true);
                // After the item's own handlers (Mono closes the menu before an item's Click).
                view.Click += (s, e) =>
                {
                    if (!_closedByClick) return;
                    _closedByClick = false;
                    if ((item as BarButtonItem)?.CloseSubMenuOnClick ?? (item as BarCheckItem)?.CloseSubMenuOnClick ?? true) CloseUp?.Invoke(this, EventArgs.Empty);
                    else Menu.BeginInvoke((MethodInvoker)delegate
                    {
                        if (Menu.OwnerItem is ToolStripDropDownItem owner) owner.ShowDropDown();
                        else Menu.Show(Menu.Location);
                    });
                };
                Menu.Items.Add(view);
            });
            Menu.Closed += (s, e) =>
            {
                _closedByClick = e.CloseReason == ToolStripDropDownCloseReason.ItemClicked;
                if (!_closedByClick) CloseUp?.Invoke(this, EventArgs.Empty);
            };
        }

        public BarItemLinkCollection ItemLinks { get; }
        /// <summary>
        /// MenuCaption, ShowCaption and MenuDrawMode are stored but never drawn, unlike DevExpress,
        /// which can show a caption above the menu's items.
        /// </summary>
        public string MenuCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool ShowCaption { get; set; }
        public object Ribbon { get; set; }
        public string Name { get; set; }
        public event EventHandler CloseUp;

        public void ShowPopup(Point screenPosition) => Menu.Show(screenPosition);
        public void HidePopup() => Menu.Close();

        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) Menu.Dispose(); base.Dispose(disposing); }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar: a ToolStrip placed in its manager's dock control.</summary>
    public class Bar
    {
        internal readonly ToolStrip View = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        bool _visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(item => View.Items.Add(item.CreateView(false)));
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol, DockRow and OptionsBar are stored but never used to place or wrap the bar,
        /// unlike DevExpress, which arranges bars by them.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public bool Visible
        {
            get => _visible;
            set { _visible = value; View.Visible = value; if (View.Parent != null) View.Parent.Visible = value; }
        }
    }

    public class BarDockControl : Panel
    {
        protected override Size DefaultSize => Size.Empty;
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        /// <summary>Docks the dock controls (top, bottom, left, right in the order added) and puts the bars into them.</summary>
        public void EndInit()
        {
            var sides = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++)
            {
                DockControls[i].Dock = sides[i];
                DockControls[i].Size = Size.Empty;
            }
            foreach (Bar bar in Bars)
            {
                // A bar docked None or Standalone lands in the top dock here. DevExpress, by
                // contrast, floats it or places it in a standalone dock control.
                int side = bar.DockStyle == BarDockStyle.Bottom ? 1 : bar.DockStyle == BarDockStyle.Left ? 2 : bar.DockStyle == BarDockStyle.Right ? 3 : 0;
                if (side >= DockControls.Count) continue;
                BarDockControl dock = DockControls[side];
                dock.Controls.Add(bar.View);
                dock.Height = bar.View.PreferredSize.Height;
                dock.Visible = bar.Visible;
            }
        }
    }
}
