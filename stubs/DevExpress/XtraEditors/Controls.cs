// Stand-in for DevExpress.XtraEditors.Controls and .Mask: editor enums, buttons, item collections, event args.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Combo, Close, Right, Left, Up, Down, OK, Plus, Minus, Ellipsis, Redo, Undo, Delete, Search, Clear, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Glyph }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : IEnumerable<T>
    {
        readonly List<T> _items = new List<T>();
        internal event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public int Count => _items.Count;
        public T this[int index] => _items[index];
        public int Add(T item) { _items.Add(item); OnChanged(); return _items.Count - 1; }
        public void AddRange(T[] items) { _items.AddRange(items); OnChanged(); }
        public void Clear() { _items.Clear(); OnChanged(); }
        public int IndexOf(T item) => _items.IndexOf(item);
        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem> { }

    public class ComboBoxItemCollection : NotifyingCollection<object> { }

    public class CheckedListBoxItem
    {
        CheckState _state;
        internal CheckedListBox Owner;

        public CheckedListBoxItem(object value, bool isChecked) { Value = value; _state = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState state) { Value = value; Description = description; _state = state; }

        public object Value { get; set; }
        public string Description { get; set; }

        public CheckState CheckState
        {
            get
            {
                int i = Owner == null ? -1 : Owner.Items.IndexOf(this);
                return i < 0 ? _state : Owner.GetItemCheckState(i);
            }
            set
            {
                _state = value;
                int i = Owner == null ? -1 : Owner.Items.IndexOf(this);
                if (i >= 0) Owner.SetItemCheckState(i, value);
            }
        }

        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    /// <summary>The items of a CheckedListBoxControl, kept in the underlying WinForms list.</summary>
    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        readonly CheckedListBox _list;
        internal CheckedListBoxItemCollection(CheckedListBox list) { _list = list; }

        public int Count => _list.Items.Count;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)_list.Items[index];

        public int Add(CheckedListBoxItem item)
        {
            item.Owner = _list;
            CheckState state = item.CheckState;
            int i = _list.Items.Add(item);
            _list.SetItemCheckState(i, state);
            return i;
        }
        public int Add(object value) => Add(value, false);
        public int Add(object value, bool isChecked) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value, isChecked));
        public void Clear() => _list.Items.Clear();
        public IEnumerator<CheckedListBoxItem> GetEnumerator() { foreach (CheckedListBoxItem item in _list.Items) yield return item; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
