/*
 * Edits the company profile and saves it to the profile table. Load reads the first profile row,
 * if any, into the fields and remembers its id. Save checks the edit permission and then inserts
 * when no row was found or updates the remembered row. After a successful save it copies the
 * values into dbop's shared fields for the rest of the program.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>
    /// The company profile: the single profile row, whose e-mail and phone are the "From Party"
    /// addresses of the notices.
    /// </summary>
    public class profile : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private TextEdit txt_company;
        private TextEdit txt_website;
        private TextEdit txt_email;
        private TextEdit txt_phone;
        private MemoEdit txt_address;
        private SimpleButton btnsave;
        private SimpleButton btncancel;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        /// <summary>
        /// Zero means no profile row was read on load, which makes Save insert instead of update.
        /// </summary>
        private int profileid = 0;

        public profile()
        {
            InitializeComponent();
        }

        private void profile_Load(object sender, EventArgs e)
        {
            // Every row is read but only the first is used; with none, the fields stay empty and
            // profileid stays 0.
            OleDbCommand cmd = dbop.SetCommand("select * from profile");
            DataTable dt = dbop.GetTable();
            if (dt.Rows.Count > 0)
            {
                profileid = (int)dt.Rows[0]["id"];
                // ToString turns a database null into an empty string for each field.
                txt_company.EditValue = dt.Rows[0]["company"].ToString();
                txt_website.EditValue = dt.Rows[0]["website"].ToString();
                txt_email.EditValue = dt.Rows[0]["email"].ToString();
                txt_phone.EditValue = dt.Rows[0]["phone"].ToString();
                txt_address.EditValue = dt.Rows[0]["address"].ToString();
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Checked before any command is built, so a refused user changes nothing.
            if (!dbop.checkpermission("Profile Master", "edit"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to change profile !", IOREG.Properties.Resources.Error32x32);
                return;
            }
            OleDbCommand cmd;
            if (profileid == 0)
            {
                cmd = dbop.SetCommand("insert into profile (company,website,email,phone,address) values (?,?,?,?,?)");
            }
            else
            {
                cmd = dbop.SetCommand("update profile set company=?,website=?,email=?,phone=?,address=? where id=?");
            }
            // Parameters are positional, so they follow the column order of both statements.
            dbop.AddInParameter(cmd, "@company", OleDbType.VarChar, txt_company.Text);
            dbop.AddInParameter(cmd, "@website", OleDbType.VarChar, txt_website.Text);
            dbop.AddInParameter(cmd, "@email", OleDbType.VarChar, txt_email.Text);
            dbop.AddInParameter(cmd, "@phone", OleDbType.VarChar, txt_phone.Text);
            // LongVarChar because the address comes from a multi-line memo.
            dbop.AddInParameter(cmd, "@address", OleDbType.LongVarChar, txt_address.Text);
            if (profileid != 0)
            {
                // Added last because the id fills the trailing where id=? of the update.
                dbop.AddInParameter(cmd, "@id", OleDbType.Integer, profileid);
            }
            if (dbop.dml())
            {
                // Copies the saved values into dbop so other forms see them without re-reading the
                // table.
                dbop.company = txt_company.Text;
                dbop.website = txt_website.Text;
                dbop.email = txt_email.Text;
                dbop.phone = txt_phone.Text;
                dbop.address = txt_address.Text;
                alertControl1.Show(this, "Telderel", "Profile successfully saved.", IOREG.Properties.Resources.info_32x32);
                this.Close();
            }
            else
            {
                // On failure the form stays open with the typed values, so the user can try again.
                MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupControl1 = new GroupControl();
            this.txt_company = new TextEdit();
            this.txt_website = new TextEdit();
            this.txt_email = new TextEdit();
            this.txt_phone = new TextEdit();
            this.txt_address = new MemoEdit();
            this.btnsave = new SimpleButton();
            this.btncancel = new SimpleButton();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            string[] captions = { "Company", "Website", "E-mail", "Phone", "Address" };
            BaseEdit[] edits = { this.txt_company, this.txt_website, this.txt_email, this.txt_phone, this.txt_address };
            for (int i = 0; i < edits.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(12, 33 + i * 30);
                label.Text = captions[i];
                edits[i].Location = new Point(100, 30 + i * 30);
                edits[i].Width = 300;
                edits[i].TabIndex = i;
                this.groupControl1.Controls.Add(label);
                this.groupControl1.Controls.Add(edits[i]);
            }
            this.btnsave.Location = new Point(190, 216);
            this.btnsave.Size = new Size(100, 26);
            this.btnsave.TabIndex = 5;
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.btncancel.Location = new Point(300, 216);
            this.btncancel.Size = new Size(100, 26);
            this.btncancel.TabIndex = 6;
            this.btncancel.Text = "Cancel";
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            this.groupControl1.Controls.Add(this.btnsave);
            this.groupControl1.Controls.Add(this.btncancel);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = "Company Profile";
            this.ClientSize = new Size(420, 256);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Profile";
            this.Load += new EventHandler(this.profile_Load);
        }
    }
}
