// Stand-in for DevExpress.XtraEditors.Repository: editor settings shared by editors, grid columns and bar edit items.
// What changes an editor's content (read-only, length, caption, items, lookup source) tells the editor; the rest is kept and ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool _readOnly;
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }

        public event EventHandler Modified;
        internal void RaiseModified(object editor) => Modified?.Invoke(editor, EventArgs.Empty);

        /// <summary>A new editor that uses this item as its Properties.</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();

        /// <summary>
        /// Empty in this stub, unlike DevExpress, where BeginInit holds back change notifications
        /// until EndInit. Here each property set between the two calls still tells editors at once,
        /// and EndInit then raises one more change.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int _maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() => new TimeEdit(this);
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override BaseEdit CreateEditor() => new DateEdit(this);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() => new SpinEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object _dataSource;
        string _displayMember = "", _valueMember = "";
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; OnChanged(); } }
        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public override BaseEdit CreateEditor() => new ColorEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "";
        public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public override BaseEdit CreateEditor() => new CheckEdit(this);

        /// <summary>True when the value stands for the checked state (compared as value or as text).</summary>
        internal bool IsChecked(object value) =>
            Equals(value, ValueChecked) || (value != null && ValueChecked != null && value.ToString() == ValueChecked.ToString());
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get; set; }
        public override BaseEdit CreateEditor() => new PictureEdit(this);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int _columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => _columns; set { _columns = value; OnChanged(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object editor) => SelectedIndexChanged?.Invoke(editor, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup(this);
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
