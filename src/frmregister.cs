/*
 * Lists the entries of one entry type whose date lies in a chosen range, with the division name
 * joined in, and offers a print preview of the grid. Load sets both dates to today and fills once,
 * and Show refills from the current dates. The type string from the subclass constructor sets the
 * query filter, the right checked ("<type> Register"), the captions and the title, so it is
 * assigned before InitializeComponent.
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
    /// <summary>
    /// The register of one entry type (frm_inwardreg, frm_outwardreg): the entries between two
    /// dates, with a print preview behind the type's print right.
    /// </summary>
    public class frmregister : XtraForm
    {
        protected readonly string en_type;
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
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;

        protected frmregister(string en_type)
        {
            this.en_type = en_type;
            InitializeComponent();
        }

        private void frmregister_Load(object sender, EventArgs e)
        {
            txt_fdate.DateTime = DateTime.Today;
            txt_tdate.DateTime = DateTime.Today;
            fillregister();
        }

        /// <summary>The entries from the From date to the end of the To date.</summary>
        private void fillregister()
        {
            OleDbCommand cmd = dbop.SetCommand("select t1.prefix,t1.inout_no,t1.inout_date,t2.division_nm,t1.company,t1.attention_to,t1.sender_person,t1.from_desti,t1.content,t1.deliver_type from inward_outward_mst as t1 left join division_mst as t2 on t2.id=t1.division where t1.en_type=? and t1.inout_date >= ? and t1.inout_date < ? order by t1.inout_date,t1.id");
            dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
            // OleDb binds these by position, so the type, From and To values must keep the order
            // of the three ? in the SQL.
            dbop.AddInParameter(cmd, "@date1", OleDbType.Date, txt_fdate.DateTime.Date);
            // The upper bound is midnight after the To date and is compared with <, so From 1
            // March to To 3 March takes every entry dated before 4 March 00:00, 3 March at 17:30
            // included; a From after To gives an empty grid.
            dbop.AddInParameter(cmd, "@date2", OleDbType.Date, txt_tdate.DateTime.AddDays(1).Date);
            DataTable dt = dbop.GetTable();
            // Builds the displayed number from prefix and inout_no, as in the entry list.
            dt.Columns.Add("number", typeof(string), "prefix + inout_no");
            gridControl1.DataSource = dt;
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            fillregister();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            // Only printing is gated by a right; filling and viewing the register are not checked
            // here.
            if (!dbop.checkpermission(en_type + " Register", "print"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to print " + en_type.ToLower() + " register !", IOREG.Properties.Resources.Error32x32);
                return;
            }
            // The preview prints the grid as it currently stands, with whatever range was last
            // shown.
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
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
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
            string[] fields = { "number", "inout_date", "division_nm", "company", "attention_to", "sender_person", "from_desti", "content", "deliver_type" };
            string[] captions = { en_type + " No.", "Date", "Division", "Company", en_type == "Inward" ? "Receiver Person" : "Sender Person", "Party Person", "From / Destination", "Document / Parcel", "Delivery Type" };
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn column = new GridColumn();
                column.Caption = captions[i];
                column.FieldName = fields[i];
                column.VisibleIndex = i;
                this.gridView1.Columns.Add(column);
            }
            this.gridView1.Columns["inout_date"].DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridView1.GridControl = this.gridControl1;
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new Point(12, 64);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Size = new Size(876, 404);
            this.groupControl1.Size = new Size(900, 480);
            this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.txt_fdate, this.labelControl2, this.txt_tdate, this.btnshow, this.btnprint, this.gridControl1 });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = en_type + " Register";
            this.ClientSize = new Size(900, 480);
            this.Controls.Add(this.groupControl1);
            this.Text = en_type + " Register";
            this.Load += new EventHandler(this.frmregister_Load);
        }
    }
}
