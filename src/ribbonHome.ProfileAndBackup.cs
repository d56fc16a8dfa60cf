/*
 * Ribbon button handlers on the main form open modal dialogs for registration, data backup and the
 * profile master. The backup and profile dialogs first check dbop.checkpermission and stop with a
 * message if it fails. While either of those two dialogs is open, the ribbon form is disabled and
 * then re-enabled once ShowDialog returns. GetProfile copies the profile table's contact fields
 * into dbop.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using IOREG.Properties;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;

namespace IOREG
{
	public partial class ribbonHome : RibbonForm
	{
		private void barButtonRegister_ItemClick(object sender, ItemClickEventArgs e)
		{
			frmspc frmspc = new frmspc();
			frmspc.StartPosition = FormStartPosition.CenterParent;
			frmspc.ShowDialog();
		}

		private void bar_backup_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!dbop.checkpermission("Data Backup", "view"))
			{
				MessageBox.Show("You have not permission to view Backup.", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Disabling the form keeps the ribbon from taking clicks until the modal backup dialog
			// closes.
			this.Enabled = false;
			frmbackup frmbackup = new frmbackup();
			frmbackup.ShowDialog();
			this.Enabled = true;
		}

		private void bar_restore_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				string selectedPath = this.folderBrowserDialog1.SelectedPath;
				string text = Application.StartupPath + "\\Data\\";
			}
		}

		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!dbop.checkpermission("Profile Master", "view"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to view profile master !", Resources.Error32x32);
				return;
			}
			this.Enabled = false;
			profile profile = new profile();
			profile.ShowDialog();
			this.Enabled = true;
		}

		private void GetProfile()
		{
			OleDbCommand oleDbCommand = dbop.SetCommand("select * from profile");
			DataTable dataTable = dbop.GetTable();
			// Only the first row is read; if the table has no rows, dbop's contact fields keep
			// whatever values they already held.
			if (dataTable.Rows.Count != 0)
			{
				dbop.company = dataTable.Rows[0]["company"].ToString();
				dbop.website = dataTable.Rows[0]["website"].ToString();
				dbop.email = dataTable.Rows[0]["email"].ToString();
				dbop.phone = dataTable.Rows[0]["phone"].ToString();
				dbop.address = dataTable.Rows[0]["address"].ToString();
			}
		}

		private void barbtn_chat_ItemClick(object sender, ItemClickEventArgs e)
		{
			string mi_support = Settings.Default.MI_Support;
			// Process.Start runs only when the setting is non-empty.
			if (mi_support != "")
			{
				Process.Start(mi_support);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only when disposing is true.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
