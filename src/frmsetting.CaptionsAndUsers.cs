/*
 * Handles three tabs of the settings form: saving the inward and outward extra-field captions,
 * editing and deleting users, and writing permission flags as check boxes change. Every database
 * step goes through dbop in the same order: SetCommand creates the current command, AddInParameter
 * binds values in placeholder order, then GetTable or dml runs it. The longer handlers check a
 * permission with dbop.checkpermission before doing anything. They then open the frmwait splash
 * screen and close it again on every exit path. The user edit handler leaves the form in update
 * mode: editno holds the chosen user's id and the two grids are disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.DirectoryServices;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using System.Data.OleDb;
using System.Management;



 

namespace IOREG
{
    public partial class frmsetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves the ten inward and ten outward captions as two rows of extra_mst, told apart by
        /// type "Inward" and "Outward". The steps run in this order: validation, permission, wait
        /// form, both duplicate checks, then a select-then-update-or-insert for each row. For
        /// example, the first save finds no rows, so both branches insert; every later save finds
        /// them and updates.
        /// </summary>
        private void btn4_Click(object sender, EventArgs e)
        {
            // A failed validation returns before the wait form is shown, so nothing needs closing
            // here.
            if (!dxValidationProvider1.Validate())
                return;

            // The permission check comes before ShowForm, which is why this return has no matching
            // CloseForm.
            if (!dbop.checkpermission("Extra Field Settings", "edit"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to change extra field caption !", Properties.Resources.Error32x32);
                return;
            }
            // A failure to show the wait form is swallowed so the save still goes on; every later
            // exit closes it inside its own try.
            try {
                SplashScreenManager.ShowForm(typeof(frmwait));
            }
            catch { }

            // When the inward check fails, the wait form is closed before the modal message is
            // shown, and nothing has been written yet.
            if (!CheckINFieldCaption())
            {
                try {
                    SplashScreenManager.CloseForm();
                }
                catch { }
                MessageBox.Show("No duplicate fieldname allowed in INWARD extra field", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } // if

            // Both checks run before any write, so a duplicate on either side leaves both stored
            // rows untouched.
            if (!CheckOUTFieldCaption())
            {
                try {
                    SplashScreenManager.CloseForm();
                }
                catch { }
                MessageBox.Show("No duplicate fieldname allowed in OUTWARD extra field", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } // if

            OleDbCommand upd;
            DataTable dt = new DataTable();
            // dbop keeps the command made by SetCommand; the parameter is attached to it and
            // GetTable runs it, so these calls must stay in this order.
            upd = dbop.SetCommand("select * from extra_mst where type=?");
            dbop.AddInParameter(upd, "@type", OleDbType.VarChar, "Inward");
            dt = dbop.GetTable();
            bool recordInserted;
            // A row count above zero picks the update path; zero picks insert. If several Inward
            // rows existed, the update's where clause would change all of them.
            if (dt.Rows.Count > 0)
            {
                // OLE DB binds ? placeholders by position, not by the @ names, so the
                // AddInParameter calls must follow the column order here, with type last.
                upd = dbop.SetCommand("update extra_mst set extcap1=?,extcap2=?,extcap3=?,extcap4=?,extcap5=?,extcap6=?,extcap7=?,extcap8=?,extcap9=?,extcap10=? where type=?");
                // EditValue is passed as it stands, so whatever the editor holds, including an
                // empty value, goes into the column.
                dbop.AddInParameter(upd, "@extcap1", OleDbType.VarChar, in_txt1.EditValue);
                dbop.AddInParameter(upd, "@extcap2", OleDbType.VarChar, in_txt2.EditValue);
                dbop.AddInParameter(upd, "@extcap3", OleDbType.VarChar, in_txt3.EditValue);
                dbop.AddInParameter(upd, "@extcap4", OleDbType.VarChar, in_txt4.EditValue);
                dbop.AddInParameter(upd, "@extcap5", OleDbType.VarChar, in_txt5.EditValue);
                dbop.AddInParameter(upd, "@extcap6", OleDbType.VarChar, in_txt6.EditValue);
                dbop.AddInParameter(upd, "@extcap7", OleDbType.VarChar, in_txt7.EditValue);
                dbop.AddInParameter(upd, "@extcap8", OleDbType.VarChar, in_txt8.EditValue);
                dbop.AddInParameter(upd, "@extcap9", OleDbType.VarChar, in_txt9.EditValue);
                dbop.AddInParameter(upd, "@extcap10", OleDbType.VarChar, in_txt10.EditValue);
                dbop.AddInParameter(upd, "@type", OleDbType.VarChar, "Inward");
                // This first assignment seeds recordInserted; the outward step only ANDs into it.
                recordInserted = dbop.dml();
            }
            else
            {
                // The insert sets type explicitly so that later selects by type find this row.
                upd = dbop.SetCommand("insert into extra_mst (extcap1,extcap2,extcap3,extcap4,extcap5,extcap6,extcap7,extcap8,extcap9,extcap10,type) values (?,?,?,?,?,?,?,?,?,?,?)");
                dbop.AddInParameter(upd, "@extcap1", OleDbType.VarChar, in_txt1.EditValue);
                dbop.AddInParameter(upd, "@extcap2", OleDbType.VarChar, in_txt2.EditValue);
                dbop.AddInParameter(upd, "@extcap3", OleDbType.VarChar, in_txt3.EditValue);
                dbop.AddInParameter(upd, "@extcap4", OleDbType.VarChar, in_txt4.EditValue);
                dbop.AddInParameter(upd, "@extcap5", OleDbType.VarChar, in_txt5.EditValue);
                dbop.AddInParameter(upd, "@extcap6", OleDbType.VarChar, in_txt6.EditValue);
                dbop.AddInParameter(upd, "@extcap7", OleDbType.VarChar, in_txt7.EditValue);
                dbop.AddInParameter(upd, "@extcap8", OleDbType.VarChar, in_txt8.EditValue);
                dbop.AddInParameter(upd, "@extcap9", OleDbType.VarChar, in_txt9.EditValue);
                dbop.AddInParameter(upd, "@extcap10", OleDbType.VarChar, in_txt10.EditValue);
                dbop.AddInParameter(upd, "@type", OleDbType.VarChar, "Inward");
                recordInserted = dbop.dml();
            }
               

            DataTable dt1 = new DataTable();
            // The same lookup for the outward row replaces dbop's current command, so the inward
            // command is no longer in use from here.
            upd = dbop.SetCommand("select * from extra_mst where type=?");
            dbop.AddInParameter(upd, "@type", OleDbType.VarChar, "Outward");
            dt1 = dbop.GetTable();

            if (dt1.Rows.Count > 0)
            {
                upd = dbop.SetCommand("update extra_mst set extcap1=?,extcap2=?,extcap3=?,extcap4=?,extcap5=?,extcap6=?,extcap7=?,extcap8=?,extcap9=?,extcap10=? where type=?");
                dbop.AddInParameter(upd, "@extcap1", OleDbType.VarChar, out_txt1.EditValue);
                dbop.AddInParameter(upd, "@extcap2", OleDbType.VarChar, out_txt2.EditValue);
                dbop.AddInParameter(upd, "@extcap3", OleDbType.VarChar, out_txt3.EditValue);
                dbop.AddInParameter(upd, "@extcap4", OleDbType.VarChar, out_txt4.EditValue);
                dbop.AddInParameter(upd, "@extcap5", OleDbType.VarChar, out_txt5.EditValue);
                dbop.AddInParameter(upd, "@extcap6", OleDbType.VarChar, out_txt6.EditValue);
                dbop.AddInParameter(upd, "@extcap7", OleDbType.VarChar, out_txt7.EditValue);
                dbop.AddInParameter(upd, "@extcap8", OleDbType.VarChar, out_txt8.EditValue);
                dbop.AddInParameter(upd, "@extcap9", OleDbType.VarChar, out_txt9.EditValue);
                dbop.AddInParameter(upd, "@extcap10", OleDbType.VarChar, out_txt10.EditValue);
                dbop.AddInParameter(upd, "@type", OleDbType.VarChar, "Outward");
                // The &= leaves true only if both writes succeeded: an inward true and an outward
                // false give false, and the error box is shown even though the inward row was
                // saved.
                recordInserted &= dbop.dml();
            }
            else
            {
                upd = dbop.SetCommand("insert into extra_mst (extcap1,extcap2,extcap3,extcap4,extcap5,extcap6,extcap7,extcap8,extcap9,extcap10,type) values (?,?,?,?,?,?,?,?,?,?,?)");
                dbop.AddInParameter(upd, "@extcap1", OleDbType.VarChar, out_txt1.EditValue);
                dbop.AddInParameter(upd, "@extcap2", OleDbType.VarChar, out_txt2.EditValue);
                dbop.AddInParameter(upd, "@extcap3", OleDbType.VarChar, out_txt3.EditValue);
                dbop.AddInParameter(upd, "@extcap4", OleDbType.VarChar, out_txt4.EditValue);
                dbop.AddInParameter(upd, "@extcap5", OleDbType.VarChar, out_txt5.EditValue);
                dbop.AddInParameter(upd, "@extcap6", OleDbType.VarChar, out_txt6.EditValue);
                dbop.AddInParameter(upd, "@extcap7", OleDbType.VarChar, out_txt7.EditValue);
                dbop.AddInParameter(upd, "@extcap8", OleDbType.VarChar, out_txt8.EditValue);
                dbop.AddInParameter(upd, "@extcap9", OleDbType.VarChar, out_txt9.EditValue);
                dbop.AddInParameter(upd, "@extcap10", OleDbType.VarChar, out_txt10.EditValue);
                dbop.AddInParameter(upd, "@type", OleDbType.VarChar, "Outward");
                recordInserted &= dbop.dml();
            }


            // fillcaption is called whatever the write results were, and before the result
            // message.
            fillcaption();
            // Both the inward and the outward captions must have been written.
            if (recordInserted)
                alertControl1.Show(this, "Saved", "Caption saved successfully", Properties.Resources.info_32x32);
            else
                MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Closes the wait form on the normal path after the result has been reported.
            try {
                SplashScreenManager.CloseForm();
            }
            catch { }
        }

        #region " Role "

        /// <summary>
        /// Fills the column captioned "No." with a 1-based counter: ListSourceRowIndex 0 shows "1"
        /// and 4 shows "5". The match is on caption text, so renaming the caption stops the
        /// numbering. The index comes from the data source, so after sorting the numbers follow
        /// source order.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Caption == "No.")
            {
                e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
            }
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }
        #endregion

        #region " User "

        /// <summary>
        /// Loads the focused user into the edit fields and switches to update mode. editno takes
        /// the row's id, btn2 reads "Update", btn1 is shown and both grids are disabled, so the
        /// focused row cannot change while editing.
        /// </summary>
        private void btnedit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!dbop.checkpermission("User Master", "edit"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to edit user !", Properties.Resources.Error32x32);
                return;
            }

            try {
                SplashScreenManager.ShowForm(typeof(frmwait));
            }
            catch { }

            try
            {
                btn1.Visible = true;
                grid1.Enabled = false;
                gridControl1.Enabled = false;
                // The id is parsed from its string form; a null or non-numeric value throws and
                // lands in the catch below.
                editno = int.Parse(gridView2.GetDataRow(gridView2.FocusedRowHandle)["id"].ToString());
                btn2.Text = "Update";

                txt_uid.EditValue = gridView2.GetDataRow(gridView2.FocusedRowHandle)["userid"].ToString();
                // Both password boxes get the stored password, so the two boxes hold the same
                // value when editing starts.
                txt_pwd1.EditValue = gridView2.GetDataRow(gridView2.FocusedRowHandle)["password"].ToString();
                txt_pwd2.EditValue = gridView2.GetDataRow(gridView2.FocusedRowHandle)["password"].ToString();
            }
            catch (Exception ex)
            {
                // Any failure while reading the row is reported here; the wait form is still
                // closed afterwards because that close sits outside this try.
                MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                SplashScreenManager.CloseForm();
            }
            catch { }

            
        }

        /// <summary>
        /// Deletes the focused user after a Yes/No confirmation, guarded by the "User Master"
        /// delete permission.
        /// </summary>
        private void btndelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!dbop.checkpermission("User Master", "delete"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to delete user !", Properties.Resources.Error32x32);
                return;
            }

            try {
                SplashScreenManager.ShowForm(typeof(frmwait));
            }
            catch { }

            try
            {
                DataRowView rw = (DataRowView)gridView2.GetRow(gridView2.FocusedRowHandle);
                // The (int) unboxing needs the id value to be exactly Int32; any other stored type
                // throws InvalidCastException, which the catch reports.
                int id = (int)rw["id"];

                // Answering No skips the delete, but control still reaches the CloseForm below.
                if (MessageBox.Show("Are you sure to Delete ?", "Telderel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OleDbCommand das;
                    DataTable dt = new DataTable();

                    das = dbop.SetCommand("delete * from user_mst where id=?");
                    dbop.AddInParameter(das, "@id", OleDbType.Integer, id);

                    // filluser and the success alert run only when dml reports success; a false
                    // result shows no message.
                    bool recorddeleted = dbop.dml();
                    if (recorddeleted)
                    {
                        filluser();
                        alertControl1.Show(this, "Telderel", "User deleted successfully", Properties.Resources.info_32x32);
                    } // if

                } // if
            }
            catch (Exception ex)
            {
                MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try {
                SplashScreenManager.CloseForm();
            }
            catch { }
        }

        /// <summary>
        /// Enter in the user id box moves focus forward as Tab would (ProcessTabKey(true) means
        /// forward), so the form can be filled with Enter alone; both password boxes do the same.
        /// </summary>
        private void txt_uid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void txt_pwd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void txt_pwd2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        #endregion

        #region " Setting "

        /// <summary>
        /// Each of the twenty caption editors has its own identical Enter-to-next handler; the next
        /// field is set by the form's tab order, not by the number in the name.
        /// </summary>
        private void in_txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void in_txt9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Outward caption editors use the same Enter-as-Tab behaviour as the inward ones.
        /// </summary>
        private void out_txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void out_txt10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        /// <summary>
        /// in_txt10 sits apart from the other inward handlers but acts the same; where Enter leads
        /// from it depends only on tab order.
        /// </summary>
        private void in_txt10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        #endregion

        #region " Permissions "

        /// <summary>
        /// Writes the per_view flag for the focused permission row as soon as the check box
        /// changes: "1" when checked, "0" when not, stored as text. The row is found through the
        /// check box's Parent, which must be a GridControl or the cast throws. FocusedView may be a
        /// detail view, and its focused row supplies record_id.
        /// </summary>
        private void check1_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            // record_id must be stored as Int32 for this unboxing to succeed.
            int recordid = (int)rw["record_id"];

            string tag = "";
            if (chk.Checked)
            {
                tag = "1";
                chk.Checked = true;
            }
            else
            {
                tag = "0";
                chk.Checked = false;
            }

            // The flag value is bound first and record_id second, matching the two ? placeholders
            // in order.
            OleDbCommand upd = dbop.SetCommand("update user_permission set per_view=? where record_id=?");
            dbop.AddInParameter(upd, "@per_view", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@record_id", OleDbType.Integer, recordid);

            bool recordupdated = dbop.dml();
        }

        /// <summary>
        /// Same pattern as check1, writing per_add for the focused permission row.
        /// </summary>
        private void check2_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            int recordid = (int)rw["record_id"];

            string tag = "";
            if (chk.Checked)
            {
                tag = "1";
                chk.Checked = true;
            }
            else
            {
                tag = "0";
                chk.Checked = false;
            }

            OleDbCommand upd = dbop.SetCommand("update user_permission set per_add=? where record_id=?");
            dbop.AddInParameter(upd, "@per_add", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@record_id", OleDbType.Integer, recordid);

            bool recordupdated = dbop.dml();
        }

        /// <summary>
        /// Same pattern as check1, writing per_edit.
        /// </summary>
        private void check3_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            int recordid = (int)rw["record_id"];

            string tag = "";
            if (chk.Checked)
            {
                tag = "1";
                chk.Checked = true;
            }
            else
            {
                tag = "0";
                chk.Checked = false;
            }

            OleDbCommand upd = dbop.SetCommand("update user_permission set per_edit=? where record_id=?");
            dbop.AddInParameter(upd, "@per_edit", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@record_id", OleDbType.Integer, recordid);

            bool recordupdated = dbop.dml();
        }

        /// <summary>
        /// Same pattern as check1, writing per_delete.
        /// </summary>
        private void check4_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            int recordid = (int)rw["record_id"];

            string tag = "";
            if (chk.Checked)
            {
                tag = "1";
                chk.Checked = true;
            }
            else
            {
                tag = "0";
                chk.Checked = false;
            }

            OleDbCommand upd = dbop.SetCommand("update user_permission set per_delete=? where record_id=?");
            dbop.AddInParameter(upd, "@per_delete", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@record_id", OleDbType.Integer, recordid);
            bool recordupdated = dbop.dml();
        }

        /// <summary>
        /// Same pattern as check1, writing per_print.
        /// </summary>
        private void check5_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            int recordid = (int)rw["record_id"];

            string tag = "";
            if (chk.Checked)
            {
                tag = "1";
                chk.Checked = true;
            }
            else
            {
                tag = "0";
                chk.Checked = false;
            }
            OleDbCommand upd = dbop.SetCommand("update user_permission set per_print=? where record_id=?");
            dbop.AddInParameter(upd, "@per_print", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@record_id", OleDbType.Integer, recordid);

            bool recordupdated = dbop.dml();
        }

        /// <summary>
        /// Writes summary_report in user_mst for the focused user. It reads the "id" column rather
        /// than record_id, so the focused view must be one whose rows are users.
        /// </summary>
        private void check6_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            int recordid = (int)rw["id"];

            // The user with id 1 is refused with the administrator message and nothing is written;
            // every other id goes on to the update.
            if (recordid == 1)
            {
                MessageBox.Show("You can not change administrator user rights !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } // if

            // A checked box is stored as "1" and an unchecked one as "0", the same text encoding
            // the permission flags use.
            string tag = "";
            if (chk.Checked)
                tag = "1";
            else
                tag = "0";

            OleDbCommand upd = dbop.SetCommand("update user_mst set summary_report=? where id=?");
            dbop.AddInParameter(upd, "@summary_report", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@id", OleDbType.Integer, recordid);

            bool recordupdated = dbop.dml();
        }

        /// <summary>
        /// Same as check6 but writes the setting column of user_mst, again keyed by the focused
        /// row's id.
        /// </summary>
        private void check7_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraGrid.GridControl grd = (DevExpress.XtraGrid.GridControl)chk.Parent;
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)(grd.FocusedView));
            DataRowView rw = (DataRowView)view.GetRow(view.FocusedRowHandle);

            int recordid = (int)rw["id"];

            // Id 1 is blocked here exactly as in check6, so neither per-user flag can be changed
            // for that user.
            if (recordid == 1)
            {
                MessageBox.Show("You can not change administrator user rights !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } // if

            string tag = "";
            if (chk.Checked)
                tag = "1";
            else
                tag = "0";

            OleDbCommand upd = dbop.SetCommand("update user_mst set setting=? where id=?");
            dbop.AddInParameter(upd, "@setting", OleDbType.VarChar, tag);
            dbop.AddInParameter(upd, "@id", OleDbType.Integer, recordid);

            bool recordupdated = dbop.dml();
        }
        #endregion
    }
}
