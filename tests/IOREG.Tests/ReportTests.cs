/*
 * Opens the inward, outward and summary register screens from the home form, filters them by date
 * range and checks grid contents, layout, printing and rights. Entries seeds two divisions and six
 * entries spread over several days from a fixed base time. Range sets from and to dates as day
 * offsets and clicks show, and Column reads one field from every grid row. The print test handles
 * the preview dialog through Dialogs.OnForm, then reads back the PDF from the default printer with
 * pdftotext.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IOREG;
using Xunit;

namespace IOREG.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Base time 09:00; each entry is moved whole days past it and also later in the day.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 5, 10, 9, 0, 0);

        /// <summary>Entries of both types over three days in two divisions.</summary>
        static void Entries()
        {
            Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
            Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Branch", "BR/", 1);
            // Each spec is type|division|day offset|number. An offset d gives Day plus d days plus
            // 5d hours: 0 gives 10 May 09:00, 1 gives 11 May 14:00, 2 gives 12 May 19:00, and 3
            // gives 14 May 00:00. Division 1 gets the prefix HO/ and division 2 gets BR/.
            string[] rows = { "Inward|1|0|1", "Inward|1|1|2", "Inward|2|2|3", "Outward|2|1|1", "Outward|1|2|2", "Inward|2|3|4" };
            foreach (string spec in rows)
            {
                string[] p = spec.Split('|');
                Database.Query("insert into inward_outward_mst (en_type,division,inout_date,prefix,inout_no,attention_to,uid) values (?,?,?,?,?,?,?)",
                    p[0], int.Parse(p[1]), Day.AddDays(int.Parse(p[2])).AddHours(int.Parse(p[2]) * 5), p[1] == "1" ? "HO/" : "BR/", p[3], "Person " + p[3], 1);
            }
        }

        static void Range(Form form, int from, int to)
        {
            // Dates start from Day.Date, so the offsets count whole days from 10 May at midnight.
            Ui.Get<DateEdit>(form, "txt_fdate").DateTime = Day.Date.AddDays(from);
            Ui.Get<DateEdit>(form, "txt_tdate").DateTime = Day.Date.AddDays(to);
            Ui.Click(form, "btnshow");
        }

        static string PdfText(string file)
        {
            var start = new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
                return process.StandardOutput.ReadToEnd();
        }

        static string[] Column(Form form, string field)
        {
            GridView grid = Ui.Get<GridView>(form, "gridView1");
            // Reads the field from the DataRow behind each grid row, in grid order.
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetDataRow(r)[field].ToString()).ToArray();
        }

        /// <summary>Whether the grid and all its columns lie inside the form.</summary>
        static bool Fits(Form form)
        {
            // The grid's first child control is cast to DataGridView. The grid's screen rectangle
            // is mapped into form coordinates and must lie inside the client area, and the column
            // widths must sum to no more than the table's client width.
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            var table = (DataGridView)grid.Controls[0];
            return form.ClientRectangle.Contains(form.RectangleToClient(grid.RectangleToScreen(grid.ClientRectangle)))
                && table.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) <= table.ClientSize.Width;
        }

        [Fact]
        public void A_register_lists_its_types_entries_in_the_range_to_the_end_of_the_to_date_and_prints_them()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                Entries();
                var home = Ui.Home();
                Ui.Item(home, "barbtn_inwardreg");
                var register = home.MdiChildren.OfType<frm_inwardreg>().Single();
                // Days 1 to 2 include HO/2 (11 May 14:00) and BR/3 (12 May 19:00), so 12 May
                // counts up to its end. HO/1 on 10 May, BR/4 on 14 May and the outward rows are
                // left out.
                Range(register, 1, 2);
                Assert.Equal(new[] { "HO/2", "BR/3" }, Column(register, "number"));
                Assert.Equal(new[] { "Head Office", "Branch" }, Column(register, "division_nm"));
                // No entries fall on days 20 to 30, so the grid is empty.
                Range(register, 20, 30);
                Assert.Empty(Column(register, "number"));

                // Days 0 to 3 end on 13 May, so the inward rows listed are HO/1, HO/2 and BR/3,
                // and BR/4 at 14 May 00:00 is excluded.
                Range(register, 0, 3);
                Assert.True(Fits(register));
                PrintPreviewDialog preview = null;
                int pages = 0;
                // The printed PDF is looked for here; files older than sent, one second before
                // printing, are ignored.
                string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
                DateTime sent = DateTime.Now.AddSeconds(-1);
                // Runs when the preview dialog appears. The document is printed once into a
                // PreviewPrintController to count its pages, then the first toolbar button's click
                // handler is called, and the dialog is closed so the btnprint click can return.
                dialogs.OnForm = form =>
                {
                    preview = (PrintPreviewDialog)form;
                    var printed = new PreviewPrintController();
                    preview.Document.PrintController = printed;
                    preview.Document.Print();
                    pages = printed.GetPreviewPageInfo().Length;
                    ToolBar bar = form.Controls.OfType<ToolBar>().Single();
                    Ui.Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[0]));
                    form.Close();
                };
                Ui.Click(register, "btnprint");
                Assert.Equal(1, pages);
                Assert.Equal("Inward Register", preview.Document.DocumentName);
                Assert.Empty(dialogs.Messages);
                // The default printer (cups-pdf) writes the printed page as a PDF.
                string text = "";
                // Polls for up to 60 s for a new PDF whose text contains HO/2. text keeps the last
                // file read, so a failure shows it.
                Assert.True(Ui.WaitFor(() => Directory.Exists(pdfs) && new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(f => f.LastWriteTime >= sent)
                    .Any(f => (text = PdfText(f.FullName)).Contains("HO/2")), 60000), text);
                Assert.Contains("Date", text);
            }
        }

        [Fact]
        public void The_outward_register_is_refused_printing_without_the_right()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                Entries();
                // The plain user gets per_view on its permission rows, so the outward register
                // opens and lists data but printing must be refused.
                string id = Database.AddPlainUser();
                Database.Query("update user_permission set per_view='1' where userid=?", int.Parse(id));
                dbop.uid = id;
                var home = Ui.Home();
                Ui.Item(home, "barbtn_outwardreg");
                var register = home.MdiChildren.OfType<frm_outwardreg>().Single();
                Range(register, 0, 3);
                // The outward rows in range are BR/1 (11 May 14:00) and HO/2 (12 May 19:00), in
                // that order.
                Assert.Equal(new[] { "BR/1", "HO/2" }, Column(register, "number"));
                // Any form the click opens is closed at once.
                dialogs.OnForm = form => form.Close();
                Ui.Click(register, "btnprint");
                Assert.Contains("You have not permission to print outward register !", Ui.Alerts());
            }
        }

        [Fact]
        public void The_summary_counts_each_divisions_entries_of_both_types_with_a_total()
        {
            using (new Database())
            using (new Dialogs())
            {
                Entries();
                var home = Ui.Home();
                Ui.Item(home, "barbtn_summaryreport");
                var summary = home.MdiChildren.OfType<frmsummaryreport>().Single();
                Range(summary, 1, 2);
                Assert.True(Fits(summary));
                // On days 1 to 2, each division has one inward and one outward entry (Branch: BR/3
                // and BR/1; Head Office: HO/2 and HO/2), giving two counts of 1 and a row total of
                // 2. The Total row sums the columns. If DataSource is not a DataTable, null is
                // compared and the test fails.
                Assert.Equal(new[] { "Branch|1|1|2", "Head Office|1|1|2", "Total|2|2|4" },
                    Ui.Get<DevExpress.XtraGrid.GridControl>(summary, "gridControl1").DataSource is DataTable t
                        ? t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray() : null);
                Range(summary, 20, 30);
                Assert.Empty(Column(summary, "division_nm"));
            }
        }
    }
}
