// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon window, its pages, groups, application
// button and status bar. Each page is a tab; each group a box of buttons for its items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItem
    {
        public string Caption { get; set; }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        internal event Action Changed;
        public RibbonPageGroup() { ItemLinks = new RibbonItemLinks(() => Changed?.Invoke()); }
        public string Text { get; set; }
        public string Name { get; set; }
        public RibbonItemLinks ItemLinks { get; private set; }
    }

    /// <summary>
    /// Only this Add rebuilds the ribbon. Links removed, inserted or cleared through the List
    /// methods stay on screen until some other change rebuilds it, unlike DevExpress, where the
    /// ribbon follows every change to its links.
    /// </summary>
    public class RibbonItemLinks : List<BarItemLink>
    {
        readonly Action changed;
        internal RibbonItemLinks(Action changed) { this.changed = changed; }
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            base.Add(link);
            changed();
            return link;
        }
    }

    public class RibbonPage : Component
    {
        internal event Action Changed;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public string Text { get; set; }
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }
        internal void OnChanged() { Changed?.Invoke(); }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup group)
        {
            base.Add(group);
            group.Changed += page.OnChanged;
            page.OnChanged();
        }
        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups) Add(group);
        }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        /// <summary>
        /// This Add is declared new rather than overridden, so the rebuild hook is skipped when the
        /// collection is used as a plain List. Removing a page neither unhooks it nor rebuilds the
        /// ribbon, while DevExpress tracks every change.
        /// </summary>
        public new void Add(RibbonPage page)
        {
            base.Add(page);
            page.Changed += ribbon.Rebuild;
            ribbon.Rebuild();
        }
        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages) Add(page);
        }
    }

    /// <summary>
    /// The ribbon: an application button and one tab per page, each group a box holding a button
    /// (or, for the skin gallery, a list) per item link. Item changes (Enabled, Visibility,
    /// Caption) show at once.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly Button applicationButton = new Button { Dock = DockStyle.Left, Width = 64, Text = "File", FlatStyle = FlatStyle.Flat };
        int initializing;
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 136;
            Pages = new RibbonPageCollection(this);
            Items = new BarItems();
            Controls.Add(tabs);
            Controls.Add(applicationButton);
            applicationButton.Click += (s, e) => ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
        }
        public RibbonPageCollection Pages { get; private set; }
        public BarItems Items { get; private set; }
        public string ApplicationButtonText { get { return applicationButton.Text; } set { applicationButton.Text = value; } }
        public event EventHandler ApplicationButtonClick;
        public void BeginInit() { initializing++; }
        public void EndInit() { initializing--; Rebuild(); }

        internal void Rebuild()
        {
            if (initializing > 0) return;
            int selected = tabs.SelectedIndex;
            tabs.SuspendLayout();
            foreach (TabPage old in tabs.TabPages) old.Dispose();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                var tab = new TabPage(page.Text);
                var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    // Items stand in three rows, column after column, as small ribbon buttons do.
                    var box = new GroupBox { Text = group.Text, Height = 104 };
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true };
                    int width = 12, column = 0, rows = 0;
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        Control control = CreateControl(link.Item);
                        buttons.Controls.Add(control);
                        if (link.Item.Visibility == BarItemVisibility.Never) continue;
                        column = Math.Max(column, control.GetPreferredSize(Size.Empty).Width + control.Margin.Horizontal);
                        if (++rows == 3) { width += column; column = 0; rows = 0; }
                    }
                    box.Width = Math.Max(width + column, 80);
                    box.Controls.Add(buttons);
                    row.Controls.Add(box);
                }
                tab.Controls.Add(row);
                tabs.TabPages.Add(tab);
            }
            if (selected >= 0 && selected < tabs.TabPages.Count) tabs.SelectedIndex = selected;
            tabs.ResumeLayout();
        }

        static Control CreateControl(BarItem item)
        {
            var gallery = item as SkinRibbonGalleryBarItem;
            if (gallery != null)
            {
                var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150, Name = item.Name };
                list.Items.AddRange(SkinRibbonGalleryBarItem.SkinNames);
                list.SelectedItem = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
                // Choosing a skin only raises GalleryItemClick, so the skin changes only if a
                // handler sets UserLookAndFeel.Default.SkinName. The DevExpress gallery applies
                // the chosen skin itself.
                list.SelectionChangeCommitted += (s, e) => gallery.OnGalleryItemClick((string)list.SelectedItem);
                return list;
            }
            var button = new Button
            {
                Name = item.Name,
                Text = item.Caption,
                Image = item.LargeGlyph ?? item.Glyph,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,
                MinimumSize = new Size(60, 24),
                Margin = new Padding(3, 1, 3, 1),
                FlatStyle = FlatStyle.Flat
            };
            button.FlatAppearance.BorderSize = 0;
            Action sync = () =>
            {
                button.Text = item.Caption;
                button.Enabled = item.Enabled;
                // Only Never hides a button, so OnlyInCustomizing items show at run time, unlike
                // DevExpress, which shows them only while the ribbon is being customized.
                button.Visible = item.Visibility != BarItemVisibility.Never;
            };
            sync();
            item.Changed += sync;
            button.Disposed += (s, e) => item.Changed -= sync;
            button.Click += (s, e) => item.PerformClick();
            return button;
        }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; }
        public RibbonControl Ribbon { get; set; }
    }
}
