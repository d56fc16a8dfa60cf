/*
 * Code-behind for a settings form that changes a user's backup flag from a grid checkbox, checks
 * that the inward and outward field captions are unique, deletes inward/outward records by date
 * range and type or by demo marker, saves the auto-backup schedule, and loads a user's permissions
 * when a user row is clicked. All database work goes through the shared dbop helper in a fixed
 * order: SetCommand, then AddInParameter for each "?" in turn, then dml or GetTable. dml and
 * GetTable take no command argument, so they run the command set most recently. The flush actions
 * first check the "Flush Data" permissions, and the user grid checks the "User Permission" edit
 * right.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Management;
using DevExpress.XtraSplashScreen;

namespace IOREG
{
    public partial class frmsetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the backup checkbox used as an in-place editor inside a grid: the editor's
        /// Parent is the GridControl, and the row being edited is the focused row of its focused
        /// view.
        /// </summary>
        void check8_CheckStateChanged(object sender, EventArgs e)
        {

            CheckEdit ch = sender as CheckEdit;
            DevExpress.XtraGrid.GridControl gctl = (ch.Parent as DevExpress.XtraGrid.GridControl);
            DevExpress.XtraGrid.Views.Grid.GridView gv1 = gctl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            DataRowView row = (DataRowView)gv1.GetRow(gv1.FocusedRowHandle);
            int id1 = (int)row["id"];


            // User id 1 is refused here, so no UPDATE is issued for it.
            if (id1 == 1)
            {
               
                MessageBox.Show("You can not change administrator user rights !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                string is_active = "";

                if (ch.Checked)
                {
                    // The flag is stored as text, "1" or "0", to match the VarChar parameter
                    // below.
                    is_active = "1";
                }
                else
                {
                    is_active = "0";
                }


                // OleDb binds "?" placeholders by position, so the parameters must be added in
                // this order: backup value first, then id.
                OleDbCommand cmdins = dbop.SetCommand(@" update user_mst set backup=? where id=?");

                dbop.AddInParameter(cmdins, "@backup", OleDbType.VarChar, is_active);
                dbop.AddInParameter(cmdins, "@id", OleDbType.Integer, id1);

                bool status = dbop.dml();

            }



        }
        
        private bool CheckINFieldCaption()
        {
            bool flag = true;

           

            // Each caption is wrapped in "@" so that a match covers the whole caption: "@Qty@"
            // does not occur inside "@Qty2@", so "Qty" and "Qty2" count as different.
            string str = "@" + in_txt1.Text + "@";
            str = str + "~@" + in_txt2.Text + "@";
            str = str + "~@" + in_txt3.Text + "@";
            str = str + "~@" + in_txt4.Text + "@";
            str =   str +"~@" + in_txt5.Text + "@";
            str = str + "~@" + in_txt6.Text + "@";
            str = str + "~@" + in_txt7.Text + "@";
            str = str + "~@" + in_txt8.Text + "@";
            str = str + "~@" + in_txt9.Text + "@";
            str =   str +"~@" + in_txt10.Text+"@";
            
     
            string[] sp =str.Split('~');
            // Stops at the first duplicate; the result is true only when every caption that is not
            // blank occurs once. Blank captions hide their fields, so several may be blank.
            for(int i=0;i<sp.Length;i++)
            {
                string split = sp[i];
                if (split == "@@") continue;

                // Regex.Escape makes characters such as "." or "(" in a caption match literally
                // instead of acting as regex syntax.
                int count = System.Text.RegularExpressions.Regex.Matches(str, System.Text.RegularExpressions.Regex.Escape(split)).Count;

                if (count > 1)
                {
                    flag = false;
                    break;
                }
            }


            return flag;
        }

        /// <summary>
        /// Same check as CheckINFieldCaption, applied to the ten outward caption boxes: blank
        /// captions ("@@") are skipped, and the method stops at the first caption found more than
        /// once.
        /// </summary>
        private bool CheckOUTFieldCaption()
        {
            bool flag = true;

            string str = "@" + out_txt1.Text + "@";
            str = str + "~@" + out_txt2.Text + "@";
            str = str + "~@" + out_txt3.Text + "@";
            str = str + "~@" + out_txt4.Text + "@";
            str =   str +"~@" + out_txt5.Text + "@";
            str = str + "~@" + out_txt6.Text + "@";
            str = str + "~@" + out_txt7.Text + "@";
            str = str + "~@" + out_txt8.Text + "@";
            str = str + "~@" + out_txt9.Text + "@";
            str =   str +"~@" + out_txt10.Text + "@";

            string[] sp = str.Split('~');
            for (int i = 0; i < sp.Length; i++)
            {
                string split = sp[i];
                if (split == "@@") continue;

                int count = System.Text.RegularExpressions.Regex.Matches(str, System.Text.RegularExpressions.Regex.Escape(split)).Count;

                if (count > 1)
                {
                    flag = false;
                    break;
                }
            }
           

            return flag;
        }

        private void btn_flush_Click(object sender, EventArgs e)
        {

            // All three rights (edit, add and delete) on "Flush Data" are required; the first one
            // missing shows the alert and stops.
            if (!dbop.checkpermission("Flush Data", "edit"))
            {
                  alertControl1.Show(this, "Telderel", "You have not permission to flush data !", Properties.Resources.Error32x32);
                return;
            }

            if (!dbop.checkpermission("Flush Data", "add"))
            {
                 alertControl1.Show(this, "Telderel", "You have not permission to flush data !", Properties.Resources.Error32x32);
                return;
            }

            if (!dbop.checkpermission("Flush Data", "delete"))
            {
                  alertControl1.Show(this, "Telderel", "You have not permission to flush data !", Properties.Resources.Error32x32);
                return;
            }

            // Stops here, with no prompt, when the date or type fields fail validation.
            if (!dxValidationProvider3.Validate())
            {
                return;
            }

            if (MessageBox.Show("Are you sure?", "Telderel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The end bound is exclusive and set to the day after the to-date. For a range
                // from day 1 to day 5 this deletes records with dates >= day 1 00:00 and < day 6
                // 00:00, so entries at any time on day 5 are included.
                OleDbCommand cmdins = dbop.SetCommand(@"delete from inward_outward_mst where (inout_date >= ? and inout_date < ?) and en_type=?");
                dbop.AddInParameter(cmdins, "@date1", OleDbType.Date, txt_fdate.DateTime.Date);
                dbop.AddInParameter(cmdins, "@date2", OleDbType.Date, txt_tdate.DateTime.AddDays(1).Date);
                // Only records whose en_type equals the selected combo value are deleted.
                dbop.AddInParameter(cmdins, "@en_type", OleDbType.VarChar, cmb_type.EditValue.ToString());
                bool status = dbop.dml();
                if (status)
                {
                    alertControl1.Show(this, "Telderel", "Data flush successfully.", Properties.Resources.info_32x32);

                }
                else
                {
                    MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void btn_backup_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider4.Validate())
            {
                return;
            }
            

            try
            {

                // A failure to show the wait form is ignored, so the settings are still saved.
                SplashScreenManager.ShowForm(typeof(frmwait));
            }
            catch (Exception exp)
            {

            }

            OleDbCommand cmdins;
            DataTable dt = new DataTable();

            // The settings table is read only to decide between updating and inserting.
            cmdins = dbop.SetCommand(@"select * from settings");
            dt = dbop.GetTable();

            try
            {
                if (dt.Rows.Count >0)
                {
                     // The UPDATE has no WHERE clause, so every existing settings row gets the new
                     // values; an empty table gets one inserted row instead.
                     cmdins = dbop.SetCommand(@"update settings set auto_backup=?,backup_type=?,no_of_day=?");
                }
                else
	            {
                     cmdins = dbop.SetCommand(@"insert into settings (auto_backup,backup_type,no_of_day) values (?,?,?)");
	            }
                

               
                // The three parameters are bound by position, in the same column order that the
                // UPDATE and the INSERT both use.
                dbop.AddInParameter(cmdins, "@auto_backup", OleDbType.VarChar, chk_flush.EditValue.ToString());
                dbop.AddInParameter(cmdins, "@backup_type", OleDbType.VarChar, cmb_backup.EditValue.ToString());
                // int.Parse throws on empty or non-numeric day text, for example after "Custom"
                // clears the box; the catch below shows this as a system error.
                dbop.AddInParameter(cmdins, "@no_of_day", OleDbType.Integer, int.Parse(txt_days.EditValue.ToString()));
               
                bool status = dbop.dml();
                if (status)
                {

                    alertControl1.Show(this, "Telderel", "Data backup settings successfully saved.", Properties.Resources.info_32x32);
                }
                else
                {
                    MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show("System Error : " + exp.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {

                // Reached whether the save succeeded or failed, because exceptions from the save
                // are caught above, so the wait form is closed in both cases.
                SplashScreenManager.CloseForm();
            }
            catch (Exception exp)
            {

            }

        }

        private void btn_flushdemo_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then deletes every inward/outward record whose is_demo is the
            // text 'Yes'. Unlike the date flush, no permission or validation check is made first.
            if (MessageBox.Show("Are you sure?", "Telderel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OleDbCommand cmdins = dbop.SetCommand(@"delete from inward_outward_mst where is_demo='Yes'");
                bool status = dbop.dml();
                if (status)
                {
                    alertControl1.Show(this, "Telderel", "Demo Data successfully flushed.", Properties.Resources.info_32x32);

                }
                else
                {
                    MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Standard form disposal: the designer's component container is disposed only on explicit
        /// disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turning auto-backup off resets the schedule combo to its first entry and locks it, so a
        /// schedule cannot be picked while auto-backup is off.
        /// </summary>
        private void chk_flush_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_flush.Checked==true)
	        {
                cmb_backup.Enabled = true;
	        }
            else
	        {
                cmb_backup.SelectedIndex = 0;
                cmb_backup.Enabled = false;
	        }

        }

        private void txt_fdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next control like Tab.
            if (e.KeyChar == (char)Keys.Enter)
            {
                base.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Same Enter-as-Tab handling as the from-date field; ProcessTabKey(true) moves focus
        /// forward in the tab order.
        /// </summary>
        private void txt_tdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                base.ProcessTabKey(true);
            }
        }

        private void cmb_backup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                base.ProcessTabKey(true);
            }
        }

        private void chk_flush_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                base.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Fills the day count from the schedule: Daily 0, Weekly 7, Monthly 30, Yearly 365.
        /// "Custom" clears the box and enables it for typing. Any other value leaves the days
        /// unchanged but disabled.
        /// </summary>
        private void cmb_backup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_backup.EditValue.ToString() == "Custom")
            {
                txt_days.EditValue = "";
                txt_days.Enabled = true;
            }
            else
            {
                if (cmb_backup.EditValue.ToString() == "Daily")
                {
                    txt_days.EditValue = "0";
                }
                else if (cmb_backup.EditValue.ToString() == "Weekly")
                {
                    txt_days.EditValue = "7";
                }
                else if (cmb_backup.EditValue.ToString() == "Monthly")
                {
                    txt_days.EditValue = "30";
                }
                else if (cmb_backup.EditValue.ToString() == "Yearly")
                {
                    txt_days.EditValue = "365";
                }
                txt_days.Enabled = false;

            }

        }

        /// <summary>
        /// Reads the clicked user's id from the focused row. Without the "User Permission" edit
        /// right, it only shows an alert and loads nothing.
        /// </summary>
        private void gridView2_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DataRowView row = (DataRowView)gridView2.GetRow(gridView2.FocusedRowHandle);
            int id1 = (int)row["id"];

            bool flag = false;
            if (!dbop.checkpermission("User Permission", "edit"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to change user rights !", Properties.Resources.Error32x32);
                flag = true;
            }
            else
            {
                // Loads the selected user's rights into grid1 before its enabled state is set
                // below.
                fillpermission(id1);


                if (id1 == 1)
                {
                    // The user with id 1 gets a read-only permission grid, in line with the
                    // refusal in check8_CheckStateChanged.
                    grid1.Enabled = false;
                }
                else
                {
                    grid1.Enabled = true;
                }

                // A right click also opens the context menu at the current mouse position; the
                // delete button is disabled when the clicked user has id 1.
                if (e.Button == MouseButtons.Right)
                {
                    if (id1 == 1)
                    {
                        btndelete.Enabled = false;
                    }
                    else
                    {
                        if (flag == true)
                        {
                            grid1.Enabled = false;
                        }
                        else
                        {
                            grid1.Enabled = true;
                        }

                        btndelete.Enabled = true;
                    }
                    System.Drawing.Point p = new System.Drawing.Point(MousePosition.X, MousePosition.Y);
                    popupMenu1.ShowPopup(p);
                }
            }
        }
    }
}
