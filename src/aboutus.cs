/*
 * Shows fixed name, version and maker labels in a dialog that can't be resized, with a Close
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>The program's name, version and maker.</summary>
    public class aboutus : XtraForm
    {
        private LabelControl lbl_name;
        private LabelControl lbl_version;
        private LabelControl lbl_company;
        private SimpleButton btnclose;

        public aboutus()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The name label's 14-point bold font keeps the form's own font family.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_name = new LabelControl();
            this.lbl_version = new LabelControl();
            this.lbl_company = new LabelControl();
            this.btnclose = new SimpleButton();
            this.lbl_name.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lbl_name.Location = new Point(20, 20);
            this.lbl_name.Text = "IOREG - Inward Outward Register";
            this.lbl_version.Location = new Point(20, 58);
            this.lbl_version.Text = "Version 10.0";
            this.lbl_company.Location = new Point(20, 82);
            this.lbl_company.Text = "Telderel";
            this.btnclose.Location = new Point(290, 116);
            this.btnclose.Size = new Size(90, 28);
            this.btnclose.Text = "Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.ClientSize = new Size(400, 160);
            this.Controls.AddRange(new Control[] { this.lbl_name, this.lbl_version, this.lbl_company, this.btnclose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About IOREG";
        }
    }
}
