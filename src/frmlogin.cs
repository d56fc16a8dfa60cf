/*
 * Checks a user id and password against user_mst; on a match it stores the row's id in dbop.uid
 * and closes with DialogResult.OK, while Cancel closes through the button's DialogResult.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>
    /// Asks for the user id and password and checks them against user_mst; on success dbop.uid
    /// holds that user's id and the dialog answers OK.
    /// </summary>
    public class frmlogin : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txt_uid;
        private TextEdit txt_pwd;
        private SimpleButton btn_login;
        private SimpleButton btn_cancel;

        public frmlogin()
        {
            InitializeComponent();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            // Only the user id is trimmed; the password is checked and sent exactly as typed.
            if (txt_uid.Text.Trim() == "" || txt_pwd.Text == "")
            {
                MessageBox.Show("Please enter user id and password.", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            OleDbCommand cmd = dbop.SetCommand("select id from user_mst where userid=? and `password`=?");
            dbop.AddInParameter(cmd, "@userid", OleDbType.VarChar, txt_uid.Text.Trim());
            dbop.AddInParameter(cmd, "@password", OleDbType.VarChar, txt_pwd.Text);
            DataTable dt = dbop.GetTable();
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Invalid user id or password.", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Only the password is cleared, so the user id stays for another try.
                txt_pwd.EditValue = "";
                txt_pwd.Focus();
                return;
            }
            // If several rows match, only the first row's id is kept; DialogResult is set before
            // Close so the caller sees OK.
            dbop.uid = dt.Rows[0]["id"].ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txt_uid = new TextEdit();
            this.txt_pwd = new TextEdit();
            this.btn_login = new SimpleButton();
            this.btn_cancel = new SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Text = "User ID";
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Text = "Password";
            this.txt_uid.Location = new System.Drawing.Point(100, 20);
            this.txt_uid.Size = new System.Drawing.Size(180, 22);
            this.txt_uid.TabIndex = 0;
            this.txt_pwd.Location = new System.Drawing.Point(100, 52);
            this.txt_pwd.Size = new System.Drawing.Size(180, 22);
            this.txt_pwd.Properties.PasswordChar = '*';
            this.txt_pwd.TabIndex = 1;
            this.btn_login.Location = new System.Drawing.Point(100, 90);
            this.btn_login.Size = new System.Drawing.Size(85, 28);
            this.btn_login.TabIndex = 2;
            this.btn_login.Text = "Login";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(195, 90);
            this.btn_cancel.Size = new System.Drawing.Size(85, 28);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "Cancel";
            this.AcceptButton = this.btn_login;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(310, 135);
            this.Controls.AddRange(new Control[] { this.labelControl1, this.labelControl2, this.txt_uid, this.txt_pwd, this.btn_login, this.btn_cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IOREG - Login";
            this.ResumeLayout(false);
        }
    }
}
