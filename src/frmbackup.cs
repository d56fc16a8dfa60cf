/*
 * Copies the program's data subfolder into a dated Backup folder inside a folder the user picks.
 * The user browses for a folder or types one, and Backup builds the target path and passes the
 * copy to ribbonHome.Copy. An alert confirms success, and any exception is shown in a message box
 * instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>
    /// Data Backup: copies the program's data folder into "&lt;folder&gt;\Backup - ddMMyyyy\data",
    /// as the backup on closing does.
    /// </summary>
    public class frmbackup : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private TextEdit txt_path;
        private SimpleButton btn_browse;
        private SimpleButton btn_backup;
        private SimpleButton btn_cancel;
        private FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;

        public frmbackup()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txt_path.EditValue = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btn_backup_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path stops here, before any path is built.
            if (txt_path.Text.Trim() == "")
            {
                MessageBox.Show("Please select the backup folder.", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            String sourcepath = dbop.datapath + "\\data";
            // The date is written as day, month and four-digit year with no separators, so every
            // backup taken on the same day targets the same folder; for example, folder X gives
            // X\Backup - ddMMyyyy\data.
            String targetPath = Path.Combine(txt_path.Text.Trim(), "Backup - " + DateTime.Now.ToString("ddMMyyyy"), "data");
            try
            {
                ribbonHome.Copy(sourcepath, targetPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here means the success alert only follows a copy that finished without
                // an exception.
                return;
            }
            alertControl1.Show(this, "Telderel", "Data backup successfully taken in " + targetPath, IOREG.Properties.Resources.info_32x32);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns alertControl1, so disposing it also releases the alert.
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
            this.labelControl1 = new LabelControl();
            this.txt_path = new TextEdit();
            this.btn_browse = new SimpleButton();
            this.btn_backup = new SimpleButton();
            this.btn_cancel = new SimpleButton();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.labelControl1.Location = new Point(12, 33);
            this.labelControl1.Text = "Backup Folder";
            this.txt_path.Location = new Point(110, 30);
            this.txt_path.Size = new Size(260, 22);
            this.txt_path.TabIndex = 0;
            this.btn_browse.Location = new Point(376, 28);
            this.btn_browse.Size = new Size(80, 26);
            this.btn_browse.TabIndex = 1;
            this.btn_browse.Text = "Browse";
            this.btn_browse.Click += new EventHandler(this.btn_browse_Click);
            this.btn_backup.Location = new Point(270, 66);
            this.btn_backup.Size = new Size(90, 28);
            this.btn_backup.TabIndex = 2;
            this.btn_backup.Text = "Backup";
            this.btn_backup.Click += new EventHandler(this.btn_backup_Click);
            this.btn_cancel.Location = new Point(366, 66);
            this.btn_cancel.Size = new Size(90, 28);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.txt_path, this.btn_browse, this.btn_backup, this.btn_cancel });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = "Data Backup";
            this.ClientSize = new Size(470, 108);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Data Backup";
        }
    }
}
