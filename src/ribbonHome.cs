/*
 * A DevExpress ribbon main window, declared as a partial class, that holds ribbon pages, groups
 * and bar buttons, a tabbed MDI manager, several list boxes, a combo box, an alert control and a
 * folder browser, along with a few string, flag and counter fields. Its constructor first builds
 * the designer controls and then sets up a background worker, so that long-running work can run
 * off the UI thread.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;

namespace IOREG
{
    public partial class ribbonHome : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        frmspc.wmireg wmi;
        string retv;
        string dmvsrk;
        string crk;
        bool dmv = true;
        private int cnt = 1;
        bool up = false;
        string popurl;
        /// <summary>
        /// Unlike the controls below, this worker is created in the constructor rather than by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_oWorker;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbon_master;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barbtn_inward;
        private DevExpress.XtraBars.BarButtonItem barbtn_outward;
        private DevExpress.XtraBars.BarButtonItem barButton_outward;
        private DevExpress.XtraBars.BarButtonItem barbtn_division;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barbtn_inwardreg;
        private DevExpress.XtraBars.BarButtonItem barbtn_outwardreg;
        private DevExpress.XtraBars.BarButtonItem barbtn_summaryreport;
        private DevExpress.XtraBars.BarButtonItem barbtn_settings;
        private DevExpress.XtraBars.BarButtonItem barbtn_backup;
        private DevExpress.XtraBars.BarButtonItem barbtn_about;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem barbtn_update;
        private System.Windows.Forms.ListBox pg;
        private System.Windows.Forms.ComboBox drf;
        private System.Windows.Forms.ListBox procn;
        private System.Windows.Forms.ListBox yg;
        private System.Windows.Forms.ListBox dbl;
        private System.Windows.Forms.ListBox newdb;
        private System.Windows.Forms.ListBox ListBox4;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem barbtn_qhelp;
        private DevExpress.XtraBars.BarButtonItem barbtn_v_help;
        private DevExpress.XtraBars.BarButtonItem barbtn_store;
        private DevExpress.XtraBars.BarButtonItem barbtn_buy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonRegister;
        private DevExpress.XtraBars.BarButtonItem bar_backup;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraBars.BarButtonItem barbtn_chat;
        private DevExpress.XtraBars.BarButtonItem barbtn_profile;
        private DevExpress.XtraBars.BarButtonItem barButtonSMSEmail;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private System.ComponentModel.IContainer components = null;
       
        
        /// <summary>
        /// The constructor calls InitializeComponent first and only then creates the worker and
        /// attaches its handler. Nothing here starts the worker; it runs only when RunWorkerAsync
        /// is called on it.
        /// </summary>
        public ribbonHome()
        {
           
            InitializeComponent();
            this.m_oWorker = new System.ComponentModel.BackgroundWorker();
            // DoWork runs on a thread-pool thread, so m_oWorker_DoWork must not touch this form's
            // controls directly. UI updates have to go through Invoke or the worker's
            // ProgressChanged and RunWorkerCompleted events.
            this.m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorker_DoWork);
            // With this set, CancelAsync can be called without raising InvalidOperationException.
            // It only sets CancellationPending, which the DoWork handler has to check in order to
            // stop early.
            this.m_oWorker.WorkerSupportsCancellation = true;
        }

       


    }
}
