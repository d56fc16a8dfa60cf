/*
 * Tests how inward and outward entries are numbered, checked, saved, edited and listed, and how
 * dbop keeps a command per thread. Each test opens a Database, inserts a division, opens a list
 * form (frminward or frm_outward) and takes the entry form that btnnew opens through OpenNew. Fill
 * then picks the division and the person, which makes the form offer the prefix and the next
 * number. Results are checked in the form's fields, in inward_outward_mst through Database.Query,
 * and in the list's grid. OleDbType is resolved through the ioreg extern alias for
 * dbop.AddInParameter.
 */
extern alias ioreg;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IOREG;
using Xunit;
using OleDbType = ioreg::System.Data.OleDb.OleDbType;

namespace IOREG.Tests
{
    public class EntryTests
    {
        /// <summary>
        /// The last open frmIO is taken as the one btnnew just opened; LINQ's Last throws if none
        /// is open.
        /// </summary>
        static frmIO OpenNew(frmlist list)
        {
            Ui.Click(list, "btnnew");
            return Application.OpenForms.OfType<frmIO>().Last();
        }

        static void Fill(frmIO io, int division, string person)
        {
            Ui.Get<LookUpEdit>(io, "cmb_division").EditValue = division;
            Ui.Get<ComboBoxEdit>(io, "cmb_atten").EditValue = person;
        }

        [Fact]
        public void A_new_inward_entry_is_numbered_from_its_division_saved_listed_and_offered_again()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                // start_no 100 and prefix HO/ are what the form must offer for the division's
                // first entry.
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 100);
                var list = Ui.Show(new frminward());
                frmIO io = OpenNew(list);
                Fill(io, 1, "Ravi");
                Assert.Equal("HO/", Ui.Get<TextEdit>(io, "txt_in1").Text);
                Assert.Equal("100", Ui.Get<TextEdit>(io, "txt_in2").Text);
                // txt_no counts the entries: 1 for the first, 2 for the next.
                Assert.Equal("1", Ui.Get<TextEdit>(io, "txt_no").Text);
                Ui.Get<ComboBoxEdit>(io, "cmb_company").EditValue = "Acme Ltd";
                Ui.Click(io, "btnsave");

                DataRow row = Database.Query("select * from inward_outward_mst").Rows.Cast<DataRow>().Single();
                // inout_no is stored as the text "100", while division and uid come back as
                // numbers.
                Assert.Equal(new object[] { "Inward", "HO/", "100", 1, "Ravi", "Acme Ltd", 1 }, new[] { row["en_type"], row["prefix"], row["inout_no"], row["division"], row["attention_to"], row["company"], row["uid"] });
                // Saving clears the person, so the form is ready for another entry, and adds the
                // new company to the company list.
                Assert.Equal("", Ui.Get<ComboBoxEdit>(io, "cmb_atten").Text);
                Assert.Contains("New inward successfully saved.", Ui.Alerts());
                Assert.Equal(1, Ui.Get<GridView>(list, "gridView1").RowCount);
                Assert.Contains("Acme Ltd", Ui.Get<ComboBoxEdit>(io, "cmb_company").Properties.Items.Cast<object>());

                Fill(io, 1, "Sita");
                // The next number is the latest entry's number plus one: 100 becomes 101.
                Assert.Equal("101", Ui.Get<TextEdit>(io, "txt_in2").Text);
                Assert.Equal("2", Ui.Get<TextEdit>(io, "txt_no").Text);
                Ui.Click(io, "btnsave");
                Assert.Equal(2, Ui.Get<GridView>(list, "gridView1").RowCount);

