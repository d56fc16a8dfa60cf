using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The demo dialog: the demo notice with Continue Demo and Exit, the online and offline
        /// pages switched by their two buttons, the web and mail links, and the "how to register"
        /// and "how to buy" popups shown when the pointer rests on their labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new GroupControl();
            this.lblmsg1 = new LabelControl();
            this.lblmsg2 = new LabelControl();
            this.btnonline = new SimpleButton();
            this.btnoffline = new SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOnline = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageOffline = new DevExpress.XtraTab.XtraTabPage();
            this.label7 = new Label();
            this.TextBox8 = new TextEdit();
            this.label8 = new Label();
            this.TextBox12 = new TextEdit();
            this.label9 = new Label();
            this.TextBox14 = new TextEdit();
            this.checkEdit2 = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.Label2 = new Label();
            this.TextBox10 = new TextEdit();
            this.label3 = new Label();
            this.TextBox13 = new TextEdit();
            this.label4 = new Label();
            this.TextBox17 = new TextEdit();
            this.label5 = new Label();
            this.TextBox19 = new TextEdit();
            this.label6 = new Label();
            this.TextBox21 = new TextEdit();
            this.Label15 = new Label();
            this.Label17 = new Label();
            this.textEdit1 = new TextEdit();
            this.CheckBox1 = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.btn7 = new SimpleButton();
            this.btn10 = new SimpleButton();
            this.btndemo = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.lblregister = new LabelControl();
            this.lblbuy = new LabelControl();
            this.lblmiweb = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.label10 = new Label();
            this.label11 = new Label();
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.panelControl3 = new PanelControl();
            this.panelControl5 = new PanelControl();
            this.webBrowser1 = new WebBrowser();
            this.popupregister = new DevExpress.XtraBars.PopupControlContainer();
            this.groupControl2 = new GroupControl();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.btn_close1 = new SimpleButton();
            this.popupbuy = new DevExpress.XtraBars.PopupControlContainer();
            this.groupControl3 = new GroupControl();
            this.richEditControl2 = new DevExpress.XtraRichEdit.RichEditControl();
            this.lblmail = new LabelControl();
            this.lblbuynow = new LabelControl();
            this.lblproducts = new LabelControl();
            this.btn_close2 = new SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxValidationProvider2 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.timer1 = new Timer(this.components);
            this.pg = new ListBox();
            this.drf = new ComboBox();
            this.procn = new ListBox();
            this.yg = new ListBox();
            this.dbl = new ListBox();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // the notice, the page buttons and the pages
            // 
            this.lblmsg1.Location = new Point(14, 30);
            this.lblmsg1.Text = "You are using the demo version of IOREG.";
            this.lblmsg2.Location = new Point(14, 50);
            this.lblmsg2.Text = "The demo can be used 25 times; register for the full version.";
            this.panelControl2.Controls.AddRange(new Control[] { this.lblmsg1, this.lblmsg2 });
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Height = 76;
            this.btnonline.Image = global::IOREG.Properties.Resources.ONW;
            this.btnonline.Location = new Point(14, 84);
            this.btnonline.Size = new Size(130, 44);
            this.btnonline.Text = "Online";
            this.btnonline.Click += new System.EventHandler(this.btnonline_Click);
            this.btnonline.MouseHover += new System.EventHandler(this.btnonline_MouseHover);
            this.btnoffline.Image = global::IOREG.Properties.Resources.OFFO;
            this.btnoffline.Location = new Point(150, 84);
            this.btnoffline.Size = new Size(130, 44);
            this.btnoffline.Text = "Offline";
            this.btnoffline.Click += new System.EventHandler(this.btnoffline_Click);
            this.btnoffline.MouseHover += new System.EventHandler(this.btnonline_MouseHover);
            Label[] onlineLabels = { this.label7, this.label8, this.label9 };
            TextEdit[] onlineTexts = { this.TextBox8, this.TextBox12, this.TextBox14 };
            string[] onlineCaptions = { "Name", "E-mail", "Mobile No." };
            for (int i = 0; i < onlineTexts.Length; i++)
            {
                onlineLabels[i].Location = new Point(10, 15 + i * 30);
                onlineLabels[i].Size = new Size(110, 20);
                onlineLabels[i].Text = onlineCaptions[i];
                onlineTexts[i].Location = new Point(125, 12 + i * 30);
                onlineTexts[i].Size = new Size(260, 22);
            }
            this.checkEdit2.Location = new Point(125, 102);
            this.checkEdit2.Properties.Caption = "I accept the";
            this.checkEdit2.Size = new Size(100, 22);
            this.labelControl1.Cursor = Cursors.Hand;
            this.labelControl1.ForeColor = Color.Blue;
            this.labelControl1.Location = new Point(228, 105);
            this.labelControl1.Text = "terms and conditions";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            this.panelControl1.Controls.AddRange(onlineLabels);
            this.panelControl1.Controls.AddRange(onlineTexts);
            this.panelControl1.Controls.AddRange(new Control[] { this.checkEdit2, this.labelControl1 });
            this.panelControl1.Dock = DockStyle.Fill;
            this.xtraTabPageOnline.Controls.Add(this.panelControl1);
            this.xtraTabPageOnline.Text = "Online";
            Label[] offlineLabels = { this.Label2, this.label3, this.label4, this.label5, this.label6, this.Label15 };
            TextEdit[] offlineTexts = { this.TextBox10, this.TextBox13, this.TextBox17, this.TextBox19, this.TextBox21, this.textEdit1 };
            string[] offlineCaptions = { "Name", "E-mail", "Mobile No.", "Company", "City", "Country" };
            for (int i = 0; i < offlineTexts.Length; i++)
            {
                offlineLabels[i].Location = new Point(10, 15 + i * 30);
                offlineLabels[i].Size = new Size(110, 20);
                offlineLabels[i].Text = offlineCaptions[i];
                offlineTexts[i].Location = new Point(125, 12 + i * 30);
                offlineTexts[i].Size = new Size(260, 22);
            }
            this.CheckBox1.Location = new Point(125, 192);
            this.CheckBox1.Properties.Caption = "I accept the";
            this.CheckBox1.Size = new Size(100, 22);
            this.labelControl2.Cursor = Cursors.Hand;
            this.labelControl2.ForeColor = Color.Blue;
            this.labelControl2.Location = new Point(228, 195);
            this.labelControl2.Text = "terms and conditions";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            this.Label17.Location = new Point(10, 220);
            this.Label17.Size = new Size(380, 20);
            this.Label17.Text = "Send these details to the sales office by e-mail.";
            this.panelControl5.Controls.AddRange(offlineLabels);
            this.panelControl5.Controls.AddRange(offlineTexts);
            this.panelControl5.Controls.AddRange(new Control[] { this.CheckBox1, this.labelControl2, this.Label17 });
            this.panelControl5.Dock = DockStyle.Fill;
            this.xtraTabPageOffline.Controls.Add(this.panelControl5);
            this.xtraTabPageOffline.Text = "Offline";
            this.xtraTabControl1.Location = new Point(14, 134);
            this.xtraTabControl1.Size = new Size(420, 280);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageOnline, this.xtraTabPageOffline });
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOnline;
            this.btn7.Location = new Point(14, 420);
            this.btn7.Size = new Size(130, 28);
            this.btn7.Text = "Register Online";
            this.btn10.Location = new Point(14, 420);
            this.btn10.Size = new Size(130, 28);
            this.btn10.Text = "Register Offline";
            this.btn10.Visible = false;
            // 
            // the links and the popups
            // 
            this.labelControl5.Location = new Point(450, 84);
            this.labelControl5.Text = "Need help?";
            this.lblregister.Cursor = Cursors.Hand;
            this.lblregister.ForeColor = Color.Blue;
            this.lblregister.Location = new Point(450, 108);
            this.lblregister.Text = "How to register?";
            this.lblregister.MouseHover += new System.EventHandler(this.lblregister_MouseHover);
            this.lblbuy.Cursor = Cursors.Hand;
            this.lblbuy.ForeColor = Color.Blue;
            this.lblbuy.Location = new Point(450, 132);
            this.lblbuy.Text = "How to buy?";
            this.lblbuy.MouseHover += new System.EventHandler(this.lblbuy_MouseHover);
            this.lblmiweb.Cursor = Cursors.Hand;
            this.lblmiweb.ForeColor = Color.Blue;
            this.lblmiweb.Location = new Point(450, 156);
            this.lblmiweb.Text = "www.telderel.example";
            this.lblmiweb.Click += new System.EventHandler(this.lblmiweb_Click);
            this.label10.Location = new Point(450, 190);
            this.label10.Size = new Size(200, 20);
            this.label10.Text = "Telderel";
            this.label11.Location = new Point(450, 212);
            this.label11.Size = new Size(200, 20);
            this.label11.Text = "Inward Outward Register";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            this.webBrowser1.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.webBrowser1);
            this.panelControl3.Location = new Point(450, 240);
            this.panelControl3.Size = new Size(200, 174);
            this.richEditControl1.Dock = DockStyle.Fill;
            this.richEditControl1.ReadOnly = true;
            this.richEditControl1.Text = "Fill in the online page and press Register Online, or fill in the offline page and send it to the sales office.";
            this.btn_close1.Dock = DockStyle.Bottom;
            this.btn_close1.Text = "Close";
            this.btn_close1.Click += new System.EventHandler(this.btn_close1_Click);
            this.groupControl2.Controls.Add(this.richEditControl1);
            this.groupControl2.Controls.Add(this.btn_close1);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Text = "How to register?";
            this.popupregister.Controls.Add(this.groupControl2);
            this.popupregister.Manager = this.barManager1;
            this.popupregister.Size = new Size(300, 180);
            this.richEditControl2.Dock = DockStyle.Fill;
            this.richEditControl2.ReadOnly = true;
            this.richEditControl2.Text = "Buy the full edition from the web store, or write to the sales office.";
            this.lblbuynow.Cursor = Cursors.Hand;
            this.lblbuynow.Dock = DockStyle.Bottom;
            this.lblbuynow.ForeColor = Color.Blue;
            this.lblbuynow.Text = "Buy Now";
            this.lblbuynow.Click += new System.EventHandler(this.lblbuynow_Click);
            this.lblproducts.Cursor = Cursors.Hand;
            this.lblproducts.Dock = DockStyle.Bottom;
            this.lblproducts.ForeColor = Color.Blue;
            this.lblproducts.Text = "Our products";
            this.lblproducts.Click += new System.EventHandler(this.lblproducts_Click);
            this.lblmail.Cursor = Cursors.Hand;
            this.lblmail.Dock = DockStyle.Bottom;
            this.lblmail.ForeColor = Color.Blue;
            this.lblmail.Text = "sales@telderel.example";
            this.lblmail.Click += new System.EventHandler(this.lblmail_Click);
            this.btn_close2.Dock = DockStyle.Bottom;
            this.btn_close2.Text = "Close";
            this.btn_close2.Click += new System.EventHandler(this.btn_close2_Click);
            this.groupControl3.Controls.AddRange(new Control[] { this.richEditControl2, this.lblmail, this.lblproducts, this.lblbuynow, this.btn_close2 });
            this.groupControl3.Dock = DockStyle.Fill;
            this.groupControl3.Text = "How to buy?";
            this.popupbuy.Controls.Add(this.groupControl3);
            this.popupbuy.Manager = this.barManager1;
            this.popupbuy.Size = new Size(300, 220);
            this.barManager1.Form = this;
            this.barManager1.DockControls.AddRange(new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            // 
            // Continue Demo, Exit
            // 
            this.btndemo.Location = new Point(320, 460);
            this.btndemo.Size = new Size(120, 30);
            this.btndemo.Text = "Continue Demo";
            this.btndemo.Click += new System.EventHandler(this.btndemo_Click);
            this.simpleButton1.Location = new Point(450, 460);
            this.simpleButton1.Size = new Size(90, 30);
            this.simpleButton1.Text = "Exit";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Location = new Point(550, 460);
            this.simpleButton2.Size = new Size(90, 30);
            this.simpleButton2.Text = "Later";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.pg.Visible = false;
            this.drf.Visible = false;
            this.procn.Visible = false;
            this.yg.Visible = false;
            this.dbl.Visible = false;
            this.groupControl1.Controls.AddRange(new Control[] { this.btnonline, this.btnoffline, this.xtraTabControl1, this.btn7, this.btn10,
                this.labelControl5, this.lblregister, this.lblbuy, this.lblmiweb, this.label10, this.label11, this.panelControl3,
                this.btndemo, this.simpleButton1, this.simpleButton2, this.panelControl2 });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = "IOREG - Demo Version";
            // 
            // frmspc
            // 
            this.ClientSize = new Size(670, 510);
            this.Controls.Add(this.groupControl1);
            this.Controls.AddRange(new Control[] { this.popupregister, this.popupbuy, this.pg, this.drf, this.procn, this.yg, this.dbl });
            this.Controls.AddRange(new Control[] { this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmspc";
            this.Text = "IOREG";
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
