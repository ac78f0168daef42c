// Stand-in for DevExpress.XtraLayout: the layout control places each visible item's control, with its caption
// label, at the item's Location and Size inside its group (tabbed groups become a TabControl). The layout
// is saved to and restored from this stand-in's own XML (item name, visibility, text, position, size).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsCustomizationForm
    {
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string _text;
        LayoutVisibility _visibility;
        internal LayoutControl Owner;

        public string Name { get; set; }
        public string Text { get => _text ?? Name ?? ""; set { _text = value; TextChanged(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public LayoutVisibility Visibility { get => _visibility; set { _visibility = value; Owner?.Rebuild(); } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Locations TextLocation { get; set; }
        public Utils.Padding Padding { get; set; }
        public bool AllowHotTrack { get; set; } = true;

        internal bool Shown => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;
        internal virtual void TextChanged() { }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label Label;

        public Control Control { get; set; }
        /// <summary>
        /// Stored only: ControlAlignment, TextAlignMode and TrimClientAreaToControl do not affect
        /// where this stub places the item, whereas DevExpress applies them when sizing the item.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;

        internal override void TextChanged() { if (Label != null) Label.Text = Text; }

        /// <summary>Shows the item (again) in the group.</summary>
        public void RestoreFromCustomization(LayoutControlGroup group)
        {
            if (!group.Items.Contains(this)) group.Items.Add(this);
            Visibility = LayoutVisibility.Always;
            group.Owner?.Rebuild();
        }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem> { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class TabbedGroupPageCollection : List<LayoutControlGroup>
    {
        public void AddRange(BaseLayoutItem[] pages) { foreach (var page in pages) Add((LayoutControlGroup)page); }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup _selected;
        internal TabControl View;

        public TabbedGroupPageCollection TabPages { get; } = new TabbedGroupPageCollection();

        public LayoutControlGroup SelectedTabPage
        {
            get => _selected;
            set
            {
                _selected = value;
                if (View != null) foreach (TabPage page in View.TabPages) if (page.Tag == value) View.SelectedTab = page;
            }
        }
        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(_selected);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        readonly Panel _canvas = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly Panel _hidden = new Panel { Visible = false };
        LayoutControlGroup _root;
        bool _initializing;

        public LayoutControl() { Controls.Add(_canvas); Controls.Add(_hidden); }

        public LayoutControlGroup Root { get => _root; set { _root = value; Rebuild(); } }
        /// <summary>
        /// Stored only: no customization menu or form appears in this stub, whereas DevExpress
        /// shows a right-click customization menu when AllowCustomizationMenu is true.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress opens the customization form where users
        /// can hide, restore and move items.
        /// </summary>
        public void ShowCustomizationForm() { }

        public void BeginInit() => _initializing = true;
        public void EndInit() { _initializing = false; Rebuild(); }

        /// <summary>All items below the root, groups and tab pages included.</summary>
        IEnumerable<BaseLayoutItem> AllItems()
        {
            var stack = new Stack<BaseLayoutItem>();
            if (Root != null) stack.Push(Root);
            while (stack.Count > 0)
            {
                BaseLayoutItem item = stack.Pop();
                yield return item;
                if (item is LayoutControlGroup group) foreach (var child in group.Items) stack.Push(child);
                if (item is TabbedControlGroup tabs) foreach (var page in tabs.TabPages) stack.Push(page);
            }
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            var doc = new XmlDocument();
            XmlElement layout = doc.CreateElement("Layout");
            doc.AppendChild(layout);
            foreach (BaseLayoutItem item in AllItems())
            {
                XmlElement element = doc.CreateElement("Item");
                element.SetAttribute("Name", item.Name ?? "");
                element.SetAttribute("Visibility", item.Visibility.ToString());
                element.SetAttribute("Text", item.Text);
                element.SetAttribute("Location", item.Location.X + "," + item.Location.Y);
                element.SetAttribute("Size", item.Size.Width + "," + item.Size.Height);
                layout.AppendChild(element);
            }
            doc.Save(xmlFile);
        }

        /// <summary>Restores what SaveLayoutToXml wrote; other XML throws.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            if (doc.DocumentElement.Name != "Layout") throw new XmlException("Not a layout of this control: " + xmlFile);
            var items = new Dictionary<string, BaseLayoutItem>();
            foreach (BaseLayoutItem item in AllItems()) if (item.Name != null) items[item.Name] = item;
            _initializing = true;
            foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("Item"))
            {
                if (!items.TryGetValue(element.GetAttribute("Name"), out BaseLayoutItem item)) continue;
                int[] location = Numbers(element.GetAttribute("Location")), size = Numbers(element.GetAttribute("Size"));
                item.Visibility = (LayoutVisibility)Enum.Parse(typeof(LayoutVisibility), element.GetAttribute("Visibility"));
                item.Text = element.GetAttribute("Text");
                item.Location = new Point(location[0], location[1]);
                item.Size = new Size(size[0], size[1]);
            }
            _initializing = false;
            Rebuild();
        }

        static int[] Numbers(string pair) => Array.ConvertAll(pair.Split(','), s => int.Parse(s, CultureInfo.InvariantCulture));

        /// <summary>Places the root group's visible items again.</summary>
        internal void Rebuild()
        {
            if (_initializing || Root == null) return;
            _canvas.SuspendLayout();
            var parked = new List<Control>();
            foreach (Control c in Controls) if (c != _canvas && c != _hidden) parked.Add(c);
            foreach (BaseLayoutItem item in AllItems())
            {
                item.Owner = this;
                if (item is LayoutControlItem controlItem && controlItem.Control != null) parked.Add(controlItem.Control);
            }
            foreach (Control c in parked) _hidden.Controls.Add(c);
            var old = new List<Control>();
            foreach (Control c in _canvas.Controls) old.Add(c);
            _canvas.Controls.Clear();
            foreach (Control c in old) c.Dispose();
            _canvas.Controls.Add(GroupView(Root));
            _canvas.ResumeLayout();
        }

        Control GroupView(LayoutControlGroup group)
        {
            var panel = new Panel { Location = group.Location, Size = group.Size };
            var shown = group.Items.FindAll(i => i.Shown && !(i is EmptySpaceItem));
            bool stack = shown.Count > 1 && shown.TrueForAll(i => i.Location.IsEmpty);
            int y = 0;
            foreach (BaseLayoutItem item in shown)
            {
                Control view = ItemView(item);
                if (view == null) continue;
                if (stack) { view.Location = new Point(0, y); y += view.Height; }
                else view.Top -= FreedRows(group, item);
                panel.Controls.Add(view);
            }
            if (panel.Size.IsEmpty) panel.Size = panel.PreferredSize;
            return panel;
        }

        /// <summary>Rows above the item that only hidden items fill close up, as in DevExpress.</summary>
        static int FreedRows(LayoutControlGroup group, BaseLayoutItem item)
        {
            Func<BaseLayoutItem, int, bool> covers = (i, y) => i.Location.Y <= y && y < i.Location.Y + i.Size.Height
                && i.Location.X < item.Location.X + item.Size.Width && item.Location.X < i.Location.X + i.Size.Width;
            int freed = 0;
            for (int y = 0; y < item.Location.Y; y++)
                if (group.Items.Exists(i => !i.Shown && covers(i, y)) && !group.Items.Exists(i => i.Shown && covers(i, y))) freed++;
            return freed;
        }

        Control ItemView(BaseLayoutItem item)
        {
            if (item is LayoutControlGroup group) return GroupView(group);
            if (item is TabbedControlGroup tabs) return TabsView(tabs);
            if (!(item is LayoutControlItem controlItem) || controlItem.Control == null) return null;

            Size size = item.Size.IsEmpty ? new Size(300, 24) : item.Size;
            var panel = new Panel { Location = item.Location, Size = size };
            Rectangle area = new Rectangle(2, 2, size.Width - 4, size.Height - 4);
            controlItem.Label = null;
            if (item.TextVisible)
            {
                var label = new Label { Text = item.Text, AutoSize = false };
                int textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, label.Font).Width;
                if (item.TextLocation == Locations.Top)
                {
                    label.Bounds = new Rectangle(area.X, area.Y, area.Width, label.PreferredHeight);
                    area = Rectangle.FromLTRB(area.X, label.Bottom + 2, area.Right, area.Bottom);
                }
                else
                {
                    label.Bounds = new Rectangle(area.X, area.Y + 3, textWidth + 2, label.PreferredHeight);
                    area = Rectangle.FromLTRB(label.Right + item.TextToControlDistance, area.Y, area.Right, area.Bottom);
                }
                panel.Controls.Add(label);
                controlItem.Label = label;
            }
            controlItem.Control.Bounds = area;
            panel.Controls.Add(controlItem.Control);
            return panel;
        }

        Control TabsView(TabbedControlGroup tabs)
        {
            var view = new TabControl { Location = tabs.Location, Size = tabs.Size.IsEmpty ? new Size(400, 300) : tabs.Size };
            foreach (LayoutControlGroup group in tabs.TabPages)
            {
                if (!group.Shown) continue;
                var page = new TabPage(group.Text) { Tag = group, AutoScroll = true };
                Control content = GroupView(group);
                content.Location = Point.Empty;
                page.Controls.Add(content);
                view.TabPages.Add(page);
                if (group == tabs.SelectedTabPage) view.SelectedTab = page;
            }
            view.SelectedIndexChanged += (s, e) => tabs.SelectedTabPage = view.SelectedTab?.Tag as LayoutControlGroup;
            tabs.View = view;
            return view;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
