// Stand-in for DevExpress.XtraTab: the tab control and its pages, over Windows Forms' TabControl.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            // Only this appearance's font reaches the control, and the control never reads
            // AppearancePage, whereas DevExpress applies both to the tabs.
            Appearance = new AppearanceObject(a => { if (a.Font != null) Font = a.Font; });
            AppearancePage = new PageAppearance();
        }
        public new AppearanceObject Appearance { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }
}
