// Stand-in for the DevExpress.XtraEditors value editors (TextEdit, MemoEdit, DateEdit, TimeEdit, SpinEdit, CheckEdit,
// ColorEdit, PictureEdit, RadioGroup, ComboBoxEdit, LookUpEdit): each hosts a plain WinForms control and keeps EditValue
// (bindable through EditValueChanged) in step with what it shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        object _editValue;

        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            properties.Changed += (s, e) => { if (!IsDisposed) ApplyProperties(); };
            ApplyProperties();
        }

        public RepositoryItem Properties { get; }
        protected override Size DefaultSize => new Size(100, 20);
        /// <summary>
        /// MenuManager and StyleController are only stored here; DevExpress editors take their
        /// context menu and look from them.
        /// </summary>
        public object MenuManager { get; set; }
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                ShowValue();
                RaiseEditValueChanged(false);
            }
        }

        /// <summary>Takes a value the user entered.</summary>
        protected void SetValueFromUser(object value)
        {
            if (Equals(_editValue, value)) return;
            _editValue = value;
            RaiseEditValueChanged(true);
        }

        protected void RaiseEditValueChanged(bool byUser)
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            if (byUser) Properties.RaiseModified(this);
        }

        protected virtual void ShowValue() { }
        protected virtual void ApplyProperties() { }

        /// <summary>Value comparison that also matches equal texts (1 and "1", short and int).</summary>
        internal static bool SameValue(object a, object b) =>
            Equals(a, b) || (a != null && b != null && !(a is DBNull) && !(b is DBNull) && a.ToString() == b.ToString());
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        bool _showing;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItem properties) : base(properties)
        {
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { if (!_showing) SetValueFromUser(ParseText(Box.Text)); OnTextChanged(e); };
            Size = new Size(100, Box.PreferredHeight);
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public override string Text { get => Box.Text; set => Box.Text = value ?? ""; }

        protected virtual object ParseText(string text) => text;
        protected virtual string FormatValue(object value) => value == null || value is DBNull ? "" : Convert.ToString(value);

        protected override void ShowValue()
        {
            var e = new CustomDisplayTextEventArgs(EditValue, FormatValue(EditValue));
            CustomDisplayText?.Invoke(this, e);
            _showing = true;
            Box.Text = e.DisplayText ?? "";
            _showing = false;
        }

        protected override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0, which DevExpress treats as no limit, becomes the TextBox default
            // of 32767 characters here.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        // Mono keeps a docked multi-line box at one line's height until it is sized again.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Box.Height = ClientSize.Height;
        }
    }

    /// <summary>
    /// Typed text only: there is no drop-down calendar here, unlike the DevExpress date edit.
    /// </summary>
    public class DateEdit : TextEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit properties) : base(properties) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override object ParseText(string text) => DateTime.TryParse(text, out DateTime d) ? (object)d : null;
        protected override string FormatValue(object value) => value is DateTime d ? d.ToShortDateString() : base.FormatValue(value);
    }

    public class TimeEdit : TextEdit
    {
        public TimeEdit() : this(new RepositoryItemTimeEdit()) { }
        internal TimeEdit(RepositoryItemTimeEdit properties) : base(properties) { }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        // As behind the real edit's time mask: an empty entry is null, a text that is no time is not taken.
        protected override object ParseText(string text) => text.Trim().Length == 0 ? null : DateTime.TryParse(text, out DateTime d) ? (object)d : EditValue;
        protected override string FormatValue(object value) => value is DateTime d ? d.ToShortTimeString() : base.FormatValue(value);
    }

    /// <summary>
    /// A plain text box: no up and down buttons are shown here, unlike the DevExpress spin edit.
    /// </summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        internal SpinEdit(RepositoryItemSpinEdit properties) : base(properties) { }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        // As the real spin edit: an empty entry is null, a text that is no number is not taken.
        protected override object ParseText(string text) => text.Trim().Length == 0 ? null : decimal.TryParse(text, out decimal d) ? (object)d : EditValue;
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            Controls.Add(_box);
            _box.CheckedChanged += (s, e) => RaiseEditValueChanged(true);
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => _box.Checked; set => _box.Checked = value; }
        public override object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = Properties.IsChecked(value);
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void ApplyProperties()
        {
            _box.Text = Properties.Caption;
            _box.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>A colour swatch that opens the colour dialog; EditValue is the ARGB integer when StoreColorAsInteger.</summary>
    public class ColorEdit : BaseEdit
    {
        readonly Button _button = new Button { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat };
        Color _color = Color.Empty;

        public ColorEdit() : this(new RepositoryItemColorEdit()) { }
        internal ColorEdit(RepositoryItemColorEdit properties) : base(properties)
        {
            Controls.Add(_button);
            // A ColorDialog stands in here for the DevExpress colour drop-down, which picks from
            // palettes in a popup.
            _button.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = _color })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK) SetColor(dialog.Color, true);
            };
        }

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color { get => _color; set => SetColor(value, false); }
        public override object EditValue
        {
            get => Properties.StoreColorAsInteger ? (object)_color.ToArgb() : _color;
            set => SetColor(ToColor(value), false);
        }
        public override string Text { get => _color.IsEmpty ? "" : _color.ToArgb().ToString(); set => SetColor(ToColor(value), false); }

        void SetColor(Color color, bool byUser)
        {
            if (color.ToArgb() == _color.ToArgb() && color.IsEmpty == _color.IsEmpty) return;
            _color = color;
            _button.BackColor = color.IsEmpty ? SystemColors.Control : Color.FromArgb(255, color);
            RaiseEditValueChanged(byUser);
        }

        static Color ToColor(object value)
        {
            if (value is Color c) return c;
            if (value is int i) return Color.FromArgb(i);
            string s = value == null || value is DBNull ? "" : value.ToString();
            if (s.Length == 0) return Color.Empty;
            return int.TryParse(s, out int n) ? Color.FromArgb(n) : Color.FromName(s);
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public PictureEdit() : this(new RepositoryItemPictureEdit()) { }
        internal PictureEdit(RepositoryItemPictureEdit properties) : base(properties) { Controls.Add(_picture); }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image
        {
            get => _picture.Image;
            set { if (_picture.Image == value) return; _picture.Image = value; RaiseEditValueChanged(false); }
        }
        /// <summary>
        /// Only an Image is taken. Any other value, such as the byte array a DevExpress picture
        /// edit also shows, clears the picture here.
        /// </summary>
        public override object EditValue { get => Image; set => Image = value as Image; }
    }

    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel _panel = new TableLayoutPanel { Dock = DockStyle.Fill };
        int _selected = -1;
        bool _building;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        internal RadioGroup(RepositoryItemRadioGroup properties) : base(properties)
        {
            Controls.Add(_panel);
            // Wide enough for every item (Mono measures a button smaller before it is shown).
            _panel.Layout += (s, e) => Width = Math.Max(Width, _panel.GetPreferredSize(Size.Empty).Width);
        }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex { get => _selected; set => Select(value, false); }

        public override object EditValue
        {
            get => _selected >= 0 && _selected < Properties.Items.Count ? Properties.Items[_selected].Value : null;
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (SameValue(Properties.Items[i].Value, value)) { index = i; break; }
                Select(index, false);
            }
        }

        void Select(int index, bool byUser)
        {
            if (index == _selected) return;
            _selected = index;
            _building = true;
            for (int i = 0; i < _panel.Controls.Count; i++) ((RadioButton)_panel.Controls[i]).Checked = i == index;
            _building = false;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
            RaiseEditValueChanged(byUser);
        }

        protected override void ApplyProperties()
        {
            _building = true;
            _panel.Controls.Clear();
            // Columns as set, or all items in one row.
            _panel.ColumnCount = Math.Max(1, Properties.Columns > 0 ? Properties.Columns : Properties.Items.Count);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Text = Properties.Items[i].ToString(), Checked = i == _selected, AutoSize = true };
                button.CheckedChanged += (s, e) => { if (!_building && button.Checked) Select(index, true); };
                _panel.Controls.Add(button);
            }
            _building = false;
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill };

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            Controls.Add(_combo);
            _combo.SelectedIndexChanged += (s, e) => RaiseEditValueChanged(true);
            _combo.TextChanged += (s, e) => { if (_combo.SelectedIndex < 0) RaiseEditValueChanged(true); OnTextChanged(e); };
            Size = new Size(100, _combo.PreferredHeight);
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex { get => _combo.SelectedIndex; set => _combo.SelectedIndex = value; }
        public object SelectedItem { get => _combo.SelectedItem; set => _combo.SelectedItem = value; }
        public override string Text { get => _combo.Text; set => _combo.Text = value ?? ""; }

        public override object EditValue
        {
            get => _combo.SelectedIndex >= 0 ? _combo.SelectedItem : (object)_combo.Text;
            set
            {
                for (int i = 0; i < _combo.Items.Count; i++)
                    if (SameValue(_combo.Items[i], value)) { _combo.SelectedIndex = i; return; }
                _combo.SelectedIndex = -1;
                _combo.Text = value == null || value is DBNull ? "" : value.ToString();
            }
        }

        protected override void ApplyProperties()
        {
            object selected = _combo.SelectedItem;
            _combo.Items.Clear();
            foreach (object item in Properties.Items) _combo.Items.Add(item);
            // DisableTextEditor and HideTextEditor both become a DropDownList here, so the text
            // area is never hidden as DevExpress does for HideTextEditor.
            _combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // ReadOnly disables the combo here, greying it and keeping focus off it; a read-only
            // DevExpress editor stays enabled and only refuses edits.
            _combo.Enabled = !Properties.ReadOnly;
            if (selected != null) _combo.SelectedIndex = _combo.Items.IndexOf(selected);
        }
    }

    /// <summary>Shows DisplayMember of its DataSource rows and keeps ValueMember as EditValue.</summary>
    public class LookUpEdit : BaseEdit
    {
        readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        List<KeyValuePair<object, string>> _pairs = new List<KeyValuePair<object, string>>();
        object _value;
        bool _filling;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
            Controls.Add(_combo);
            _combo.SelectedIndexChanged += (s, e) =>
            {
                if (_filling || _combo.SelectedIndex < 0) return;
                _value = _pairs[_combo.SelectedIndex].Key;
                RaiseEditValueChanged(true);
            };
            Size = new Size(100, _combo.PreferredHeight);
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        public override object EditValue
        {
            get => _value;
            set
            {
                if (SameValue(_value, value) && _value?.GetType() == value?.GetType()) return;
                _value = value;
                ShowSelection();
                RaiseEditValueChanged(false);
            }
        }
        public override string Text { get => _combo.Text; set { } }

        void ShowSelection()
        {
            _filling = true;
            _combo.SelectedIndex = _pairs.FindIndex(p => SameValue(p.Key, _value));
            _filling = false;
        }

        protected override void ApplyProperties()
        {
            _pairs = Properties.GetPairs();
            _filling = true;
            _combo.Items.Clear();
            foreach (var pair in _pairs) _combo.Items.Add(pair.Value);
            // As in ComboBoxEdit, ReadOnly disables the list here instead of leaving it enabled
            // but unchangeable as DevExpress does.
            _combo.Enabled = !Properties.ReadOnly;
            _filling = false;
            ShowSelection();
        }
    }

    /// <summary>
    /// A plain Form: no DevExpress skin or look-and-feel is applied here.
    /// </summary>
    public class XtraForm : Form { }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEdit
    {
        /// <summary>(ValueMember, DisplayMember text) of each row of the DataSource.</summary>
        internal List<KeyValuePair<object, string>> GetPairs()
        {
            var pairs = new List<KeyValuePair<object, string>>();
            if (DataSource == null) return pairs;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(DataSource);
            PropertyDescriptor valueProp = ValueMember.Length > 0 ? props.Find(ValueMember, true) : null;
            PropertyDescriptor displayProp = DisplayMember.Length > 0 ? props.Find(DisplayMember, true) : null;
            if (ListBindingHelper.GetList(DataSource) is IEnumerable rows)
                foreach (object row in rows)
                {
                    object value = valueProp != null ? valueProp.GetValue(row) : row;
                    object display = displayProp != null ? displayProp.GetValue(row) : value;
                    pairs.Add(new KeyValuePair<object, string>(value, Convert.ToString(display)));
                }
            return pairs;
        }

        internal string GetDisplayText(object value)
        {
            foreach (var pair in GetPairs()) if (BaseEdit.SameValue(pair.Key, value)) return pair.Value;
            return value == null || value is DBNull ? "" : value.ToString();
        }
    }
}
