// Stand-in for DevExpress.XtraNavBar: the nav bar stacks its visible groups, each a caption button
// (click to expand or collapse) over its control container.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroup : Component
    {
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 24 };
        internal NavBarControl Owner;
        bool _expanded, _visible = true;

        public NavBarGroup() { Header.Click += (s, e) => Expanded = !Expanded; }

        public string Name { get; set; }
        public string Caption { get => Header.Text; set => Header.Text = value; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; } = 100;
        /// <summary>
        /// Only groups with a ControlContainer show content in this stub, whereas DevExpress lists
        /// the group's ItemLinks for the other styles.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
        public bool Expanded { get => _expanded; set { _expanded = value; Owner?.PerformLayout(); } }
        public bool Visible { get => _visible; set { _visible = value; Owner?.PerformLayout(); } }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl() { AutoScroll = true; }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (NavBarGroup group in Groups)
            {
                group.Owner = this;
                Controls.Add(group.Header);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = AutoScrollPosition.Y, width = ClientSize.Width;
            foreach (NavBarGroup group in Groups)
            {
                group.Header.Visible = group.Visible;
                if (group.ControlContainer != null) group.ControlContainer.Visible = group.Visible && group.Expanded;
                if (!group.Visible) continue;
                group.Header.SetBounds(0, y, width, group.Header.Height);
                y += group.Header.Height;
                if (group.Expanded && group.ControlContainer != null)
                {
                    group.ControlContainer.SetBounds(0, y, width, group.GroupClientHeight);
                    y += group.GroupClientHeight;
                }
            }
        }
    }
}
