// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage) on the WinForms TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A tab page; a page that is not PageVisible is taken out of its control's tabs until shown again.</summary>
    public class XtraTabPage : TabPage
    {
        bool _visible = true;
        int _index;
        XtraTabControl _owner;

        public bool PageEnabled { get => Enabled; set => Enabled = value; }

        public bool PageVisible
        {
            get => _visible;
            set
            {
                if (_visible == value) return;
                _visible = value;
                _owner = _owner ?? Parent as XtraTabControl;
                if (_owner == null) return;
                // Hiding a page removes it from TabPages, and showing it puts it back at its old
                // index, clamped to the count, so indices and counts shift while it is hidden.
                // DevExpress keeps hidden pages in TabPages.
                if (value) _owner.TabPages.Insert(Math.Min(_index, _owner.TabPages.Count), this);
                else { _index = _owner.TabPages.IndexOf(this); _owner.TabPages.Remove(this); }
            }
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage _previous;

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { SelectedTab = value; RaisePageChanged(); } }
        public int SelectedTabPageIndex { get => SelectedIndex; set { SelectedIndex = value; RaisePageChanged(); } }
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaisePageChanged();
        }

        void RaisePageChanged()
        {
            XtraTabPage page = SelectedTabPage;
            if (page == _previous) return;
            var args = new TabPageChangedEventArgs(_previous, page);
            _previous = page;
            SelectedPageChanged?.Invoke(this, args);
        }

        public void BeginInit() { }
        public void EndInit() { _previous = SelectedTabPage; }
    }
}
