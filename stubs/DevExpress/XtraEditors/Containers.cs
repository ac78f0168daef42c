// Stand-in for the DevExpress.XtraEditors buttons, labels, panels, lists and navigator, on the matching WinForms controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Center, End, Begin }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public ImageLocation ImageLocation { get; set; }

        /// <summary>Clicks the button as the user would (the form need not be shown).</summary>
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }

        /// <summary>Mono closes a modal form as soon as its DialogResult is set; as in .NET, Click runs before the form closes.</summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            DialogResult = DialogResult.None;
            base.OnClick(e);
            DialogResult = result;
            Form form = FindForm();
            if (form != null && result != DialogResult.None) form.DialogResult = result;
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.TextOptions.Changed = () => AutoSize = Appearance.TextOptions.WordWrap != WordWrap.Wrap;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Hides Panel.BorderStyle and is only stored, so no border is drawn from it here, unlike
        /// the DevExpress panel.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter { }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Items are CheckedListBoxItems held in the WinForms list; their ToString() is the text.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection(this);
        }
        public new CheckedListBoxItemCollection Items { get; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigatorButton
    {
        readonly ToolStripItem _item;
        bool _visible = true;
        internal NavigatorButton(ToolStripItem item = null) { _item = item; }
        public bool Visible { get => _visible; set { _visible = value; if (_item != null) _item.Visible = value; } }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons(ToolStripItem append = null, ToolStripItem remove = null)
        {
            Append = new NavigatorButton(append);
            Remove = new NavigatorButton(remove);
        }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        /// <summary>
        /// Edit, EndEdit and CancelEdit hold no toolbar item here, so setting their Visible shows
        /// or hides nothing; the DevExpress navigator has a button for each.
        /// </summary>
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    /// <summary>A WinForms BindingNavigator over the BindingSource given as DataSource.</summary>
    public class DataNavigator : BindingNavigator
    {
        public DataNavigator() : base(true) { Buttons = new NavigatorButtons(AddNewItem, DeleteItem); }
        public NavigatorButtons Buttons { get; }
        public object StyleController { get; set; }
        /// <summary>
        /// Any value but a BindingSource leaves the navigator unbound here, unlike the DevExpress
        /// navigator, which also takes a table or list as its data source.
        /// </summary>
        public object DataSource { get => BindingSource; set => BindingSource = value as BindingSource; }
    }
}
