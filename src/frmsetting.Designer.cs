using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace IOREG
{
    public partial class frmsetting : DevExpress.XtraEditors.XtraForm
    {
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;

        /// <summary>
        /// Three tabs: users and their rights, the extra field captions, and the data tab (flush and
        /// backup schedule).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.main_panel = new GroupControl();
            this.btn3 = new SimpleButton();
            this.main_tab1 = new DevExpress.XtraTab.XtraTabControl();
            this.user_tabpage = new DevExpress.XtraTab.XtraTabPage();
            this.extrafield_tabpage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gp1 = new GroupControl();
            this.gp2 = new GroupControl();
            this.gp3 = new GroupControl();
            this.gp4 = new GroupControl();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.groupControl3 = new GroupControl();
            this.labelControl21 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.txt_uid = new TextEdit();
            this.txt_pwd1 = new TextEdit();
            this.txt_pwd2 = new TextEdit();
            this.btn1 = new SimpleButton();
            this.btn2 = new SimpleButton();
            this.btn4 = new SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.check1 = new RepositoryItemCheckEdit();
            this.check2 = new RepositoryItemCheckEdit();
            this.check3 = new RepositoryItemCheckEdit();
            this.check4 = new RepositoryItemCheckEdit();
            this.check5 = new RepositoryItemCheckEdit();
            this.check6 = new RepositoryItemCheckEdit();
            this.check7 = new RepositoryItemCheckEdit();
            this.check8 = new RepositoryItemCheckEdit();
            this.in_txt1 = new TextEdit();
            this.in_txt2 = new TextEdit();
            this.in_txt3 = new TextEdit();
            this.in_txt4 = new TextEdit();
            this.in_txt5 = new TextEdit();
            this.in_txt6 = new TextEdit();
            this.in_txt7 = new TextEdit();
            this.in_txt8 = new TextEdit();
            this.in_txt9 = new TextEdit();
            this.in_txt10 = new TextEdit();
            this.out_txt1 = new TextEdit();
            this.out_txt2 = new TextEdit();
            this.out_txt3 = new TextEdit();
            this.out_txt4 = new TextEdit();
            this.out_txt5 = new TextEdit();
            this.out_txt6 = new TextEdit();
            this.out_txt7 = new TextEdit();
            this.out_txt8 = new TextEdit();
            this.out_txt9 = new TextEdit();
            this.out_txt10 = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.labelControl26 = new LabelControl();
            this.labelControl27 = new LabelControl();
            this.labelControl28 = new LabelControl();
            this.cmb_type = new ComboBoxEdit();
            this.txt_fdate = new DateEdit();
            this.txt_tdate = new DateEdit();
            this.btn_flush = new SimpleButton();
            this.btn_flushdemo = new SimpleButton();
            this.chk_flush = new CheckEdit();
            this.cmb_backup = new ComboBoxEdit();
            this.txt_days = new TextEdit();
            this.btn_backup = new SimpleButton();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.popupMenu1 = new PopupMenu(this.components);
            this.btnedit = new BarButtonItem();
            this.btndelete = new BarButtonItem();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            this.dxValidationProvider2 = new DXValidationProvider(this.components);
            this.dxValidationProvider3 = new DXValidationProvider(this.components);
            this.dxValidationProvider4 = new DXValidationProvider(this.components);
            this.main_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // users and rights
            // 
            this.labelControl21.Location = new Point(12, 33);
            this.labelControl21.Text = "* User ID";
            this.labelControl22.Location = new Point(12, 63);
            this.labelControl22.Text = "* Password";
            this.labelControl23.Location = new Point(12, 93);
            this.labelControl23.Text = "* Confirm Password";
            this.txt_uid.Location = new Point(140, 30);
            this.txt_uid.Size = new Size(170, 22);
            this.txt_uid.TabIndex = 0;
            this.txt_uid.KeyPress += new KeyPressEventHandler(this.txt_uid_KeyPress);
            this.txt_pwd1.Location = new Point(140, 60);
            this.txt_pwd1.Properties.PasswordChar = '*';
            this.txt_pwd1.Size = new Size(170, 22);
            this.txt_pwd1.TabIndex = 1;
            this.txt_pwd1.KeyPress += new KeyPressEventHandler(this.txt_pwd1_KeyPress);
            this.txt_pwd2.Location = new Point(140, 90);
            this.txt_pwd2.Properties.PasswordChar = '*';
            this.txt_pwd2.Size = new Size(170, 22);
            this.txt_pwd2.TabIndex = 2;
            this.txt_pwd2.KeyPress += new KeyPressEventHandler(this.txt_pwd2_KeyPress);
            this.btn2.Location = new Point(140, 122);
            this.btn2.Size = new Size(80, 26);
            this.btn2.TabIndex = 3;
            this.btn2.Text = "Save";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            this.btn1.Location = new Point(230, 122);
            this.btn1.Size = new Size(80, 26);
            this.btn1.TabIndex = 4;
            this.btn1.Text = "New";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            this.gp1.Controls.AddRange(new Control[] { this.labelControl21, this.labelControl22, this.labelControl23, this.txt_uid, this.txt_pwd1, this.txt_pwd2, this.btn2, this.btn1 });
            this.gp1.Location = new Point(6, 6);
            this.gp1.Size = new Size(330, 160);
            this.gp1.Text = "User";
            this.check6.ValueChecked = "1";
            this.check6.ValueUnchecked = "0";
            this.check6.CheckStateChanged += new System.EventHandler(this.check6_CheckStateChanged);
            this.check7.ValueChecked = "1";
            this.check7.ValueUnchecked = "0";
            this.check7.CheckStateChanged += new System.EventHandler(this.check7_CheckStateChanged);
            this.check8.ValueChecked = "1";
            this.check8.ValueUnchecked = "0";
            this.check8.CheckStateChanged += new System.EventHandler(this.check8_CheckStateChanged);
            this.gridColumn11.Caption = "User ID";
            this.gridColumn11.FieldName = "userid";
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn8.Caption = "Summary Report";
            this.gridColumn8.ColumnEdit = this.check6;
            this.gridColumn8.FieldName = "summary_report";
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn9.Caption = "Setting";
            this.gridColumn9.ColumnEdit = this.check7;
            this.gridColumn9.FieldName = "setting";
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn10.Caption = "Backup";
            this.gridColumn10.ColumnEdit = this.check8;
            this.gridColumn10.FieldName = "backup";
            this.gridColumn10.VisibleIndex = 3;
            this.gridView2.Columns.AddRange(new GridColumn[] { this.gridColumn11, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView2_RowClick);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.check6, this.check7, this.check8 });
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new Point(6, 172);
            this.groupControl3.Size = new Size(330, 250);
            this.groupControl3.Text = "Users (right click: edit, delete)";
            CheckColumns(new RepositoryItemCheckEdit[] { this.check1, this.check2, this.check3, this.check4, this.check5 },
                new GridColumn[] { this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 },
                new string[] { "per_view", "per_add", "per_edit", "per_delete", "per_print" },
                new string[] { "View", "Add", "Edit", "Delete", "Print" });
            this.check1.CheckStateChanged += new System.EventHandler(this.check1_CheckStateChanged);
            this.check2.CheckStateChanged += new System.EventHandler(this.check2_CheckStateChanged);
            this.check3.CheckStateChanged += new System.EventHandler(this.check3_CheckStateChanged);
            this.check4.CheckStateChanged += new System.EventHandler(this.check4_CheckStateChanged);
            this.check5.CheckStateChanged += new System.EventHandler(this.check5_CheckStateChanged);
            this.gridColumn2.Caption = "Module";
            this.gridColumn2.FieldName = "module_name";
            this.gridColumn2.VisibleIndex = 0;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 });
            this.gridView1.GridControl = this.grid1;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.MainView = this.gridView1;
            this.grid1.RepositoryItems.AddRange(new RepositoryItem[] { this.check1, this.check2, this.check3, this.check4, this.check5 });
            this.gp2.Controls.Add(this.grid1);
            this.gp2.Location = new Point(342, 6);
            this.gp2.Size = new Size(520, 416);
            this.gp2.Text = "Rights of the user clicked";
            this.user_tabpage.Controls.AddRange(new Control[] { this.gp1, this.groupControl3, this.gp2 });
            this.user_tabpage.Text = "Users and Rights";
            this.btnedit.Caption = "Edit";
            this.btnedit.Id = 0;
            this.btnedit.ItemClick += new ItemClickEventHandler(this.btnedit_ItemClick);
            this.btndelete.Caption = "Delete";
            this.btndelete.Id = 1;
            this.btndelete.ItemClick += new ItemClickEventHandler(this.btndelete_ItemClick);
            this.barManager1.Form = this;
            this.barManager1.DockControls.AddRange(new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.barManager1.Items.AddRange(new BarItem[] { this.btnedit, this.btndelete });
            this.barManager1.MaxItemId = 2;
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.AddItems(new BarItem[] { this.btnedit, this.btndelete });
            // 
            // extra field captions
            // 
            TextEdit[] inTexts = { this.in_txt1, this.in_txt2, this.in_txt3, this.in_txt4, this.in_txt5, this.in_txt6, this.in_txt7, this.in_txt8, this.in_txt9, this.in_txt10 };
            TextEdit[] outTexts = { this.out_txt1, this.out_txt2, this.out_txt3, this.out_txt4, this.out_txt5, this.out_txt6, this.out_txt7, this.out_txt8, this.out_txt9, this.out_txt10 };
            LabelControl[] inLabels = { this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7, this.labelControl8, this.labelControl9, this.labelControl10 };
            LabelControl[] outLabels = { this.labelControl11, this.labelControl12, this.labelControl13, this.labelControl14, this.labelControl15, this.labelControl16, this.labelControl17, this.labelControl18, this.labelControl19, this.labelControl20 };
            KeyPressEventHandler[] inKeys = { this.in_txt1_KeyPress, this.in_txt2_KeyPress, this.in_txt3_KeyPress, this.in_txt4_KeyPress, this.in_txt5_KeyPress, this.in_txt6_KeyPress, this.in_txt7_KeyPress, this.in_txt8_KeyPress, this.in_txt9_KeyPress, this.in_txt10_KeyPress };
            KeyPressEventHandler[] outKeys = { this.out_txt1_KeyPress, this.out_txt2_KeyPress, this.out_txt3_KeyPress, this.out_txt4_KeyPress, this.out_txt5_KeyPress, this.out_txt6_KeyPress, this.out_txt7_KeyPress, this.out_txt8_KeyPress, this.out_txt9_KeyPress, this.out_txt10_KeyPress };
            for (int i = 0; i < 10; i++)
            {
                inLabels[i].Location = new Point(12, 33 + i * 30);
                inLabels[i].Text = "Extra Field " + (i + 1);
                inTexts[i].Location = new Point(120, 30 + i * 30);
                inTexts[i].Size = new Size(270, 22);
                inTexts[i].TabIndex = i;
                inTexts[i].KeyPress += inKeys[i];
                outLabels[i].Location = new Point(12, 33 + i * 30);
                outLabels[i].Text = "Extra Field " + (i + 1);
                outTexts[i].Location = new Point(120, 30 + i * 30);
                outTexts[i].Size = new Size(270, 22);
                outTexts[i].TabIndex = i;
                outTexts[i].KeyPress += outKeys[i];
            }
            this.gp3.Controls.AddRange(inLabels);
            this.gp3.Controls.AddRange(inTexts);
            this.gp3.Location = new Point(6, 6);
            this.gp3.Size = new Size(410, 340);
            this.gp3.TabIndex = 0;
            this.gp3.Text = "Inward Extra Field Captions";
            this.gp4.Controls.AddRange(outLabels);
            this.gp4.Controls.AddRange(outTexts);
            this.gp4.Location = new Point(426, 6);
            this.gp4.Size = new Size(410, 340);
            this.gp4.TabIndex = 1;
            this.gp4.Text = "Outward Extra Field Captions";
            this.btn4.Location = new Point(736, 356);
            this.btn4.Size = new Size(100, 28);
            this.btn4.TabIndex = 2;
            this.btn4.Text = "Save";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            this.extrafield_tabpage.Controls.AddRange(new Control[] { this.gp3, this.gp4, this.btn4 });
            this.extrafield_tabpage.Text = "Extra Fields";
            // 
            // flush data and backup schedule
            // 
            this.labelControl26.Location = new Point(12, 33);
            this.labelControl26.Text = "Entry Type";
            this.cmb_type.Location = new Point(110, 30);
            this.cmb_type.Properties.Items.AddRange(new object[] { "Inward", "Outward" });
            this.cmb_type.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_type.Size = new Size(150, 22);
            this.cmb_type.TabIndex = 0;
            this.labelControl24.Location = new Point(12, 63);
            this.labelControl24.Text = "* From Date";
            this.txt_fdate.Location = new Point(110, 60);
            this.txt_fdate.Size = new Size(150, 22);
            this.txt_fdate.TabIndex = 1;
            this.txt_fdate.KeyPress += new KeyPressEventHandler(this.txt_fdate_KeyPress);
            this.labelControl25.Location = new Point(12, 93);
            this.labelControl25.Text = "* To Date";
            this.txt_tdate.Location = new Point(110, 90);
            this.txt_tdate.Size = new Size(150, 22);
            this.txt_tdate.TabIndex = 2;
            this.txt_tdate.KeyPress += new KeyPressEventHandler(this.txt_tdate_KeyPress);
            this.btn_flush.Location = new Point(110, 122);
            this.btn_flush.Size = new Size(150, 26);
            this.btn_flush.TabIndex = 3;
            this.btn_flush.Text = "Flush Data";
            this.btn_flush.Click += new System.EventHandler(this.btn_flush_Click);
            this.btn_flushdemo.Location = new Point(110, 156);
            this.btn_flushdemo.Size = new Size(150, 26);
            this.btn_flushdemo.TabIndex = 4;
            this.btn_flushdemo.Text = "Flush Demo Data";
            this.btn_flushdemo.Click += new System.EventHandler(this.btn_flushdemo_Click);
            this.groupControl1.Controls.AddRange(new Control[] { this.labelControl26, this.cmb_type, this.labelControl24, this.txt_fdate, this.labelControl25, this.txt_tdate, this.btn_flush, this.btn_flushdemo });
            this.groupControl1.Location = new Point(6, 6);
            this.groupControl1.Size = new Size(300, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Flush Data";
            this.chk_flush.Location = new Point(12, 30);
            this.chk_flush.Properties.Caption = "Auto Backup on closing";
            this.chk_flush.Properties.ValueChecked = "1";
            this.chk_flush.Properties.ValueUnchecked = "0";
            this.chk_flush.Size = new Size(250, 22);
            this.chk_flush.TabIndex = 0;
            this.chk_flush.CheckedChanged += new System.EventHandler(this.chk_flush_CheckedChanged);
            this.chk_flush.KeyPress += new KeyPressEventHandler(this.chk_flush_KeyPress);
            this.labelControl27.Location = new Point(12, 63);
            this.labelControl27.Text = "Backup";
            this.cmb_backup.Enabled = false;
            this.cmb_backup.Location = new Point(110, 60);
            this.cmb_backup.Properties.Items.AddRange(new object[] { "Daily", "Weekly", "Monthly", "Yearly", "Custom" });
            this.cmb_backup.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_backup.Size = new Size(150, 22);
            this.cmb_backup.TabIndex = 1;
            this.cmb_backup.SelectedIndexChanged += new System.EventHandler(this.cmb_backup_SelectedIndexChanged);
            this.cmb_backup.KeyPress += new KeyPressEventHandler(this.cmb_backup_KeyPress);
            this.labelControl28.Location = new Point(12, 93);
            this.labelControl28.Text = "* Days";
            this.txt_days.Enabled = false;
            this.txt_days.Location = new Point(110, 90);
            this.txt_days.Size = new Size(150, 22);
            this.txt_days.TabIndex = 2;
            this.btn_backup.Location = new Point(110, 122);
            this.btn_backup.Size = new Size(150, 26);
            this.btn_backup.TabIndex = 3;
            this.btn_backup.Text = "Save Schedule";
            this.btn_backup.Click += new System.EventHandler(this.btn_backup_Click);
            this.groupControl2.Controls.AddRange(new Control[] { this.chk_flush, this.labelControl27, this.cmb_backup, this.labelControl28, this.txt_days, this.btn_backup });
            this.groupControl2.Location = new Point(316, 6);
            this.groupControl2.Size = new Size(300, 200);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Backup Schedule";
            this.xtraTabPage1.Controls.AddRange(new Control[] { this.groupControl1, this.groupControl2 });
            this.xtraTabPage1.Text = "Data";
            // 
            // required fields
            // 
            Require(this.dxValidationProvider2, this.txt_uid, this.txt_pwd1);
            CompareAgainstControlValidationRule compareAgainstControlValidationRule1 = new CompareAgainstControlValidationRule();
            compareAgainstControlValidationRule1.CompareControlOperator = CompareControlOperator.Equals;
            compareAgainstControlValidationRule1.Control = this.txt_pwd1;
            compareAgainstControlValidationRule1.ErrorText = "Password and Confirm Password do not match !";
            compareAgainstControlValidationRule1.ErrorType = ErrorType.Critical;
            this.dxValidationProvider2.SetValidationRule(this.txt_pwd2, compareAgainstControlValidationRule1);
            Require(this.dxValidationProvider3, this.txt_fdate, this.txt_tdate);
            Require(this.dxValidationProvider4, this.txt_days);
            // 
            // main_panel
            // 
            this.main_tab1.Dock = DockStyle.Fill;
            this.main_tab1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.user_tabpage, this.extrafield_tabpage, this.xtraTabPage1 });
            this.main_tab1.SelectedTabPage = this.user_tabpage;
            this.btn3.Dock = DockStyle.Bottom;
            this.btn3.Text = "Close";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            this.main_panel.Controls.Add(this.main_tab1);
            this.main_panel.Controls.Add(this.btn3);
            this.main_panel.Dock = DockStyle.Fill;
            this.main_panel.Text = "Settings";
            // 
            // frmsetting
            // 
            this.ClientSize = new Size(880, 500);
            this.Controls.Add(this.main_panel);
            this.Controls.AddRange(new Control[] { this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Name = "frmsetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.FormClosing += new FormClosingEventHandler(this.frmsetting_FormClosing);
            this.Load += new System.EventHandler(this.frmsetting_Load);
            this.main_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void CheckColumns(RepositoryItemCheckEdit[] checks, GridColumn[] columns, string[] fields, string[] captions)
        {
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].ValueChecked = "1";
                checks[i].ValueUnchecked = "0";
                columns[i].Caption = captions[i];
                columns[i].ColumnEdit = checks[i];
                columns[i].FieldName = fields[i];
                columns[i].VisibleIndex = i + 1;
            }
        }

        private static void Require(DXValidationProvider provider, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                ConditionValidationRule rule = new ConditionValidationRule();
                rule.ConditionOperator = ConditionOperator.IsNotBlank;
                rule.ErrorText = "Require !";
                rule.ErrorType = ErrorType.Critical;
                provider.SetValidationRule(control, rule);
            }
        }
    }
}
