/*
 * Counts inward and outward entries per division for the chosen date range and binds the result to
 * the grid. Loading the form and pressing Show both run fillsummary. It reads grouped counts,
 * pivots them into one row per division and appends a Total row. Print previews the grid as
 * currently filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace IOREG
{
    /// <summary>The count of inward and outward entries per division between two dates, with a total.</summary>
    public class frmsummaryreport : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DateEdit txt_fdate;
        private DateEdit txt_tdate;
        private SimpleButton btnshow;
        private SimpleButton btnprint;
        private GridControl gridControl1;
        private GridView gridView1;

        public frmsummaryreport()
        {
            InitializeComponent();
        }

        private void frmsummaryreport_Load(object sender, EventArgs e)
        {
            txt_fdate.DateTime = DateTime.Today;
            txt_tdate.DateTime = DateTime.Today;
            fillsummary();
        }

        private void fillsummary()
        {
            OleDbCommand cmd = dbop.SetCommand("select t2.division_nm,t1.en_type,count(t1.id) as total from inward_outward_mst as t1 inner join division_mst as t2 on t2.id=t1.division where t1.inout_date >= ? and t1.inout_date < ? group by t2.division_nm,t1.en_type order by t2.division_nm");
            // OleDb fills ? placeholders by position, not by name, so the From date must be added
            // before the To date.
            dbop.AddInParameter(cmd, "@date1", OleDbType.Date, txt_fdate.DateTime.Date);
            // The exclusive upper bound is midnight after the To day, so entries at any time on
            // that day count; with both dates today the range is today's midnight up to the next.
            dbop.AddInParameter(cmd, "@date2", OleDbType.Date, txt_tdate.DateTime.AddDays(1).Date);
            DataTable counts = dbop.GetTable();
            DataTable dt = new DataTable();
            dt.Columns.Add("division_nm", typeof(string));
            dt.Columns.Add("inward", typeof(int));
            dt.Columns.Add("outward", typeof(int));
            // An expression column, so every row's total, the Total row's included, is inward plus
            // outward and is never written directly.
            dt.Columns.Add("total", typeof(int), "inward + outward");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["division_nm"] };
            foreach (DataRow count in counts.Rows)
            {
                DataRow row = dt.Rows.Find(count["division_nm"].ToString());
                if (row == null)
                {
                    row = dt.Rows.Add(count["division_nm"].ToString(), 0, 0);
                }
                // Any en_type other than exactly Inward counts as outward. Query rows (Accounts,
                // Inward, 3) and (Accounts, Outward, 2) give Accounts 3, 2, total 5.
                string column = count["en_type"].ToString() == "Inward" ? "inward" : "outward";
                row[column] = (int)row[column] + Convert.ToInt32(count["total"]);
            }
            // Added after the loop so the sums cover division rows only; an empty range leaves the
            // grid empty, with no Total row.
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Add("Total", dt.Compute("sum(inward)", ""), dt.Compute("sum(outward)", ""));
            }
            gridControl1.DataSource = dt;
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            fillsummary();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            gridControl1.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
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
            this.labelControl2 = new LabelControl();
            this.txt_fdate = new DateEdit();
            this.txt_tdate = new DateEdit();
            this.btnshow = new SimpleButton();
            this.btnprint = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.labelControl1.Location = new Point(12, 33);
            this.labelControl1.Text = "From";
            this.txt_fdate.Location = new Point(60, 30);
            this.txt_fdate.Size = new Size(120, 22);
            this.labelControl2.Location = new Point(200, 33);
            this.labelControl2.Text = "To";
            this.txt_tdate.Location = new Point(230, 30);
            this.txt_tdate.Size = new Size(120, 22);
            this.btnshow.Location = new Point(370, 28);
            this.btnshow.Size = new Size(90, 26);
            this.btnshow.Text = "Show";
            this.btnshow.Click += new EventHandler(this.btnshow_Click);
            this.btnprint.Location = new Point(470, 28);
            this.btnprint.Size = new Size(90, 26);
            this.btnprint.Text = "Print";
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            string[] fields = { "division_nm", "inward", "outward", "total" };
            string[] captions = { "Division", "Inward", "Outward", "Total" };
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn column = new GridColumn();
                column.Caption = captions[i];
                column.FieldName = fields[i];
                column.VisibleIndex = i;
                this.gridView1.Columns.Add(column);
            }
            this.gridView1.GridControl = this.gridControl1;
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new Point(12, 64);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Size = new Size(576, 304);
            this.groupControl1.Size = new Size(600, 380);
            this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.txt_fdate, this.labelControl2, this.txt_tdate, this.btnshow, this.btnprint, this.gridControl1 });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = "Summary Report";
            this.ClientSize = new Size(600, 380);
            this.Controls.Add(this.groupControl1);
            this.Text = "Summary Report";
            this.Load += new EventHandler(this.frmsummaryreport_Load);
        }
    }
}
