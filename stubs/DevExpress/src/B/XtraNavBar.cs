// Stand-in for DevExpress (not served by any registry): DevExpress.XtraNavBar, only the members this program calls.
// A NavBarControl shows each visible group as a header button (a click expands or collapses it) followed by the
// links of its visible items; a click on a link selects it and raises the item's LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl }
    [Flags] public enum NavBarDragDrop { None = 0, AllowDrag = 1, AllowDrop = 2, AllowOuterDrop = 4, Default = 8 }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarImageOptions : ImageOptions
    {
        public int SmallImageIndex { get; set; } = -1;
    }

    public class NavElement : Component
    {
        string fCaption = "";
        bool fVisible = true, fEnabled = true;
        public string Name { get; set; } = "";
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public NavBarControl NavBar { get; internal set; }
        public string Caption { get => fCaption; set { fCaption = value ?? ""; NavBar?.Rebuild(); } }
        public bool Visible { get => fVisible; set { fVisible = value; NavBar?.Rebuild(); } }
        public bool Enabled { get => fEnabled; set { fEnabled = value; NavBar?.Rebuild(); } }
        public override string ToString() => Caption;
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public event NavBarLinkEventHandler LinkClicked;
        internal void OnClick(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; item.Links.Add(this); }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible => Item.Visible;
        public bool Enabled => Item.Enabled;
    }

    public class NavLinkCollection : System.Collections.ObjectModel.Collection<NavBarItemLink>
    {
        readonly NavBarGroup fGroup;
        internal NavLinkCollection(NavBarGroup group) { fGroup = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item) { base.InsertItem(index, item); item.Group = fGroup; fGroup.NavBar?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); fGroup.NavBar?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); fGroup.NavBar?.Rebuild(); }
    }

    public class NavBarGroup : NavElement
    {
        bool fExpanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavLinkCollection ItemLinks { get; }
        public int SelectedLinkIndex { get; set; } = -1;
        public bool Expanded
        {
            get => fExpanded;
            set
            {
                if (fExpanded == value) return;
                fExpanded = value;
                NavBar?.OnGroupExpandedChanged(this);
            }
        }
    }

    public class NavElementCollection<T> : System.Collections.ObjectModel.Collection<T> where T : NavElement
    {
        readonly NavBarControl fOwner;
        internal NavElementCollection(NavBarControl owner) { fOwner = owner; }
        public void AddRange(T[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); item.NavBar = fOwner; fOwner.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); fOwner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); fOwner.Rebuild(); }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
    }

    /// <summary>Groups of links, shown one under the other.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        int fUpdate;
        NavBarItemLink fSelected;
        NavBarGroup fActive;
        public NavBarControl()
        {
            Groups = new NavElementCollection<NavBarGroup>(this);
            Items = new NavElementCollection<NavBarItem>(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }
        public NavElementCollection<NavBarGroup> Groups { get; }
        public NavElementCollection<NavBarItem> Items { get; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public string ContentButtonHint { get; set; }
        /// <summary>
        /// SmallImages and LargeImages are only stored: no group or link shows an image here,
        /// unlike DevExpress, which draws group and link images from these collections.
        /// </summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public SharedImageCollectionImageSizeMode SharedImageCollectionImageSizeMode { get; set; }
        /// <summary>
        /// OptionsNavPane, ContentButtonHint, DragDropFlags and BorderStyle are only stored and
        /// change nothing in this stub. In DevExpress they shape the navigation pane, hints, link
        /// dragging and border.
        /// </summary>
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarLinkEventHandler LinkClicked;

        public NavBarGroup ActiveGroup
        {
            get => fActive;
            set
            {
                if (fActive == value) return;
                fActive = value;
                if (value != null) value.Expanded = true;
            }
        }

        public NavBarItemLink SelectedLink
        {
            get => fSelected;
            set
            {
                if (fSelected == value) return;
                fSelected = value;
                if (value?.Group != null) { value.Group.SelectedLinkIndex = value.Group.ItemLinks.IndexOf(value); ActiveGroup = value.Group; }
                foreach (var label in Controls.OfType<LinkLabel>()) label.Font = label.Tag == fSelected ? new Font(Font, FontStyle.Bold) : Font;
            }
        }

        public void BeginInit() => fUpdate++;
        public void EndInit() => EndUpdate();
        public void BeginUpdate() => fUpdate++;
        public void EndUpdate() { if (fUpdate > 0) fUpdate--; Rebuild(); }

        internal void OnGroupExpandedChanged(NavBarGroup group)
        {
            Rebuild();
            if (group.Expanded) GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(group));
            else GroupCollapsed?.Invoke(this, new NavBarGroupEventArgs(group));
        }

        /// <summary>Recreates the header buttons and link labels.</summary>
        internal void Rebuild()
        {
            if (fUpdate > 0) return;
            SuspendLayout();
            foreach (var c in Controls.Cast<Control>().ToArray()) c.Dispose();
            Controls.Clear();
            int y = 0;
            foreach (var group in Groups.Where(g => g.Visible))
            {
                var header = new Button { Text = group.Caption, Enabled = group.Enabled, Location = new Point(0, y), Width = ClientSize.Width, Height = 24, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Tag = group };
                // The buttons are rebuilt on expanding, so the toggle waits until the click has ended.
                header.Click += (s, e) => { var g = (NavBarGroup)((Control)s).Tag; BeginInvoke(new Action(() => g.Expanded = !g.Expanded)); };
                Controls.Add(header);
                y += header.Height;
                if (!group.Expanded) continue;
                foreach (var link in group.ItemLinks.Where(l => l.Visible))
                {
                    var label = new LinkLabel
                    {
                        Text = link.Caption, Enabled = link.Enabled, Location = new Point(12, y + 2), AutoSize = true, Tag = link,
                        LinkBehavior = LinkBehavior.HoverUnderline, Font = link == fSelected ? new Font(Font, FontStyle.Bold) : Font
                    };
                    label.LinkClicked += (s, e) =>
                    {
                        var l = (NavBarItemLink)((Control)s).Tag;
                        // Any mode other than None selects the link across the whole control, so
                        // OneInGroup acts like OneInControl in this stub.
                        if (LinkSelectionMode != LinkSelectionModeType.None) SelectedLink = l;
                        l.Item.OnClick(l);
                        LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l));
                    };
                    Controls.Add(label);
                    y += 22;
                }
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The paint style of a nav bar: one plain style is drawn whatever is chosen.</summary>
    public class BaseViewInfoRegistrator { }
    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }
}
