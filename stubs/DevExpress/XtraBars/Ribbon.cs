// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon is a TabControl of its pages, each page a row of
// captioned groups, each group a ToolStrip of its item links; the status bar is a ToolStrip of its links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }

    public class RibbonPageGroup : Component
    {
        internal readonly GroupBox View = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(40, 0) };
        readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.None, Location = new Point(3, 16), GripStyle = ToolStripGripStyle.Hidden, AutoSize = true, BackColor = Color.Transparent };

        public RibbonPageGroup()
        {
            View.Controls.Add(_strip);
            ItemLinks = new BarItemLinkCollection(item =>
            {
                ToolStripItem view = item.CreateView(false);
                _strip.Items.Add(view);
                // Mono's ToolStrip keeps the height of a button row: a taller item (an edit with EditHeight) makes it taller.
                _strip.MinimumSize = new Size(0, Math.Max(_strip.MinimumSize.Height, view.GetPreferredSize(Size.Empty).Height + _strip.Padding.Vertical));
            });
        }

        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public string Text { get => View.Text; set => View.Text = value; }
        public bool Visible { get => View.Visible; set => View.Visible = value; }
        public bool AllowTextClipping { get; set; }
        /// <summary>
        /// Only stored here: no caption button appears when this is true, unlike the DevExpress
        /// group, which shows one in its caption.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
    }

    public class RibbonPage : Component
    {
        internal readonly TabPage View = new TabPage();
        internal readonly FlowLayoutPanel GroupsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };

        public RibbonPage()
        {
            View.Controls.Add(GroupsPanel);
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get => View.Text; set => View.Text = value; }

        public class RibbonPageGroupCollection : List<RibbonPageGroup>
        {
            readonly RibbonPage _page;
            internal RibbonPageGroupCollection(RibbonPage page) { _page = page; }
            public new void Add(RibbonPageGroup group) { base.Add(group); _page.GroupsPanel.Controls.Add(group.View); }
            public new void AddRange(IEnumerable<RibbonPageGroup> groups) { foreach (var group in groups) Add(group); }
        }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(_tabs);
            Pages = new RibbonPageCollection(this);
        }

        public RibbonPageCollection Pages { get; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored here, so no ribbon merging happens; in DevExpress this chooses when a child
        /// form's ribbon merges into the parent ribbon.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }

        public RibbonPage SelectedPage
        {
            get { foreach (var page in Pages) if (page.View == _tabs.SelectedTab) return page; return null; }
            set { if (value != null) _tabs.SelectedTab = value.View; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Grows to show the tallest page's groups whole, above the page's scroll bar.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            int missing = 0;
            foreach (var page in Pages)
                missing = Math.Max(missing, page.GroupsPanel.GetPreferredSize(Size.Empty).Height + SystemInformation.HorizontalScrollBarHeight - _tabs.DisplayRectangle.Height);
            Height += missing;
        }

        public class RibbonPageCollection : List<RibbonPage>
        {
            readonly RibbonControl _ribbon;
            internal RibbonPageCollection(RibbonControl ribbon) { _ribbon = ribbon; }
            public new void Add(RibbonPage page) { base.Add(page); _ribbon._tabs.TabPages.Add(page.View); }
            public new void AddRange(IEnumerable<RibbonPage> pages) { foreach (var page in pages) Add(page); }
        }
    }

    public class RibbonStatusBar : Control
    {
        readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(_strip);
            ItemLinks = new BarItemLinkCollection(item => _strip.Items.Add(item.CreateView(false)));
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
}
