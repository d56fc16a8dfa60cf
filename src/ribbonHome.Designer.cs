using System.Windows.Forms;
using DevExpress.XtraBars;

namespace IOREG
{
    public partial class ribbonHome : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the ribbon: one page (ribbon_master) with the master, report, settings and help
        /// groups, each item wired to its handler. barbtn_outward has no handler of its own, so it
        /// is not shown. The licence list boxes are created hidden and empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbon_master = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barbtn_inward = new BarButtonItem();
            this.barbtn_outward = new BarButtonItem();
            this.barButton_outward = new BarButtonItem();
            this.barbtn_division = new BarButtonItem();
            this.barbtn_profile = new BarButtonItem();
            this.barbtn_inwardreg = new BarButtonItem();
            this.barbtn_outwardreg = new BarButtonItem();
            this.barbtn_summaryreport = new BarButtonItem();
            this.barbtn_settings = new BarButtonItem();
            this.barButtonSMSEmail = new BarButtonItem();
            this.barbtn_backup = new BarButtonItem();
            this.bar_backup = new BarButtonItem();
            this.skinRibbonGalleryBarItem2 = new SkinRibbonGalleryBarItem();
            this.barbtn_qhelp = new BarButtonItem();
            this.barbtn_v_help = new BarButtonItem();
            this.barbtn_chat = new BarButtonItem();
            this.barbtn_store = new BarButtonItem();
            this.barbtn_buy = new BarButtonItem();
            this.barButtonRegister = new BarButtonItem();
            this.barbtn_update = new BarButtonItem();
            this.barbtn_about = new BarButtonItem();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.pg = new ListBox();
            this.drf = new ComboBox();
            this.procn = new ListBox();
            this.yg = new ListBox();
            this.dbl = new ListBox();
            this.newdb = new ListBox();
            this.ListBox4 = new ListBox();
            this.ribbonControl1.BeginInit();
            this.SuspendLayout();
            // 
            // items
            // 
            this.barbtn_inward.Caption = "Inward Master";
            this.barbtn_inward.Name = "barbtn_inward";
            this.barbtn_inward.ItemClick += new ItemClickEventHandler(this.barbtn_inward_ItemClick);
            this.barbtn_outward.Caption = "Outward";
            this.barbtn_outward.Name = "barbtn_outward";
            this.barbtn_outward.Visibility = BarItemVisibility.Never;
            this.barButton_outward.Caption = "Outward Master";
            this.barButton_outward.Name = "barButton_outward";
            this.barButton_outward.ItemClick += new ItemClickEventHandler(this.barButton_outward_ItemClick);
            this.barbtn_division.Caption = "Division Master";
            this.barbtn_division.Name = "barbtn_division";
            this.barbtn_division.ItemClick += new ItemClickEventHandler(this.barbtn_division_ItemClick);
            this.barbtn_profile.Caption = "Profile";
            this.barbtn_profile.Name = "barbtn_profile";
            this.barbtn_profile.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barbtn_inwardreg.Caption = "Inward Register";
            this.barbtn_inwardreg.Name = "barbtn_inwardreg";
            this.barbtn_inwardreg.ItemClick += new ItemClickEventHandler(this.barbtn_inwardreg_ItemClick);
            this.barbtn_outwardreg.Caption = "Outward Register";
            this.barbtn_outwardreg.Name = "barbtn_outwardreg";
            this.barbtn_outwardreg.ItemClick += new ItemClickEventHandler(this.barbtn_outwardreg_ItemClick);
            this.barbtn_summaryreport.Caption = "Summary Report";
            this.barbtn_summaryreport.Name = "barbtn_summaryreport";
            this.barbtn_summaryreport.ItemClick += new ItemClickEventHandler(this.barbtn_summaryreport_ItemClick);
            this.barbtn_settings.Caption = "Settings";
            this.barbtn_settings.Name = "barbtn_settings";
            this.barbtn_settings.ItemClick += new ItemClickEventHandler(this.barbtn_settings_ItemClick);
            this.barButtonSMSEmail.Caption = "SMS/E-mail";
            this.barButtonSMSEmail.Name = "barButtonSMSEmail";
            this.barButtonSMSEmail.ItemClick += new ItemClickEventHandler(this.barButtonSMSEmail_ItemClick);
            this.barbtn_backup.Caption = "Data Backup";
            this.barbtn_backup.Name = "barbtn_backup";
            this.barbtn_backup.ItemClick += new ItemClickEventHandler(this.barbtn_backup_ItemClick);
            this.bar_backup.Caption = "Backup";
            this.bar_backup.Name = "bar_backup";
            this.bar_backup.ItemClick += new ItemClickEventHandler(this.bar_backup_ItemClick);
            this.skinRibbonGalleryBarItem2.Caption = "Skins";
            this.skinRibbonGalleryBarItem2.Name = "skinRibbonGalleryBarItem2";
            this.skinRibbonGalleryBarItem2.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinRibbonGalleryBarItem2_GalleryItemClick);
            this.barbtn_qhelp.Caption = "Quick Help";
            this.barbtn_qhelp.Name = "barbtn_qhelp";
            this.barbtn_qhelp.ItemClick += new ItemClickEventHandler(this.barbtn_qhelp_ItemClick);
            this.barbtn_v_help.Caption = "Video Help";
            this.barbtn_v_help.Name = "barbtn_v_help";
            this.barbtn_v_help.ItemClick += new ItemClickEventHandler(this.barbtn_v_help_ItemClick);
            this.barbtn_chat.Caption = "Live Chat";
            this.barbtn_chat.Name = "barbtn_chat";
            this.barbtn_chat.ItemClick += new ItemClickEventHandler(this.barbtn_chat_ItemClick);
            this.barbtn_store.Caption = "Store";
            this.barbtn_store.Name = "barbtn_store";
            this.barbtn_store.ItemClick += new ItemClickEventHandler(this.barbtn_store_ItemClick);
            this.barbtn_buy.Caption = "Buy Now";
            this.barbtn_buy.Name = "barbtn_buy";
            this.barbtn_buy.ItemClick += new ItemClickEventHandler(this.barbtn_buy_ItemClick);
            this.barButtonRegister.Caption = "Register";
            this.barButtonRegister.Name = "barButtonRegister";
            this.barButtonRegister.ItemClick += new ItemClickEventHandler(this.barButtonRegister_ItemClick);
            this.barbtn_update.Caption = "Update";
            this.barbtn_update.Name = "barbtn_update";
            this.barbtn_update.ItemClick += new ItemClickEventHandler(this.barbtn_update_ItemClick);
            this.barbtn_about.Caption = "About";
            this.barbtn_about.Name = "barbtn_about";
            this.barbtn_about.ItemClick += new ItemClickEventHandler(this.barbtn_about_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new BarItem[] {
            this.barbtn_inward, this.barbtn_outward, this.barButton_outward, this.barbtn_division, this.barbtn_profile,
            this.barbtn_inwardreg, this.barbtn_outwardreg, this.barbtn_summaryreport, this.barbtn_settings,
            this.barButtonSMSEmail, this.barbtn_backup, this.bar_backup, this.skinRibbonGalleryBarItem2,
            this.barbtn_qhelp, this.barbtn_v_help, this.barbtn_chat, this.barbtn_store, this.barbtn_buy,
            this.barButtonRegister, this.barbtn_update, this.barbtn_about});
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.ApplicationButtonText = "IOREG";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbon_master });
            this.ribbonControl1.ApplicationButtonClick += new System.EventHandler(this.ribbonControl1_ApplicationButtonClick);
            this.ribbon_master.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1, this.ribbonPageGroup2, this.ribbonPageGroup3, this.ribbonPageGroup5});
            this.ribbon_master.Name = "ribbon_master";
            this.ribbon_master.Text = "Home";
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtn_inward);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtn_outward);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButton_outward);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtn_division);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtn_profile);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Master";
            this.ribbonPageGroup2.ItemLinks.Add(this.barbtn_inwardreg);
            this.ribbonPageGroup2.ItemLinks.Add(this.barbtn_outwardreg);
            this.ribbonPageGroup2.ItemLinks.Add(this.barbtn_summaryreport);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Registers";
            this.ribbonPageGroup3.ItemLinks.Add(this.barbtn_settings);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonSMSEmail);
            this.ribbonPageGroup3.ItemLinks.Add(this.barbtn_backup);
            this.ribbonPageGroup3.ItemLinks.Add(this.bar_backup);
            this.ribbonPageGroup3.ItemLinks.Add(this.skinRibbonGalleryBarItem2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Settings";
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_qhelp);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_v_help);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_chat);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_store);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_buy);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonRegister);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_update);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtn_about);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Help";
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // the licence list boxes: hidden and empty
            // 
            this.pg.Name = "pg";
            this.pg.Visible = false;
            this.drf.Name = "drf";
            this.drf.Visible = false;
            this.procn.Name = "procn";
            this.procn.Visible = false;
            this.yg.Name = "yg";
            this.yg.Visible = false;
            this.dbl.Name = "dbl";
            this.dbl.Visible = false;
            this.newdb.Name = "newdb";
            this.newdb.Visible = false;
            this.ListBox4.Name = "ListBox4";
            this.ListBox4.Visible = false;
            // 
            // ribbonHome
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.AddRange(new Control[] { this.pg, this.drf, this.procn, this.yg, this.dbl, this.newdb, this.ListBox4 });
            this.IsMdiContainer = true;
            this.Name = "ribbonHome";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IOREG - Inward Outward Register";
            this.Load += new System.EventHandler(this.ribbonHome_Load);
            this.FormClosing += new FormClosingEventHandler(this.ribbonHome_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.ribbonHome_FormClosed);
            this.ribbonControl1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
