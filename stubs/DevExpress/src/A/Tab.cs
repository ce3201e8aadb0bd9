// Stand-in for DevExpress (not served by any registry): DevExpress.XtraTab, only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    /// <summary>A tab control built on the Windows Forms TabControl; it holds and shows its pages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public TabButtons HeaderButtons { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTabPage));
        }
        /// <summary>A middle click on a page header stands for its close button when HeaderButtons holds Close.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Middle && (HeaderButtons & TabButtons.Close) != 0) CloseButtonClick?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Appearances of tab pages (held only).</summary>
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
    }

    /// <summary>The pages of an XtraTabControl, kept in its Windows Forms page list.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl fOwner;
        internal XtraTabPageCollection(XtraTabControl owner) { fOwner = owner; }
        TabControl.TabPageCollection Pages => ((TabControl)fOwner).TabPages;
        public int Count => Pages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)Pages[index];
        public XtraTabPage Add(string text) { var page = new XtraTabPage { Text = text }; Add(page); return page; }
        public void Add(XtraTabPage page) { page.Owner = fOwner; Pages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(XtraTabPage page) => Pages.Remove(page);
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in Pages) yield return (XtraTabPage)p; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A tab page; PageVisible takes it out of (or puts it back into) its tab control.</summary>
    public class XtraTabPage : TabPage
    {
        bool fVisible = true;
        internal XtraTabControl Owner;
        public bool PageVisible
        {
            get => fVisible;
            set
            {
                if (fVisible == value) return;
                fVisible = value;
                if (Owner == null) Owner = Parent as XtraTabControl;
                if (Owner == null) return;
                if (value) Owner.TabPages.Add(this); else Owner.TabPages.Remove(this);
            }
        }
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
