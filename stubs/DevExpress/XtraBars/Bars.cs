// Stand-in for DevExpress XtraBars (DevExpress.XtraBars, .Ribbon, .Ribbon.Gallery): bar items shown as WinForms buttons,
// check buttons and editors in the ribbon pages, quick access toolbar and status bar; PerformClick clicks an item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    public class BarItemLinkCollection : ItemList<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); Add(l); return l; }
    }

    public class BarItem : Component
    {
        internal readonly List<Control> Views = new List<Control>();
        internal RibbonControl Ribbon;
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Guid CategoryGuid { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public event ItemClickEventHandler ItemClick;

        // Clicks the item as the user would: a check item toggles first, then ItemClick of the item and of the ribbon.
        public virtual void PerformClick() { Click(null); }
        internal virtual void Click(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            Ribbon?.RaiseItemClick(this, link);
        }

        internal Control Track(Control c)
        {
            Views.Add(c);
            c.Disposed += (s, e) => Views.Remove(c);
            // Only the Normal font of ItemAppearance is applied to the view; its other settings
            // and states are ignored here, while DevExpress paints them.
            if (ItemAppearance.Normal.Font != null) c.Font = ItemAppearance.Normal.Font;
            if (SuperTip != null) new ToolTip().SetToolTip(c, SuperTip.ToString());
            return c;
        }
        internal virtual Control CreateView(BarItemLink link, bool large) { return Button(new Button(), link, large); }
        internal Control Button(ButtonBase b, BarItemLink link, bool large)
        {
            b.Text = Caption; b.FlatStyle = FlatStyle.Flat; b.FlatAppearance.BorderSize = 0;
            b.Image = large ? LargeGlyph ?? Ribbon?.LargeImages?.Images.Get(LargeImageIndex) ?? Glyph : Glyph ?? Ribbon?.Images?.Images.Get(ImageIndex);
            var text = TextRenderer.MeasureText(Caption ?? "", b.Font);
            if (large) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.Size = new Size(Math.Max(56, text.Width + 12), 66); }
            else { b.TextImageRelation = TextImageRelation.ImageBeforeText; b.Size = new Size(text.Width + 12 + (b.Image == null ? 0 : 20), 22); }
            b.Click += (s, e) => Click(link);
            return Track(b);
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked
        {
            get { return check; }
            set { check = value; foreach (var v in Views.OfType<CheckBox>()) Show(v); }
        }
        // Mono draws no checked state for a flat button-like check box: the back colour shows it.
        void Show(CheckBox b) { b.Checked = check; b.BackColor = check ? Color.LightSteelBlue : Color.Empty; }
        internal override void Click(BarItemLink link) { Checked = !Checked; base.Click(link); }
        internal override Control CreateView(BarItemLink link, bool large)
        {
            var b = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, TextAlign = ContentAlignment.MiddleCenter };
            Show(b);
            return Button(b, link, large);
        }
    }

    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal override Control CreateView(BarItemLink link, bool large)
        {
            var p = new Panel();
            int x = 0;
            foreach (var l in ItemLinks)
            {
                l.Item.Ribbon = l.Item.Ribbon ?? Ribbon;
                var c = l.Item.CreateView(l, false);
                c.Location = new Point(x, 0); x += c.Width; p.Controls.Add(c);
            }
            p.Size = new Size(x, 22);
            return Track(p);
        }
    }

    // Shows its repository item's editor; the editor's value is EditValue.
    public class BarEditItem : BarItem
    {
        object value;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                foreach (var v in Views) ((BaseEdit)v.Controls[0]).EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal override Control CreateView(BarItemLink link, bool large)
        {
            var p = new Panel();
            var editor = Edit.CreateEditor();
            editor.EditValue = value;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editor.SetBounds(0, 1, Width, 20);
            p.Controls.Add(editor);
            int w = Width;
            if (!string.IsNullOrEmpty(Caption))
            {
                var l = new Label { Text = Caption, AutoSize = true, Location = new Point(0, 4) };
                l.Click += (s, e) => Click(link);
                w += TextRenderer.MeasureText(Caption, l.Font).Width + 6;
                editor.Left = w - Width; p.Controls.Add(l);
            }
            p.Size = new Size(w, 22);
            return Track(p);
        }
    }

    // Lays out item views left to right (Alignment Right: from the right), a gap before BeginGroup links.
    class BarRow : Panel
    {
        public BarRow(IEnumerable<BarItemLink> links, RibbonControl ribbon, int height)
        {
            Height = height; Dock = DockStyle.Top;
            foreach (var l in links)
            {
                l.Item.Ribbon = l.Item.Ribbon ?? ribbon;
                var dock = l.Item.Alignment == BarItemLinkAlignment.Right ? DockStyle.Right : DockStyle.Left;
                if (l.BeginGroup) Add(new Label { Width = 8, Dock = dock });
                var v = l.Item.CreateView(l, false);
                v.Dock = dock;
                Add(v);
            }
        }
        internal void Add(Control c) { Controls.Add(c); c.BringToFront(); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, All = 7 }
    public enum RibbonControlStyle { Default, MacOffice }
    public enum RibbonControlColorScheme { Default, Blue }
    public enum ShowPageHeadersMode { Default, Show }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ItemList<RibbonPageGroup> Groups { get; } = new ItemList<RibbonPageGroup>();
    }
    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
    public class RibbonQuickAccessToolbar { public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(); }

    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 25; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        internal void Rebuild()
        {
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            var row = new BarRow(ItemLinks, Ribbon, 25) { Dock = DockStyle.Fill };
            Controls.Add(row);
        }
        /// <summary>
        /// The status bar builds its row only once, when it is created or through the ribbon's
        /// EndInit, so links added later stay hidden until Rebuild runs again; DevExpress shows
        /// such changes at once.
        /// </summary>
        protected override void OnCreateControl() { if (Controls.Count == 0) Rebuild(); base.OnCreateControl(); }
    }

    // Rows: quick access toolbar, application button + page headers, then the selected page's groups (hidden while Minimized
    // unless a page header was clicked).
    public class RibbonControl : Control, ISupportInitialize, Utils.Menu.IDXMenuManager
    {
        RibbonPage selected; bool minimized, peek, built;
        public RibbonControl() { Dock = DockStyle.Top; Items.Added = i => i.Ribbon = this; }
        public Control ApplicationButtonDropDownControl { get; set; }
        /// <summary>
        /// This item has no click handler here, and clicking it does not toggle Minimized as the
        /// DevExpress expand/collapse item does.
        /// </summary>
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }
        public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();
        public int MaxItemId { get; set; }
        public ItemList<RibbonPage> Pages { get; } = new ItemList<RibbonPage>();
        public ItemList<RepositoryItem> RepositoryItems { get; } = new ItemList<RepositoryItem>();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item, BarItemLink link)
        {
            if (peek) { peek = false; Rebuild(); }
            ItemClick?.Invoke(this, new ItemClickEventArgs(item, link));
        }

        public bool Minimized { get { return minimized; } set { minimized = value; peek = false; Rebuild(); } }
        public RibbonPage SelectedPage { get { return selected ?? Pages.FirstOrDefault(); } set { selected = value; Rebuild(); } }

        public void ShowApplicationButtonContentControl() { (ApplicationButtonDropDownControl as BackstageViewControl)?.ShowView(FindForm()); }
        public void HideApplicationButtonContentControl() { if (ApplicationButtonDropDownControl != null) ApplicationButtonDropDownControl.Visible = false; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Rebuild(); StatusBar?.Rebuild(); }
        protected override void OnCreateControl() { if (!built) Rebuild(); base.OnCreateControl(); }

        void Rebuild()
        {
            built = true;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            var rows = new List<Control>();
            // The quick access toolbar row always goes above the page headers, because
            // ToolbarLocation is only stored; in DevExpress, Below moves the toolbar under the
            // ribbon.
            if (Toolbar.ItemLinks.Count > 0) rows.Add(new BarRow(Toolbar.ItemLinks, this, 26));
            var header = new BarRow(new BarItemLink[0], this, 24) { BackColor = SystemColors.ControlDark };
            var app = new Button { Text = "File", Dock = DockStyle.Left, Width = 56, FlatStyle = FlatStyle.Flat, BackColor = Color.SteelBlue, ForeColor = Color.White };
            app.Click += (s, e) => ShowApplicationButtonContentControl();
            header.Add(app);
            foreach (var page in Pages)
            {
                var pg = page;
                var tab = new Button { Text = page.Text, Dock = DockStyle.Left, FlatStyle = FlatStyle.Flat, BackColor = page == SelectedPage ? SystemColors.Control : SystemColors.ControlDark };
                tab.Width = TextRenderer.MeasureText(page.Text ?? "", tab.Font).Width + 20;
                tab.Click += (s, e) => { peek = minimized && !(peek && pg == SelectedPage); selected = pg; Rebuild(); };
                header.Add(tab);
            }
            rows.Add(header);
            if (SelectedPage != null && (!minimized || peek)) rows.Add(GroupsRow(SelectedPage));
            foreach (var r in rows) { Controls.Add(r); r.BringToFront(); }
            Height = rows.Sum(r => r.Height);
            ResumeLayout();
        }

        // Large items take a column each; small ones stack three to a column, as ribbon groups do.
        Control GroupsRow(RibbonPage page)
        {
            var row = new BarRow(new BarItemLink[0], this, 92);
            foreach (var g in page.Groups)
            {
                var box = new Panel { Dock = DockStyle.Left, BorderStyle = BorderStyle.FixedSingle };
                int x = 2, y = 2, colWidth = 0;
                foreach (var l in g.ItemLinks)
                {
                    l.Item.Ribbon = l.Item.Ribbon ?? this;
                    bool large = (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0 && (l.Item.RibbonStyle != RibbonItemStyles.All || l.Item.Glyph != null);
                    var v = l.Item.CreateView(l, large);
                    if (large || y + v.Height > 70 || l.BeginGroup) { x += colWidth + (colWidth > 0 ? 4 : 0); y = 2; colWidth = 0; }
                    v.Location = new Point(x, y);
                    box.Controls.Add(v);
                    colWidth = Math.Max(colWidth, v.Width);
                    y += large ? 70 : v.Height + 1;
                }
                var caption = new Label { Text = g.Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
                box.Controls.Add(caption);
                box.Width = Math.Max(x + colWidth + 4, TextRenderer.MeasureText(g.Text ?? "", caption.Font).Width + 8);
                row.Add(box);
            }
            return row;
        }
    }

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemBase : Component
    {
        internal BackstageViewControl Owner;
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        internal virtual Control CreateView()
        {
            var b = new Button { Text = Caption, Image = Glyph, Height = 40, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat, ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Tag = this };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => Click();
            return b;
        }
        internal virtual void Click() { }
    }
    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
        internal override Control CreateView() { return new Label { Height = 9, Dock = DockStyle.Top, BorderStyle = BorderStyle.Fixed3D, Tag = this }; }
    }
    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        public void PerformClick() { ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this)); }
        internal override void Click() { PerformClick(); }
    }
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected { get { return Owner != null && Owner.SelectedTab == this; } set { if (value && Owner != null) Owner.SelectedTab = this; } }
        internal override void Click() { Selected = true; }
    }
    public class BackstageViewClientControl : ScrollableControl { }

    // Covers the form under the ribbon while shown: items on the left, the selected tab's client control on the right.
    public class BackstageViewControl : Control
    {
        readonly Panel pane = new Panel { Dock = DockStyle.Left, Width = 170, BackColor = Color.SteelBlue };
        BackstageViewTabItem selected;
        public BackstageViewControl() { Items.Added = i => i.Owner = this; Controls.Add(pane); }
        /// <summary>
        /// ColorScheme is only stored: the pane and item colours below are fixed, while in
        /// DevExpress the scheme sets these colours.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }
        public ItemList<BackstageViewItemBase> Items { get; } = new ItemList<BackstageViewItemBase>();
        public RibbonControl Ribbon { get; set; }
        public BackstageViewTabItem SelectedTab { get { return selected; } set { selected = value; ShowSelected(); } }
        public int SelectedTabIndex { get { return Items.IndexOf(selected); } set { if (value >= 0 && value < Items.Count) SelectedTab = Items[value] as BackstageViewTabItem; } }

        internal void ShowView(Form form)
        {
            if (form != null) { Parent = form; Dock = DockStyle.Fill; }
            pane.Controls.Clear();
            var back = new Button { Text = "◀  Back", Height = 36, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
            back.Click += (s, e) => Visible = false;
            foreach (var c in new[] { back }.Concat(Items.Select(i => i.CreateView()))) { pane.Controls.Add(c); c.BringToFront(); }
            pane.SendToBack();
            ShowSelected();
            Visible = true;
            BringToFront();
        }
        void ShowSelected()
        {
            foreach (var tab in Items.OfType<BackstageViewTabItem>().Where(t => t.ContentControl != null))
            {
                tab.ContentControl.Visible = tab == selected;
                if (tab == selected) { tab.ContentControl.Dock = DockStyle.Fill; tab.ContentControl.BringToFront(); }
            }
            foreach (Control c in pane.Controls) if (c.Tag is BackstageViewTabItem) c.BackColor = c.Tag == selected ? Color.RoyalBlue : Color.SteelBlue;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    // The ribbon designer imports this namespace; no gallery is used.
    static class GalleryNamespace { }
}
