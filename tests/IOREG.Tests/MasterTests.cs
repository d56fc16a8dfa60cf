/*
 * Tests the division master, the company profile and the data backup. Each is opened from the main
 * window's ribbon and refused to a user without rights. Forms opened from the ribbon are driven
 * inside dialogs.OnForm, so the asserts after Ui.Item see the finished result. Rights are cut by
 * switching dbop.uid to a plain user and editing that user's user_permission row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IOREG;
using Xunit;

namespace IOREG.Tests
{
    public class MasterTests
    {
        /// <summary>
        /// Fills the three division fields and clicks save, so the same steps serve for adding,
        /// refusing and updating.
        /// </summary>
        static void SaveDivision(Form form, string name, string prefix, string start)
        {
            Ui.Get<TextEdit>(form, "txt_division").EditValue = name;
            Ui.Get<TextEdit>(form, "txt_prefix").EditValue = prefix;
            Ui.Get<TextEdit>(form, "txt_startno").EditValue = start;
            Ui.Click(form, "btnsave");
        }

        [Fact]
        public void Divisions_are_added_and_changed_from_the_ribbon_and_number_the_entries()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                var home = Ui.Home();
                dialogs.OnForm = form =>
                {
                    SaveDivision(form, "Head Office", "HO/", "100");
                    SaveDivision(form, "Branch", "BR/", "1");
                    // A start number that is not numeric is refused with a message, and no row is
                    // added.
                    SaveDivision(form, "Branch", "BR/", "one");
                    GridView grid = Ui.Get<GridView>(form, "gridView1");
                    Assert.Equal(2, grid.RowCount);
                    // Clicking grid row 0 loads that division into the fields, so the next save
                    // updates it: the result shows Branch's prefix becoming B/ while start_no 1 is
                    // kept.
                    Ui.Call(form, "gridView1_RowClick", grid, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0));
                    Ui.Get<TextEdit>(form, "txt_prefix").EditValue = "B/";
                    Ui.Click(form, "btnsave");
                    Ui.Click(form, "btncancel");
                };
                Ui.Item(home, "barbtn_division");
                Assert.Equal(new[] { "Start number must be a number." }, dialogs.Messages);
                // Rows by id descending give the updated Branch, then Head Office; there are still
                // two rows.
                Assert.Equal(new object[] { "B/", 1, "HO/", 100 }, Database.Query("select prefix,start_no from division_mst order by id desc").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).ToArray());

                var list = Ui.Show(new frminward());
                Ui.Click(list, "btnnew");
                frmIO io = Application.OpenForms.OfType<frmIO>().Last();
                LookUpEdit division = Ui.Get<LookUpEdit>(io, "cmb_division");
                division.EditValue = 2;
                // Picking a division fills the prefix and first number from that division's row:
                // B/ and 1, then HO/ and 100.
                Assert.Equal("B/1", Ui.Get<TextEdit>(io, "txt_in1").Text + Ui.Get<TextEdit>(io, "txt_in2").Text);
                division.EditValue = 1;
                Assert.Equal("HO/100", Ui.Get<TextEdit>(io, "txt_in1").Text + Ui.Get<TextEdit>(io, "txt_in2").Text);
            }
        }

        [Fact]
        public void Without_the_rights_adding_a_division_is_refused_and_the_ribbon_does_not_open_it()
        {
            using (new Database())
            using (new Dialogs())
            {
                string id = Database.AddPlainUser();
                // With the view right only, the form opens but adding is refused.
                Database.Query("update user_permission set per_view='1' where userid=?", int.Parse(id));
                dbop.uid = id;
                var form = Ui.Show(new frmdivision());
                SaveDivision(form, "Head Office", "HO/", "1");
                Assert.Contains("You have not permission to add division !", Ui.Alerts());
                Assert.Equal(0, Database.Query("select count(id) from division_mst").Rows[0][0]);
                // With view also removed, the ribbon refuses to open the form.
                Database.Query("update user_permission set per_view='0' where userid=?", int.Parse(id));
                Ui.Item(Ui.Home(), "barbtn_division");
                Assert.Contains("You have not permission to view division master !", Ui.Alerts());
            }
        }

        [Fact]
        public void The_profile_is_saved_from_the_ribbon_shown_again_and_given_to_the_notices()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                var home = Ui.Home();
                dialogs.OnForm = form =>
                {
                    Ui.Get<TextEdit>(form, "txt_company").EditValue = "Acme Ltd";
                    Ui.Get<TextEdit>(form, "txt_email").EditValue = "office@acme.example";
                    Ui.Get<TextEdit>(form, "txt_phone").EditValue = "12345";
                    Ui.Click(form, "btnsave");
                };
                Ui.Item(home, "barbtn_profile");
                // Saving the profile also updates dbop.email and dbop.phone.
                Assert.Equal("office@acme.example", dbop.email);
                Assert.Equal("12345", dbop.phone);
                var again = Ui.Show(new profile());
                Assert.Equal("Acme Ltd", Ui.Get<TextEdit>(again, "txt_company").Text);
                Ui.Get<TextEdit>(again, "txt_phone").EditValue = "999";
                Ui.Click(again, "btnsave");
                // Saving again updates the single profile row instead of adding one.
                Assert.Equal(1, Database.Query("select count(id) from profile").Rows[0][0]);
                Assert.Equal("999", Database.Query("select phone from profile").Rows[0][0]);

                string id = Database.AddPlainUser();
                Database.Query("update user_permission set per_view='1' where userid=?", int.Parse(id));
                dbop.uid = id;
                var refused = Ui.Show(new profile());
                Ui.Get<TextEdit>(refused, "txt_phone").EditValue = "000";
                Ui.Click(refused, "btnsave");
                Assert.Contains("You have not permission to change profile !", Ui.Alerts());
                // The refused save leaves dbop.phone at 999.
                Assert.Equal("999", dbop.phone);
            }
        }

        [Fact]
        public void Data_backup_copies_the_data_folder_and_refuses_an_empty_folder_or_a_user_without_the_right()
        {
            using (var db = new Database())
            using (var dialogs = new Dialogs())
            {
                string target = Path.Combine(db.Folder, "copies");
                var home = Ui.Home();
                dialogs.OnForm = form =>
                {
                    // The first click, with no path, only shows a message.
                    Ui.Click(form, "btn_backup");
                    Ui.Get<TextEdit>(form, "txt_path").EditValue = target;
                    Ui.Click(form, "btn_backup");
                    Ui.Click(form, "btn_cancel");
                };
                Ui.Item(home, "bar_backup");
                Assert.Equal(new[] { "Please select the backup folder." }, dialogs.Messages);
                // The copy is placed at target\Backup - ddMMyyyy\data\data.mdb.
                Assert.True(File.Exists(Path.Combine(target, "Backup - " + DateTime.Now.ToString("ddMMyyyy"), "data", "data.mdb")));
                // The main window is enabled again after the backup form closes.
                Assert.True(home.Enabled);

                dbop.uid = Database.AddPlainUser();
                // barbtn_backup refuses through a message box and bar_backup through an alert, so
                // each refusal shows in a different list.
                Ui.Item(home, "barbtn_backup");
                Ui.Item(home, "bar_backup");
                Assert.Contains("You have not permission to view data backup !", Ui.Alerts());
                Assert.Equal(new[] { "Please select the backup folder.", "You have not permission to view Backup." }, dialogs.Messages);
            }
        }
    }
}
