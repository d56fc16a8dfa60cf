// Stand-in for DevExpress (DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.Skins): the
// appearance, look-and-feel and skin members IOREG calls, over plain Windows Forms. No registry
// serves DevExpress, so these are written from IOREG's own calls.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly Action changed;
        HorzAlignment hAlignment;
        public TextOptions(Action changed) { this.changed = changed; }
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; changed?.Invoke(); } }
        /// <summary>
        /// WordWrap is only stored and triggers no apply, so it changes nothing here, while
        /// DevExpress wraps or clips the text by it.
        /// </summary>
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font and colours of a part of a control; a font set here is applied to the owner.</summary>
    public class AppearanceObject
    {
        readonly Action<AppearanceObject> apply;
        Font font;
        Color foreColor, backColor;
        public AppearanceObject() : this(null) { }
        public AppearanceObject(Action<AppearanceObject> apply)
        {
            this.apply = apply;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(() => apply?.Invoke(this));
        }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font; } set { font = value; apply?.Invoke(this); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; apply?.Invoke(this); } }
        public Color BackColor { get { return backColor; } set { backColor = value; apply?.Invoke(this); } }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        string skinName = "Office 2010 Silver";
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public event EventHandler StyleChanged;
        public string SkinName
        {
            get { return skinName; }
            set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); }
        }
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>The colour a skin gives the window background; unknown names keep the system colour.</summary>
        public static Color SkinColor(string skin)
        {
            string s = (skin ?? "").ToLowerInvariant();
            if (s.Contains("black") || s.Contains("dark") || s == "vs2010") return Color.FromArgb(200, 204, 214);
            if (s.Contains("blue") || s.Contains("xmas")) return Color.FromArgb(214, 228, 245);
            if (s.Contains("summer")) return Color.FromArgb(247, 235, 205);
            if (s.Contains("2013")) return Color.White;
            return SystemColors.Control;
        }
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged()
        {
            UserLookAndFeel.Default.SkinName = UserLookAndFeel.Default.SkinName;
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing, so form title bars and borders keep the system look, while DevExpress then
        /// paints them in the skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}