                // The latest entry has no number: the division's start_no is offered.
                Database.Query("insert into inward_outward_mst (en_type,division) values (?,?)", "Inward", 1);
                Fill(io, 1, "Mohan");
                // 100 is offered even though 100 and 101 are already used, because only the latest
                // entry is looked at.
                Assert.Equal("100", Ui.Get<TextEdit>(io, "txt_in2").Text);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void A_blank_required_field_or_a_number_already_used_is_refused()
        {
            using (new Database())
            using (new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 7);
                var list = Ui.Show(new frminward());
                frmIO io = OpenNew(list);
                Fill(io, 1, "");
                Ui.Click(io, "btnsave");
                // Only the blank person is reported invalid; the division is filled.
                Assert.Equal(new Control[] { Ui.Get<ComboBoxEdit>(io, "cmb_atten") },
                    Ui.Get<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(io, "dxValidationProvider1").GetInvalidControls());
                Fill(io, 1, "Ravi");
                Ui.Click(io, "btnsave");
                Fill(io, 1, "Sita");
                // 7 is the number the first saved entry took from start_no 7.
                Ui.Get<TextEdit>(io, "txt_in2").EditValue = "7";
                Ui.Click(io, "btnsave");
                Assert.Contains("Inward number already exist !", Ui.Alerts());
                // count(id) comes back as an int; the refused entry left a single row.
                Assert.Equal(1, Database.Query("select count(id) from inward_outward_mst").Rows[0][0]);
            }
        }

        [Fact]
        public void Edit_loads_the_entry_and_update_stores_the_changes_and_closes_the_form()
        {
            using (new Database())
            using (new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                var list = Ui.Show(new frminward());
                frmIO io = OpenNew(list);
                Fill(io, 1, "Ravi");
                Ui.Get<ComboBoxEdit>(io, "cmb_city").EditValue = "Pune";
                Ui.Click(io, "btnsave");
                io.Close();

                Ui.Get<GridView>(list, "gridView1").FocusedRowHandle = 0;
                Ui.Click(list, "btnedit");
                io = Application.OpenForms.OfType<frmIO>().Single();
                // In edit mode the save button reads Update, and the fields are loaded from the
                // stored row.
                Assert.Equal("Update", Ui.Get<SimpleButton>(io, "btnsave").Text);
                Assert.Equal("Pune", Ui.Get<ComboBoxEdit>(io, "cmb_city").Text);
                Assert.Equal("1", Ui.Get<TextEdit>(io, "txt_in2").Text);
                Ui.Get<ComboBoxEdit>(io, "cmb_city").EditValue = "Nashik";
                Ui.Click(io, "btnsave");

                // An update disposes the form, unlike a new save, which keeps it open for the next
                // entry.
                Assert.True(io.IsDisposed);
                Assert.Equal("Nashik", Database.Query("select city from inward_outward_mst").Rows[0][0]);
                // Still one row: the change updated the loaded entry instead of adding another.
                Assert.Equal(1, Database.Query("select count(id) from inward_outward_mst").Rows[0][0]);
                Assert.Equal("Ravi", Ui.Get<GridView>(list, "gridView1").GetDataRow(0)["attention_to"]);
            }
        }

        [Fact]
        public void Extra_fields_take_the_saved_captions_hide_a_blank_one_and_are_disabled_in_demo_mode()
        {
            using (new Database(demo: true))
            using (new Dialogs())
            {
                // For Outward, field 1 gets the caption Courier and field 2 a blank caption.
                Database.Query("insert into extra_mst (type,extcap1,extcap2) values (?,?,?)", "Outward", "Courier", "");
                var list = Ui.Show(new frm_outward());
                frmIO io = OpenNew(list);
                Assert.Equal("Courier", Ui.Get<LabelControl>(io, "lbl1").Text);
                // A blank caption hides both the label and its combo.
                Assert.False(Ui.Get<LabelControl>(io, "lbl2").Visible);
                Assert.False(Ui.Get<ComboBoxEdit>(io, "cmb_ext2").Visible);
                // In demo mode the extra fields are shown but disabled.
                Assert.False(Ui.Get<ComboBoxEdit>(io, "cmb_ext1").Enabled);
                Assert.Equal("* Outward No.", Ui.Get<LabelControl>(io, "lbl_incap").Text);

                // Demo mode is switched off before a second list is opened; Inward has no
                // extra_mst row, so the default caption shows and the field is enabled.
                Program.demo = false;
                var inward = Ui.Show(new frminward());
                frmIO io2 = OpenNew(inward);
                Assert.Equal("Extra Field 1", Ui.Get<LabelControl>(io2, "lbl1").Text);
                Assert.True(Ui.Get<ComboBoxEdit>(io2, "cmb_ext1").Enabled);
            }
        }

        [Fact]
        public void A_query_on_another_thread_leaves_the_command_being_built_on_this_one()
        {
            using (new Database())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                // SetCommand and AddInParameter build a command here that GetTable runs later, and
                // the worker thread sets a command of its own in between.
                var cmd = dbop.SetCommand("select prefix from division_mst where division_nm=?");
                dbop.AddInParameter(cmd, "@division_nm", OleDbType.VarChar, "Head Office");
                var worker = new System.Threading.Thread(() => dbop.SetCommand("select * from settings"));
                worker.Start();
                // Join makes sure the worker's SetCommand has finished before this thread runs its
                // query.
                worker.Join();
                // The result still comes from the division query, so the command being built on
                // one thread is kept apart from the other thread's.
                Assert.Equal("HO/", dbop.GetTable().Rows.Cast<DataRow>().Single()[0]);
            }
        }

        [Fact]
        public void Outward_entries_are_numbered_apart_from_inward_ones_and_refused_without_the_right()
        {
            using (new Database())
            using (new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 5);
                // An inward entry already holds number 5 in the same division.
                Database.Query("insert into inward_outward_mst (en_type,prefix,inout_no,inout_date,division,attention_to,uid) values (?,?,?,?,?,?,?)", "Inward", "HO/", "5", System.DateTime.Now, 1, "Ravi", 1);
                var list = Ui.Show(new frm_outward());
                frmIO io = OpenNew(list);
                Fill(io, 1, "Mohan");
                // Outward still starts at start_no 5, because the numbering counts only entries of
                // the same type.
                Assert.Equal("5", Ui.Get<TextEdit>(io, "txt_in2").Text);
                Ui.Click(io, "btnsave");
                Assert.Equal("Outward", Database.Query("select en_type from inward_outward_mst where attention_to=?", "Mohan").Rows[0][0]);
                // The outward list shows only outward entries: one row, not two.
                Assert.Equal(1, Ui.Get<GridView>(list, "gridView1").RowCount);

                dbop.uid = Database.AddPlainUser();
                int open = Application.OpenForms.OfType<frmIO>().Count();
                Ui.Click(list, "btnnew");
                // No entry form opened for the user without the add right.
                Assert.Equal(open, Application.OpenForms.OfType<frmIO>().Count());
                Assert.Contains("You have not permission to add outward entry !", Ui.Alerts());
            }
        }
    }
}
