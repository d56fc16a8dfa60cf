// Stand-in for DevExpress.XtraSplashScreen, DevExpress.XtraTabbedMdi and DevExpress.XtraRichEdit:
// the wait window shown while work runs, the manager of the main window's MDI children, and a
// rich text box.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time; ShowForm while one is shown throws, as the real one does.</summary>
    public static class SplashScreenManager
    {
        static Form shown;
        public static bool IsSplashFormVisible { get { return shown != null && !shown.IsDisposed; } }
        public static void ShowForm(Type formType)
        {
            if (IsSplashFormVisible) throw new InvalidOperationException("Splash Form has already been displayed.");
            shown = (Form)Activator.CreateInstance(formType);
            shown.StartPosition = FormStartPosition.CenterScreen;
            shown.ShowInTaskbar = false;
            shown.TopMost = true;
            shown.Show();
            shown.Refresh();
        }
        public static void CloseForm()
        {
            if (!IsSplashFormVisible) return;
            Form form = shown;
            shown = null;
            form.Close();
            form.Dispose();
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Keeps the MDI children of its parent; they open inside the main window.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
    }
}
