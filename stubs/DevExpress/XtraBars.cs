// Stand-in for DevExpress.XtraBars: bar items with ItemClick, the bar manager, popup menus, popup
// containers, the skin gallery item and the alert window, built on Windows Forms menus and forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal event Action Changed;
        protected void OnChanged() { Changed?.Invoke(); }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick()
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this)));
        }
    }


    public class BarButtonItem : BarItem
    {
    }

    public class BarItems : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> items) { base.AddRange(items); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(); DockControls = new List<BarDockControl>(); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items, shown at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        readonly List<BarItem> items = new List<BarItem>();
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public void AddItems(BarItem[] list)
        {
            items.AddRange(list);
        }
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            strip = new ContextMenuStrip();
            foreach (BarItem item in items)
            {
                // As in the ribbon, only Never hides an item, so OnlyInCustomizing items are
                // listed at run time too.
                if (item.Visibility == BarItemVisibility.Never) continue;
                BarItem target = item;
                var menuItem = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled };
                menuItem.Click += (s, e) => target.PerformClick();
                strip.Items.Add(menuItem);
            }
            strip.Show(screenPoint);
        }
        public void HidePopup()
        {
            if (strip != null) { strip.Close(); strip.Dispose(); strip = null; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing)
        {
            if (disposing) HidePopup();
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel of controls that ShowPopup shows over its form at a screen point, until HidePopup.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public PopupControlContainer() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// The panel is only made visible over its parent. It does not close on a click elsewhere,
        /// as the DevExpress popup does by default, so the caller must call HidePopup.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            Control owner = Parent ?? (Control)FindForm();
            Location = owner == null ? screenPoint : owner.PointToClient(screenPoint);
            Visible = true;
            BringToFront();
        }
        public void HidePopup()
        {
            Visible = false;
        }
        public bool IsPopupOpen { get { return Visible; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The ribbon's skin gallery: a list of skin names; choosing one raises GalleryItemClick.</summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        public static readonly string[] SkinNames = { "Office 2010 Silver", "Office 2010 Blue", "Office 2010 Black", "Office 2013 White", "Summer", "Xmas (Blue)", "Visual Studio 2010", "Black", "Blue" };
        public event GalleryItemClickEventHandler GalleryItemClick;
        public void OnGalleryItemClick(string caption)
        {
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(new GalleryItem { Caption = caption }));
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }

    /// <summary>Shows short notices in small windows at the bottom right that close by themselves.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public bool AllowHotTrack { get; set; }
        public bool AutoHeight { get; set; }
        public bool ShowPinButton { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public void Show(Form owner, string caption, string text, Image image)
        {
            // The owner and the other settings (colours, hot tracking, pin button, showing effect)
            // are ignored, and every notice closes after a fixed 3000 ms.
            var form = new AlertForm(caption, text, image, AppearanceCaption.Font, AppearanceText.Font, 3000);
            form.Show();
        }
    }

    public class AlertForm : Form
    {
        readonly Timer timer;
        public AlertForm(string caption, string text, Image image, Font captionFont, Font textFont, int delay)
        {
            Caption = caption;
            AlertText = text;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = caption;
            ClientSize = new Size(320, 90);
            var picture = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(8, 8), Size = new Size(36, 36) };
            var title = new Label { Text = caption, Font = captionFont ?? new Font(Font, FontStyle.Bold), Location = new Point(52, 8), Size = new Size(260, 24) };
            var body = new Label { Text = text, Font = textFont ?? Font, Location = new Point(52, 34), Size = new Size(260, 50) };
            Controls.AddRange(new Control[] { picture, title, body });
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Every notice goes to the same corner of the primary screen, so notices shown
            // together lie on top of each other, unlike DevExpress, which stacks them.
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            timer = new Timer { Interval = Math.Max(delay, 500) };
            timer.Tick += (s, e) => { timer.Stop(); Close(); };
            timer.Start();
        }
        public string Caption { get; private set; }
        public string AlertText { get; private set; }
        protected override bool ShowWithoutActivation { get { return true; } }
        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
