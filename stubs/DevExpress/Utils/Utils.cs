// Stand-in for DevExpress.Utils (appearance objects, format info, tool tips, image collection)
// written on plain WinForms: appearance is kept and ignored, tool tips show through a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsXP, Default }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        WordWrap _wordWrap;
        internal Action Changed;
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get => _wordWrap; set { _wordWrap = value; Changed?.Invoke(); } }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipIconType IconType { get; set; }
        public string Title { get; set; } = "";
        public string ToolTip { get; set; } = "";
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Raises GetActiveObjectInfo and BeforeShow for a point of a control and shows the text in a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip _tip = new ToolTip();
        object _shownObject;
        Control _shownOn;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public object ActiveObject { get; private set; }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it sets the icon of the control's
        /// hints. IconType set in a BeforeShow handler is ignored as well, so no hint here shows an
        /// icon.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }

        /// <summary>Asks the handlers for the hint of a point (activeObject is what lies there, if the control knows) and shows it.</summary>
        public void ShowFor(Control control, Point position, object activeObject)
        {
            var info = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, info);
            object obj = info.Info != null ? info.Info.Object : activeObject;
            if (obj == null) { HideHint(); return; }
            if (Equals(obj, _shownObject)) return;
            ActiveObject = obj;
            var e = new ToolTipControllerShowEventArgs { ToolTip = info.Info?.Text ?? "" };
            BeforeShow?.Invoke(this, e);
            _shownObject = obj;
            if (string.IsNullOrEmpty(e.ToolTip) && string.IsNullOrEmpty(e.Title)) return;
            _tip.ToolTipTitle = e.Title ?? "";
            _tip.Show(e.ToolTip ?? "", control, position.X + 12, position.Y + 16, 5000);
            _shownOn = control;
        }

        public void HideHint()
        {
            _shownObject = null;
            ActiveObject = null;
            if (_shownOn != null) _tip.Hide(_shownOn);
            _shownOn = null;
        }

        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }
    }

    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer { }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        /// <summary>
        /// Any serialized image stream becomes an empty streamer, so Images stays empty when loaded
        /// from resources. DevExpress, by contrast, restores the stored images from ImageStream.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is string || value is byte[] ? new ImageCollectionStreamer() : base.ConvertFrom(context, culture, value);
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Namespaces the project only imports.
namespace DevExpress.Utils.Drawing { public class ObjectPainter { } }
namespace DevExpress.Utils.Menu { public class DXPopupMenu { } }

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering { public class CriteriaOperator { } }
