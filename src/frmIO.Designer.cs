using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace IOREG
{
    public partial class frmIO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The entry form: the number, date and division on top, the party details on the left,
        /// the ten extra fields and the attachment on the right, Save and Cancel below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainentry_panel = new GroupControl();
            this.panelControl1 = new PanelControl();
            this.txt_no = new TextEdit();
            this.txt_in1 = new TextEdit();
            this.txt_in2 = new TextEdit();
            this.lbl_incap = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.inward_date = new DateEdit();
            this.labelControl3 = new LabelControl();
            this.cmb_division = new LookUpEdit();
            this.panel_basic = new GroupControl();
            this.lbl_person = new LabelControl();
            this.cmb_atten = new ComboBoxEdit();
            this.labelControl4 = new LabelControl();
            this.cmb_receiver = new ComboBoxEdit();
            this.labelControl5 = new LabelControl();
            this.cmb_company = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.cmb_address = new MemoEdit();
            this.labelControl7 = new LabelControl();
            this.cmb_city = new ComboBoxEdit();
            this.labelControl8 = new LabelControl();
            this.cmb_from = new ComboBoxEdit();
            this.labelControl10 = new LabelControl();
            this.cmb_content = new ComboBoxEdit();
            this.labelControl11 = new LabelControl();
            this.cmb_delitype = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.txt_mbno = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txt_email = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.cmb_note = new MemoEdit();
            this.groupControl1 = new GroupControl();
            this.lbl1 = new LabelControl();
            this.lbl2 = new LabelControl();
            this.lbl3 = new LabelControl();
            this.lbl4 = new LabelControl();
            this.lbl5 = new LabelControl();
            this.lbl6 = new LabelControl();
            this.lbl7 = new LabelControl();
            this.lbl8 = new LabelControl();
            this.lbl9 = new LabelControl();
            this.lbl10 = new LabelControl();
            this.cmb_ext1 = new ComboBoxEdit();
            this.cmb_ext2 = new ComboBoxEdit();
            this.cmb_ext3 = new ComboBoxEdit();
            this.cmb_ext4 = new ComboBoxEdit();
            this.cmb_ext5 = new ComboBoxEdit();
            this.cmb_ext6 = new ComboBoxEdit();
            this.cmb_ext7 = new ComboBoxEdit();
            this.cmb_ext8 = new ComboBoxEdit();
            this.cmb_ext9 = new ComboBoxEdit();
            this.cmb_ext10 = new ComboBoxEdit();
            this.groupControl2 = new GroupControl();
            this.pictureEdit1 = new PictureEdit();
            this.btn_browse = new SimpleButton();
            this.btn_attach = new DropDownButton();
            this.btnpreview = new SimpleButton();
            this.btnScan = new SimpleButton();
            this.btnsave = new SimpleButton();
            this.btncancel = new SimpleButton();
            this.openFileDialog1 = new OpenFileDialog();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.popupMenu1 = new PopupMenu(this.components);
            this.barButtonPDF = new BarButtonItem();
            this.barButtonImage = new BarButtonItem();
            this.mainentry_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // number, date and division
            // 
            this.lbl_incap.Location = new Point(10, 11);
            this.lbl_incap.Text = "* Inward No.";
            this.txt_in1.Location = new Point(120, 8);
            this.txt_in1.Size = new Size(70, 22);
            this.txt_in1.TabIndex = 10;
            this.txt_in2.Location = new Point(195, 8);
            this.txt_in2.Size = new Size(90, 22);
            this.txt_in2.TabIndex = 0;
            this.txt_in2.KeyPress += new KeyPressEventHandler(this.txt_in2_KeyPress);
            this.txt_no.Location = new Point(290, 8);
            this.txt_no.Size = new Size(50, 22);
            this.txt_no.TabIndex = 11;
            this.labelControl16.Location = new Point(370, 11);
            this.labelControl16.Text = "Date";
            this.inward_date.Location = new Point(410, 8);
            this.inward_date.Size = new Size(130, 22);
            this.inward_date.TabIndex = 1;
            this.inward_date.KeyPress += new KeyPressEventHandler(this.inward_date_KeyPress);
            this.labelControl3.Location = new Point(570, 11);
            this.labelControl3.Text = "* Division";
            this.cmb_division.Location = new Point(650, 8);
            this.cmb_division.Size = new Size(220, 22);
            this.cmb_division.TabIndex = 2;
            this.cmb_division.EditValueChanged += new System.EventHandler(this.cmb_division_EditValueChanged);
            this.cmb_division.KeyPress += new KeyPressEventHandler(this.cmb_division_KeyPress);
            this.panelControl1.Controls.AddRange(new Control[] { this.lbl_incap, this.txt_in1, this.txt_in2, this.txt_no, this.labelControl16, this.inward_date, this.labelControl3, this.cmb_division });
            this.panelControl1.Location = new Point(10, 26);
            this.panelControl1.Size = new Size(960, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // party details
            // 
            this.lbl_person.Text = "* Receiver Person";
            this.labelControl4.Text = "Party Person";
            this.labelControl5.Text = "Company";
            this.labelControl6.Text = "Address";
            this.labelControl7.Text = "City";
            this.labelControl8.Text = "From / Destination";
            this.labelControl10.Text = "Document / Parcel";
            this.labelControl11.Text = "Delivery Type";
            this.labelControl1.Text = "Mobile No.";
            this.labelControl2.Text = "E-mail";
            this.labelControl15.Text = "Note";
            this.cmb_address.Size = new Size(310, 48);
            this.cmb_note.Size = new Size(310, 48);
            Control[] basicLabels = { this.lbl_person, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7, this.labelControl8, this.labelControl10, this.labelControl11, this.labelControl1, this.labelControl2, this.labelControl15 };
            Control[] basicEdits = { this.cmb_atten, this.cmb_receiver, this.cmb_company, this.cmb_address, this.cmb_city, this.cmb_from, this.cmb_content, this.cmb_delitype, this.txt_mbno, this.txt_email, this.cmb_note };
            int y = 28;
            for (int i = 0; i < basicEdits.Length; i++)
            {
                basicLabels[i].Location = new Point(10, y + 3);
                basicEdits[i].Location = new Point(145, y);
                basicEdits[i].Width = 310;
                basicEdits[i].TabIndex = i;
                y += basicEdits[i].Height + 8;
            }
            this.cmb_atten.KeyPress += new KeyPressEventHandler(this.cmb_atten_KeyPress);
            this.cmb_receiver.KeyPress += new KeyPressEventHandler(this.cmb_receiver_KeyPress);
            this.cmb_company.KeyPress += new KeyPressEventHandler(this.cmb_company_KeyPress);
            this.cmb_city.KeyPress += new KeyPressEventHandler(this.cmb_city_KeyPress);
            this.cmb_from.KeyPress += new KeyPressEventHandler(this.cmb_from_KeyPress);
            this.cmb_content.KeyPress += new KeyPressEventHandler(this.cmb_content_KeyPress);
            this.cmb_delitype.KeyPress += new KeyPressEventHandler(this.cmb_delitype_KeyPress);
            this.txt_mbno.KeyPress += new KeyPressEventHandler(this.txt_mbno_KeyPress);
            this.txt_email.KeyPress += new KeyPressEventHandler(this.txt_email_KeyPress);
            this.panel_basic.Controls.AddRange(basicLabels);
            this.panel_basic.Controls.AddRange(basicEdits);
            this.panel_basic.Location = new Point(10, 72);
            this.panel_basic.Size = new Size(470, y + 6);
            this.panel_basic.TabIndex = 1;
            this.panel_basic.Text = "Party Detail";
            // 
            // extra fields
            // 
            Control[] extLabels = { this.lbl1, this.lbl2, this.lbl3, this.lbl4, this.lbl5, this.lbl6, this.lbl7, this.lbl8, this.lbl9, this.lbl10 };
            ComboBoxEdit[] extEdits = { this.cmb_ext1, this.cmb_ext2, this.cmb_ext3, this.cmb_ext4, this.cmb_ext5, this.cmb_ext6, this.cmb_ext7, this.cmb_ext8, this.cmb_ext9, this.cmb_ext10 };
            KeyPressEventHandler[] extKeys = { this.cmb_ext1_KeyPress, this.cmb_ext2_KeyPress, this.cmb_ext3_KeyPress, this.cmb_ext4_KeyPress, this.cmb_ext5_KeyPress, this.cmb_ext6_KeyPress, this.cmb_ext7_KeyPress, this.cmb_ext8_KeyPress, this.cmb_ext9_KeyPress, this.cmb_ext10_KeyPress };
            for (int i = 0; i < extEdits.Length; i++)
            {
                extLabels[i].Location = new Point(10, 31 + i * 30);
                extEdits[i].Location = new Point(150, 28 + i * 30);
                extEdits[i].Width = 310;
                extEdits[i].TabIndex = i;
                extEdits[i].KeyPress += extKeys[i];
            }
            this.groupControl1.Controls.AddRange(extLabels);
            this.groupControl1.Controls.AddRange(extEdits);
            this.groupControl1.Location = new Point(490, 72);
            this.groupControl1.Size = new Size(480, 330);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Extra Fields";
            // 
            // attachment
            // 
            this.pictureEdit1.Location = new Point(10, 26);
            this.pictureEdit1.Size = new Size(140, 110);
            this.pictureEdit1.EditValueChanged += new System.EventHandler(this.pictureEdit1_EditValueChanged);
            this.btn_browse.Location = new Point(165, 28);
            this.btn_browse.Size = new Size(95, 26);
            this.btn_browse.TabIndex = 0;
            this.btn_browse.Text = "Browse";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            this.btn_attach.DropDownControl = this.popupMenu1;
            this.btn_attach.Location = new Point(165, 62);
            this.btn_attach.MenuManager = this.barManager1;
            this.btn_attach.Size = new Size(95, 26);
            this.btn_attach.TabIndex = 1;
            this.btn_attach.Text = "Attach";
            this.btn_attach.Click += new System.EventHandler(this.btn_attach_Click);
            this.btnpreview.Location = new Point(270, 28);
            this.btnpreview.Size = new Size(95, 26);
            this.btnpreview.TabIndex = 2;
            this.btnpreview.Text = "Preview";
            this.btnpreview.Click += new System.EventHandler(this.btnpreview_Click);
            this.btnScan.Location = new Point(270, 62);
            this.btnScan.Size = new Size(95, 26);
            this.btnScan.TabIndex = 3;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            this.groupControl2.Controls.AddRange(new Control[] { this.pictureEdit1, this.btn_browse, this.btn_attach, this.btnpreview, this.btnScan });
            this.groupControl2.Location = new Point(490, 408);
            this.groupControl2.Size = new Size(480, 146);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Attachment";
            this.barButtonPDF.Caption = "PDF";
            this.barButtonPDF.Id = 0;
            this.barButtonPDF.ItemClick += new ItemClickEventHandler(this.barButtonPDF_ItemClick);
            this.barButtonImage.Caption = "Image";
            this.barButtonImage.Id = 1;
            this.barButtonImage.ItemClick += new ItemClickEventHandler(this.barButtonImage_ItemClick);
            this.barManager1.Form = this;
            this.barManager1.DockControls.AddRange(new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.barManager1.Items.AddRange(new BarItem[] { this.barButtonPDF, this.barButtonImage });
            this.barManager1.MaxItemId = 2;
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.AddItems(new BarItem[] { this.barButtonPDF, this.barButtonImage });
            // 
            // Save, Cancel
            // 
            this.btnsave.Location = new Point(770, 566);
            this.btnsave.Size = new Size(95, 28);
            this.btnsave.TabIndex = 4;
            this.btnsave.Text = "Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            this.btncancel.Location = new Point(875, 566);
            this.btncancel.Size = new Size(95, 28);
            this.btncancel.TabIndex = 5;
            this.btncancel.Text = "Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // required: the number, the person and the division
            // 
            foreach (Control required in new Control[] { this.txt_in2, this.cmb_atten, this.cmb_division })
            {
                ConditionValidationRule rule = new ConditionValidationRule();
                rule.ConditionOperator = ConditionOperator.IsNotBlank;
                rule.ErrorText = "Require !";
                rule.ErrorType = ErrorType.Critical;
                this.dxValidationProvider1.SetValidationRule(required, rule);
            }
            this.mainentry_panel.Controls.AddRange(new Control[] { this.panelControl1, this.panel_basic, this.groupControl1, this.groupControl2, this.btnsave, this.btncancel });
            this.mainentry_panel.Dock = DockStyle.Fill;
            this.mainentry_panel.Text = "New Inward";
            // 
            // frmIO
            // 
            this.ClientSize = new Size(980, 604);
            this.Controls.Add(this.mainentry_panel);
            this.Controls.AddRange(new Control[] { this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Name = "frmIO";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Inward / Outward Entry";
            this.FormClosing += new FormClosingEventHandler(this.frmIO_FormClosing);
            this.Load += new System.EventHandler(this.frmIO_Load);
            this.mainentry_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
