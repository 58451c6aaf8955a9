// Stand-in for DevExpress.XtraTab: XtraTabControl/XtraTabPage on the WinForms TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// XtraTabPage and XtraTabControl here derive from the WinForms TabPage and TabControl, unlike
    /// the library's own controls, so tab headers are drawn by WinForms and Appearance is only read
    /// for the font when the control is created.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : base(text) { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>页集合；元素是 XtraTabPage。</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        private TabControl.TabPageCollection Pages { get { return ((TabControl)owner).TabPages; } }

        public int Count { get { return Pages.Count; } }
        public XtraTabPage this[int index] { get { return (XtraTabPage)Pages[index]; } }
        public void Add(XtraTabPage page) { Pages.Add(page); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Pages.Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { Pages.AddRange(pages); }
        public void Insert(int index, XtraTabPage page) { Pages.Insert(index, page); }
        public void Remove(XtraTabPage page) { Pages.Remove(page); }
        public void RemoveAt(int index) { Pages.RemoveAt(index); }
        public void Clear() { Pages.Clear(); }
        public bool Contains(XtraTabPage page) { return Pages.Contains(page); }
        public int IndexOf(XtraTabPage page) { return Pages.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in Pages) yield return (XtraTabPage)p; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private XtraTabPage lastPage;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TabPageAppearance AppearancePage { get; } = new TabPageAppearance();
        /// <summary>
        /// MaxTabPageWidth is stored but never read, so it does not limit header width as it does
        /// in the library.
        /// </summary>
        public int MaxTabPageWidth { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == lastPage) return;
            XtraTabPage prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (lastPage == null) lastPage = SelectedTab as XtraTabPage;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            else if (AppearancePage.Header.Options.UseFont && AppearancePage.Header.Font != null) Font = AppearancePage.Header.Font;
        }

        /// <summary>
        /// BeginInit and EndInit are empty here; the library control defers layout and updates
        /// between these calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
