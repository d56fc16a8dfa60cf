/*
 * Manages application users, their per-module permissions, the captions of ten extra fields for
 * inward and outward entries, and backup options. On load it sets the date and combo defaults. It
 * then reads the user list, the permission rows of user id 1, and the captions and backup settings
 * through the shared dbop helper. Saving a user either inserts a new user_mst row or updates the
 * row whose id is held in editno, chosen by the text on btn2. In both cases the save tops up
 * user_permission with defaults from module_mst. clea, btn1 and the save paths reset the entry
 * fields and grid states so the form returns to add mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using DevExpress.XtraSplashScreen;

namespace IOREG
{
    public partial class frmsetting : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl main_panel;
        private DevExpress.XtraTab.XtraTabControl main_tab1;
        private DevExpress.XtraTab.XtraTabPage user_tabpage;
        private DevExpress.XtraTab.XtraTabPage extrafield_tabpage;
        private DevExpress.XtraEditors.GroupControl gp1;
        private DevExpress.XtraEditors.GroupControl gp2;
        private DevExpress.XtraEditors.GroupControl gp3;
        private DevExpress.XtraEditors.GroupControl gp4;
        private DevExpress.XtraEditors.TextEdit in_txt1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit in_txt10;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit in_txt9;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit in_txt8;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit in_txt7;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit in_txt6;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit in_txt5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit in_txt4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit in_txt3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit in_txt2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit out_txt10;
        private DevExpress.XtraEditors.TextEdit out_txt1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit out_txt9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit out_txt2;
        private DevExpress.XtraEditors.TextEdit out_txt8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit out_txt3;
        private DevExpress.XtraEditors.TextEdit out_txt7;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit out_txt4;
        private DevExpress.XtraEditors.TextEdit out_txt6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit out_txt5;
        private DevExpress.XtraEditors.TextEdit txt_pwd2;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txt_pwd1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txt_uid;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn4;
        /// <summary>
        /// Shows the permission rows that fillpermission loads for one user; it is disabled after
        /// load and again after every clea.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnedit;
        private DevExpress.XtraBars.BarButtonItem btndelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check8;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.DateEdit txt_fdate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.DateEdit txt_tdate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_backup;
        private DevExpress.XtraEditors.CheckEdit chk_flush;
        private DevExpress.XtraEditors.SimpleButton btn_backup;
        private DevExpress.XtraEditors.SimpleButton btn_flush;
        private DevExpress.XtraEditors.SimpleButton btn_flushdemo;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider4;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider3;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_type;
        private DevExpress.XtraEditors.TextEdit txt_days;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Lists every user_mst row read by filluser; clea enables it again.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private bool frmexit = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run before any handler below touches the controls.
        /// </summary>
        public frmsetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown. The combo indexes and dates are set before
        /// fillcaption, so when the settings table has no rows cmb_backup keeps its first item.
        /// fillpermission is called with the fixed id 1, so the permission grid starts on that
        /// user's rows while staying disabled.
        /// </summary>
        private void frmsetting_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
            this.frmexit = false;
            // btn1 cancels an edit, so it stays hidden until an edit starts; clea hides it again.
            btn1.Visible = false;
            cmb_backup.SelectedIndex = 0;
            cmb_type.SelectedIndex = 0;
            txt_fdate.DateTime = DateTime.Now;
            txt_tdate.DateTime = DateTime.Now;
            filluser();
            fillpermission(1);
            fillcaption();
            grid1.Enabled = false;
        }

        private void frmsetting_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Binds every user_mst row to the user list grid. GetTable takes no command argument, so
        /// each read in this form relies on dbop running the command most recently passed to
        /// SetCommand.
        /// </summary>
        private void filluser()
        {
            OleDbCommand c;
            DataTable dt = new DataTable();
            c = dbop.SetCommand("select * from user_mst");
            dt = dbop.GetTable();
            gridControl1.DataSource = dt;
        }

        /// <summary>
        /// Loads the module permission rows of one user into grid1, joined to module_mst for the
        /// module name; a user with no user_permission rows gives an empty grid.
        /// </summary>
        private void fillpermission(int u_id)
        {
            OleDbCommand c;
            DataTable dt = new DataTable();
            c = dbop.SetCommand("select t1.record_id,t2.module_name,t1.per_view,t1.per_add,t1.per_edit,t1.per_delete,t1.per_print from user_permission as t1 inner join module_mst as t2 on t1.module_id=t2.module_id where t1.userid=?");
            // OleDb binds ? placeholders by position, not by name, so the parameter name is only a
            // label; in every query here the order of AddInParameter calls must follow the order
            // of the ? marks in the SQL.
            dbop.AddInParameter(c, "@userid", OleDbType.Integer, u_id);
            dt = dbop.GetTable();
            grid1.DataSource = dt;
        }

        /// <summary>
        /// Fills the twenty caption boxes from extra_mst and the backup controls from settings.
        /// </summary>
        private void fillcaption()
        {
            OleDbCommand c;
            DataTable dt = new DataTable();
            c = dbop.SetCommand("select * from extra_mst");
            dt = dbop.GetTable();

            if (dt.Rows.Count > 0)
            {
                for (int a = 0; a<dt.Rows.Count;a++)
                {
                    // Only the exact string Inward selects the inward boxes; any other type value
                    // goes to the out boxes. With several rows of one type the last row read wins,
                    // since each pass overwrites all ten boxes.
                    if (dt.Rows[a]["type"].ToString()=="Inward")
                    {
                        in_txt1.EditValue = dt.Rows[a]["extcap1"].ToString();
                        in_txt2.EditValue = dt.Rows[a]["extcap2"].ToString();
                        in_txt3.EditValue = dt.Rows[a]["extcap3"].ToString();
                        in_txt4.EditValue = dt.Rows[a]["extcap4"].ToString();
                        in_txt5.EditValue = dt.Rows[a]["extcap5"].ToString();
                        in_txt6.EditValue = dt.Rows[a]["extcap6"].ToString();
                        in_txt7.EditValue = dt.Rows[a]["extcap7"].ToString();
                        in_txt8.EditValue = dt.Rows[a]["extcap8"].ToString();
                        in_txt9.EditValue = dt.Rows[a]["extcap9"].ToString();
                        in_txt10.EditValue = dt.Rows[a]["extcap10"].ToString();
                    }
                    else
                    {
                        out_txt1.EditValue = dt.Rows[a]["extcap1"].ToString();
                        out_txt2.EditValue = dt.Rows[a]["extcap2"].ToString();
                        out_txt3.EditValue = dt.Rows[a]["extcap3"].ToString();
                        out_txt4.EditValue = dt.Rows[a]["extcap4"].ToString();
                        out_txt5.EditValue = dt.Rows[a]["extcap5"].ToString();
                        out_txt6.EditValue = dt.Rows[a]["extcap6"].ToString();
                        out_txt7.EditValue = dt.Rows[a]["extcap7"].ToString();
                        out_txt8.EditValue = dt.Rows[a]["extcap8"].ToString();
                        out_txt9.EditValue = dt.Rows[a]["extcap9"].ToString();
                        out_txt10.EditValue = dt.Rows[a]["extcap10"].ToString();
                    }
                }
            }

            DataTable d = new DataTable();
            c = dbop.SetCommand("select * from settings");
            d = dbop.GetTable();
            // Only the first settings row is read; when the table is empty the controls keep the
            // defaults set in frmsetting_Load.
            if (d.Rows.Count > 0)
            {
                chk_flush.EditValue = d.Rows[0]["auto_backup"].ToString();
                cmb_backup.EditValue = d.Rows[0]["backup_type"].ToString();
                txt_days.EditValue = d.Rows[0]["no_of_day"].ToString();
            }

        }

        /// <summary>
        /// Saves the user entered in txt_uid and txt_pwd2. Each branch rejects a user ID already
        /// held by another row, writes user_mst, then runs the permission top-up so the user has a
        /// user_permission row for each module in module_mst.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            // Stops before any database work when the rules on dxValidationProvider2 fail, so no
            // wait screen is shown in that case.
            if (!dxValidationProvider2.Validate())
                return;
            // A failure to show the wait screen is ignored so the save still runs.
            try
            {
                SplashScreenManager.ShowForm(typeof(frmwait));
            }
            catch (Exception err)
            { }

            // btn2 serves as both Save and Update: the text Save means add mode, and any other
            // text means the row with id editno is being edited.
            if (btn2.Text == "Save")
            {
                // Adding needs the add right on the User Master module. The wait screen is closed
                // before the alert because this path returns early.
                if (!dbop.checkpermission("User Master", "add"))
                {
                    try { SplashScreenManager.CloseForm(); }
                    catch (Exception er) { }
                    alertControl1.Show(this, "Telderel", "You have not permission to add new user !", IOREG.Properties.Resources.Error32x32);
                    return;
                }
                try
                {
                    DataTable dt = new DataTable();
                    // Rejects a duplicate login name: any existing row with the same userid stops
                    // the save.
                    OleDbCommand c = dbop.SetCommand("select * from user_mst where userid=?");
                    dbop.AddInParameter(c, "@userid", OleDbType.VarChar, txt_uid.EditValue);
                    dt = dbop.GetTable();
                    if (dt.Rows.Count>0)
                    {
                        SplashScreenManager.CloseForm();
                        MessageBox.Show("User ID Already Exist", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_uid.Focus();
                        return;
                    }

                    // The new user gets the password from txt_pwd2 and each of the eight access
                    // flags set to "0"; the per-module rights are written to user_permission
                    // below.
                    c = dbop.SetCommand("insert into user_mst (`userid`,`password`,`inward`,`outward`,`division`,`backup`,`setting`,`inward_reg`,`outward_reg`,`summary_report`) values (?,?,?,?,?,?,?,?,?,?)");
                    dbop.AddInParameter(c, "@userid", OleDbType.VarChar, txt_uid.EditValue);
                    dbop.AddInParameter(c, "@password", OleDbType.VarChar, txt_pwd2.EditValue);
                    dbop.AddInParameter(c, "@inward", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@outward", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@division", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@backup", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@setting", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@inward_reg", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@outward_reg", OleDbType.VarChar, "0");
                    dbop.AddInParameter(c, "@summary_report", OleDbType.VarChar, "0");
                    // dml reports success as a bool; the permission top-up and form reset run only
                    // when it is true.
                    bool t = dbop.dml();
                    if (t)
                    {
                        DataTable d = new DataTable();
                        // The newest row by id is taken as the user just inserted, so this lookup
                        // relies on id growing with each insert.
                        c = dbop.SetCommand("select * from user_mst order by id desc");
                        d = dbop.GetTable();
                        if (d.Rows.Count > 0)
                        {
                            // Copies the default rights of each module_mst row for which this user
                            // has no user_permission row yet. Example: with modules 1, 2 and 3 and
                            // an existing row for module 2, rows for modules 1 and 3 are added.
                            // The insert does not set userid.
                            c = dbop.SetCommand("insert into user_permission (module_id,per_view,per_add,per_edit,per_delete,per_print) select module_id,per_view,per_add,per_edit,per_delete,per_print from module_mst where module_id not in (select module_id from user_permission where userid=?)");
                            dbop.AddInParameter(c, "@userid", OleDbType.Integer, int.Parse(d.Rows[0]["id"].ToString()));
                            bool t1 = dbop.dml();
                            if (t1)
                            {
                                // Gives every user_permission row with userid 0 to this user;
                                // together with the insert above, this assigns the copied rows
                                // when they are stored with userid 0.
                                c = dbop.SetCommand("update user_permission set userid=? where userid=0");
                                dbop.AddInParameter(c, "@userid", OleDbType.Integer, int.Parse(d.Rows[0]["id"].ToString()));
                                bool t2 = dbop.dml();
                            }
                        }
                        // The form is cleared and the user list is reread only after a successful
                        // insert; btn2 already reads Save on this path.
                        clea();
                        filluser();
                        alertControl1.Show(this, "Saved", "User saved successfully", IOREG.Properties.Resources.info_32x32);
                    }
                    else
                    {
                        MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("System Error : " + err.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // editno holds the id of the user being edited; zero or less means no edit is in
                // progress, so the form drops back to add mode instead of updating.
                if (editno <= 0)
                {
                    SplashScreenManager.CloseForm();
                    MessageBox.Show("Edit Session has been expired !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clea();
                    btn2.Text = "Save";
                    return;
                }
                try
                {
                    DataTable dt = new DataTable();
                    // Same duplicate check as when adding, but the row being edited is excluded,
                    // so keeping its own userid is allowed.
                    OleDbCommand c = dbop.SetCommand("select * from user_mst where userid=? and id<>?");
                    dbop.AddInParameter(c, "@userid", OleDbType.VarChar, txt_uid.EditValue.ToString());
                    dbop.AddInParameter(c, "@id", OleDbType.Integer, editno);
                    dt = dbop.GetTable();
                    if (dt.Rows.Count > 0)
                    {
                        SplashScreenManager.CloseForm();
                        MessageBox.Show("User ID Already Exist", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_uid.Focus();
                        return;
                    }

                    // Only userid and password change here; the access flags and existing
                    // permission rows are left as they are.
                    c = dbop.SetCommand("Update user_mst set `userid`=?,`password`=? where id=?");
                    dbop.AddInParameter(c, "@userid", OleDbType.VarChar, txt_uid.EditValue);
                    dbop.AddInParameter(c, "@password", OleDbType.VarChar, txt_pwd2.EditValue);
                    dbop.AddInParameter(c, "@id", OleDbType.Integer, editno);
                    bool t = dbop.dml();
                    if (t)
                    {
                        // Adds default rights only for modules this user has no row for yet, so
                        // rights already stored for the user are not overwritten.
                        c = dbop.SetCommand("insert into user_permission (module_id,per_view,per_add,per_edit,per_delete,per_print) select module_id,per_view,per_add,per_edit,per_delete,per_print from module_mst where module_id not in (select module_id from user_permission where userid=?)");
                        dbop.AddInParameter(c, "@userid", OleDbType.Integer, editno);
                        bool t1 = dbop.dml();
                        if (t1)
                        {
                            c = dbop.SetCommand("update user_permission set userid=? where userid=0");
                            dbop.AddInParameter(c, "@userid", OleDbType.Integer, editno);
                            bool t2 = dbop.dml();
                        }
                        // editno and the button text are reset together with the fields, because
                        // clea alone leaves both unchanged.
                        editno = 0;
                        btn2.Text = "Save";
                        clea();
                        filluser();
                        alertControl1.Show(this, "Updated", "User updated successfully", IOREG.Properties.Resources.info_32x32);
                    }
                    else
                    {
                        MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("System Error : " + err.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Closes the wait screen on every path that reaches the end, including both catch
            // blocks; the early returns close it themselves.
            try { SplashScreenManager.CloseForm(); }
            catch (Exception er) { }
        }

        /// <summary>
        /// Returns the entry area to its idle state. It hides the cancel button, locks the
        /// permission grid, unlocks the user list, empties the ID and both password boxes, and then
        /// focuses the ID box.
        /// </summary>
        private void clea()
        {
            btn1.Visible = false;
            grid1.Enabled = false;
            gridControl1.Enabled = true;
            txt_uid.EditValue = "";
            txt_pwd1.EditValue = "";
            txt_pwd2.EditValue = "";
            txt_uid.Focus();
        }

        /// <summary>
        /// Abandons an edit by clearing the fields and putting btn2 back in add mode with editno 0,
        /// so the next click on btn2 inserts instead of updating.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            clea();
            editno = 0;
            btn2.Text = "Save";
        }

        /// <summary>
        /// Closes the form; the FormClosing handler is empty, so no prompt or cleanup runs.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
