/*
 * Exercises the settings form: user accounts and their rights, extra field captions, the backup
 * schedule and data flushing, each in a fresh database scope. Open shows the form, and Tab
 * switches main_tab1 to a named page and pumps. ClickUser focuses a user's row in gridView2 and
 * calls the form's row-click handler with a constructed mouse event. AddUser fills the user fields
 * and clicks btn2. Dialogs is given the results to answer with, and its collected messages are
 * asserted; refusals for missing rights are read from Ui.Alerts instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IOREG;
using Xunit;

namespace IOREG.Tests
{
    public class SettingsTests
    {
        static frmsetting Open()
        {
            return Ui.Show(new frmsetting());
        }

        static void Tab(frmsetting form, string page)
        {
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "main_tab1").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, page);
            Ui.Pump();
        }

        /// <summary>A click on a user's row, as the users grid raises it.</summary>
        static void ClickUser(frmsetting form, string userid, MouseButtons button)
        {
            // The row is found by matching userid, and Single throws if the user is absent or
            // listed twice. The handler is then called directly with a one-click event on that
            // row.
            GridView users = Ui.Get<GridView>(form, "gridView2");
            int row = Enumerable.Range(0, users.RowCount).Single(r => users.GetDataRow(r)["userid"].ToString() == userid);
            users.FocusedRowHandle = row;
            Ui.Call(form, "gridView2_RowClick", users, new RowClickEventArgs(new MouseEventArgs(button, 1, 0, 0, 0), row));
        }

        static void AddUser(frmsetting form, string userid, string password, string confirm = null)
        {
            Ui.Get<TextEdit>(form, "txt_uid").EditValue = userid;
            Ui.Get<TextEdit>(form, "txt_pwd1").EditValue = password;
            // Without confirm, the confirmation repeats the password.
            Ui.Get<TextEdit>(form, "txt_pwd2").EditValue = confirm ?? password;
            Ui.Click(form, "btn2");
        }

        [Fact]
        public void A_user_is_added_with_the_starting_rights_its_password_edited_and_it_is_deleted()
        {
            using (new Database())
            using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
            {
                var form = Open();
                // Mismatched passwords m1 and m2 must add no user.
                AddUser(form, "clerk", "m1", "m2");
                Assert.Equal(0, Database.Query("select count(id) from user_mst where userid=?", "clerk").Rows[0][0]);
                AddUser(form, "clerk", "pw1");
                int id = (int)Database.Query("select id from user_mst where userid=?", "clerk").Rows[0][0];
                // The new user gets 13 permission rows with per_view '0'.
                Assert.Equal(13, Database.Query("select count(record_id) from user_permission where userid=? and per_view='0'", id).Rows[0][0]);
                // The grid now lists admin and clerk.
                Assert.Equal(2, Ui.Get<GridView>(form, "gridView2").RowCount);
                // Adding the same id again is refused, and this is the only message so far.
                AddUser(form, "clerk", "pw2");
                Assert.Equal(new[] { "User ID Already Exist" }, dialogs.Messages);

                // A right click selects the row for the menu's edit item. The button then reads
                // Update, and saving writes the new password.
                ClickUser(form, "clerk", MouseButtons.Right);
                Ui.Get<BarButtonItem>(form, "btnedit").PerformClick();
                Assert.Equal("Update", Ui.Get<SimpleButton>(form, "btn2").Text);
                Ui.Get<TextEdit>(form, "txt_pwd1").EditValue = "new";
                Ui.Get<TextEdit>(form, "txt_pwd2").EditValue = "new";
                Ui.Click(form, "btn2");
                Assert.Equal("new", Database.Query("select `password` from user_mst where id=?", id).Rows[0][0]);

                // Delete is disabled for admin but used for clerk. Confirming adds the second
                // message and removes both the row and the account.
                ClickUser(form, "admin", MouseButtons.Right);
                Assert.False(Ui.Get<BarButtonItem>(form, "btndelete").Enabled);
                ClickUser(form, "clerk", MouseButtons.Right);
                Ui.Get<BarButtonItem>(form, "btndelete").PerformClick();
                Assert.Equal(new[] { "User ID Already Exist", "Are you sure to Delete ?" }, dialogs.Messages);
                Assert.Equal(0, Database.Query("select count(id) from user_mst where userid=?", "clerk").Rows[0][0]);
                Assert.Equal(1, Ui.Get<GridView>(form, "gridView2").RowCount);
            }
        }

        /// <summary>Whether the grid shows a tick in the row's check box under the caption.</summary>
        static bool Ticked(GridView view, int row, string caption)
        {
            // Finds the column by header caption in the grid's underlying DataGridView and casts
            // the cell value to bool, so a null or non-bool value throws.
            var table = (DataGridView)view.GridControl.Controls[0];
            return (bool)table.Rows[row].Cells[table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index].Value;
        }

        [Fact]
        public void Clicking_a_user_shows_its_rights_and_a_ticked_right_is_stored_but_not_the_administrators()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                string id = Database.AddPlainUser();
                var form = Open();
                var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "grid1");
                GridView rights = Ui.Get<GridView>(form, "gridView1");
                // Admin's rights are shown in a disabled grid. The plain user's grid is enabled,
                // with Add unticked on the first row, Inward Master.
                ClickUser(form, "admin", MouseButtons.Left);
                Assert.False(grid.Enabled);
                Assert.True(Ticked(rights, 0, "Add"));
                ClickUser(form, "clerk", MouseButtons.Left);
                Assert.True(grid.Enabled);
                Assert.Equal("Inward Master", rights.GetDataRow(0)["module_name"]);
                Assert.False(Ticked(rights, 0, "Add"));
                // The toggle is stored at once, with no save click: per_add becomes '1' for that
                // user and module.
                rights.ToggleCheck(0, rights.Columns["per_add"]);
                Assert.True(Ticked(rights, 0, "Add"));
                Assert.Equal("1", Database.Query("select t1.per_add from user_permission as t1 inner join module_mst as t2 on t1.module_id=t2.module_id where t1.userid=? and t2.module_name=?", int.Parse(id), "Inward Master").Rows[0][0]);

                GridView users = Ui.Get<GridView>(form, "gridView2");
                ClickUser(form, "clerk", MouseButtons.Left);
                // Toggling the user's summary_report flag in the users grid is stored the same
                // way.
                users.ToggleCheck(users.FocusedRowHandle, users.Columns["summary_report"]);
                Assert.Equal("1", Database.Query("select summary_report from user_mst where id=?", int.Parse(id)).Rows[0][0]);
                ClickUser(form, "admin", MouseButtons.Left);
                // For admin the toggle is refused with a message, and backup stays '1' for id 1.
                users.ToggleCheck(users.FocusedRowHandle, users.Columns["backup"]);
                Assert.Equal(new[] { "You can not change administrator user rights !" }, dialogs.Messages);
                Assert.Equal("1", Database.Query("select backup from user_mst where id=1").Rows[0][0]);
            }
        }

        [Fact]
        public void Extra_field_captions_are_saved_and_loaded_again_and_a_repeated_caption_is_refused()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                var form = Open();
                Tab(form, "extrafield_tabpage");
                Ui.Get<TextEdit>(form, "in_txt1").EditValue = "Courier";
                Ui.Get<TextEdit>(form, "out_txt1").EditValue = "Docket";
                // btn4 saves the captions; reopening the form checks that they come back from
                // storage.
                Ui.Click(form, "btn4");
                Assert.Empty(dialogs.Messages);
                form.Close();
                form = Open();
                Assert.Equal("Courier", Ui.Get<TextEdit>(form, "in_txt1").Text);
                Assert.Equal("Docket", Ui.Get<TextEdit>(form, "out_txt1").Text);
                Tab(form, "extrafield_tabpage");
                // Docket in a second outward slot is refused, and extcap2 stays empty or null,
                // both of which read as "".
                Ui.Get<TextEdit>(form, "out_txt2").EditValue = "Docket";
                Ui.Click(form, "btn4");
                Assert.Equal(new[] { "No duplicate fieldname allowed in OUTWARD extra field" }, dialogs.Messages);
                Assert.Equal("", Database.Query("select extcap2 from extra_mst where type=?", "Outward").Rows[0][0].ToString());
            }
        }

        [Fact]
        public void The_backup_schedule_is_saved_and_a_custom_count_that_is_not_a_number_is_refused()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                var form = Open();
                Tab(form, "xtraTabPage1");
                // Weekly stores auto_backup '1', type Weekly and 7 days. Custom then takes the day
                // count from txt_days.
                Ui.Get<CheckEdit>(form, "chk_flush").Checked = true;
                Ui.Get<ComboBoxEdit>(form, "cmb_backup").EditValue = "Weekly";
                Ui.Click(form, "btn_backup");
                DataRow row = Database.Query("select * from settings").Rows[0];
                Assert.Equal(new object[] { "1", "Weekly", 7 }, new[] { row["auto_backup"], row["backup_type"], row["no_of_day"] });
                Ui.Get<ComboBoxEdit>(form, "cmb_backup").EditValue = "Custom";
                Ui.Get<TextEdit>(form, "txt_days").EditValue = "12";
                Ui.Click(form, "btn_backup");
                Assert.Equal(12, Database.Query("select no_of_day from settings").Rows[0][0]);
                // A non-numeric count gives one "System Error : " message and leaves the stored 12
                // unchanged.
                Ui.Get<TextEdit>(form, "txt_days").EditValue = "ten";
                Ui.Click(form, "btn_backup");
                Assert.Single(dialogs.Messages);
                Assert.StartsWith("System Error : ", dialogs.Messages[0]);
                Assert.Equal(12, Database.Query("select no_of_day from settings").Rows[0][0]);
            }
        }

        [Fact]
        public void Flushing_deletes_only_that_types_entries_in_the_range_and_demo_flushing_only_demo_rows()
        {
            using (new Database())
            using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
            {
                var day = new DateTime(2026, 3, 10, 15, 30, 0);
                // Each spec is type|day offset|demo flag and doubles as inout_no, so the remaining
                // rows can be named. The dates fall at 15:30 on 9, 10, 11, 10 and 15 March.
                string[] rows = { "Inward|-1|No", "Inward|0|No", "Inward|1|No", "Outward|0|No", "Outward|5|Yes" };
                foreach (string spec in rows)
                {
                    string[] p = spec.Split('|');
                    Database.Query("insert into inward_outward_mst (en_type,inout_no,inout_date,is_demo) values (?,?,?,?)", p[0], spec, day.AddDays(int.Parse(p[1])), p[2]);
                }
                var form = Open();
                Tab(form, "xtraTabPage1");
                Ui.Get<ComboBoxEdit>(form, "cmb_type").EditValue = "Inward";
                // Flushing Inward from 10 March to 10 March removes only Inward|0|No at 15:30, so
                // the to date reaches to the end of that day. Flushing demo rows then removes
                // Outward|5|Yes, and each step asks "Are you sure?", answered Yes.
                Ui.Get<DateEdit>(form, "txt_fdate").DateTime = day.Date;
                Ui.Get<DateEdit>(form, "txt_tdate").DateTime = day.Date;
                Ui.Click(form, "btn_flush");
                Ui.Click(form, "btn_flushdemo");
                string[] left = Database.Query("select inout_no from inward_outward_mst order by id").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
                Assert.Equal(new[] { "Inward|-1|No", "Inward|1|No", "Outward|0|No" }, left);
                Assert.Equal(new[] { "Are you sure?", "Are you sure?" }, dialogs.Messages);
            }
        }

        [Fact]
        public void Without_the_rights_a_new_user_captions_and_flushing_are_refused()
        {
            using (new Database())
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                // A plain user without rights; the entry inserted next must survive the refused
                // flush.
                dbop.uid = Database.AddPlainUser();
                Database.Query("insert into inward_outward_mst (en_type,inout_date) values (?,?)", "Inward", DateTime.Now);
                var form = Open();
                AddUser(form, "other", "pw");
                Tab(form, "extrafield_tabpage");
                Ui.Get<TextEdit>(form, "in_txt1").EditValue = "Courier";
                Ui.Click(form, "btn4");
                Tab(form, "xtraTabPage1");
                Ui.Click(form, "btn_flush");
                // The alerts are sorted before comparing, so their order does not matter. None of
                // the refusals goes through Dialogs.
                Assert.Equal(new[] { "You have not permission to add new user !", "You have not permission to change extra field caption !", "You have not permission to flush data !" }, Ui.Alerts().OrderBy(a => a).ToArray());
                Assert.Empty(dialogs.Messages);
                Assert.Equal(0, Database.Query("select count(id) from extra_mst").Rows[0][0]);
                Assert.Equal(1, Database.Query("select count(id) from inward_outward_mst").Rows[0][0]);
                Assert.Equal(0, Database.Query("select count(id) from user_mst where userid=?", "other").Rows[0][0]);
            }
        }
    }
}
