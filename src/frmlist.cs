/*
 * Lists the entries of one entry type in a grid and opens the entry form for a new entry or for
 * the focused one. The type string passed up by the subclass constructor drives the query filter,
 * the right checked ("<type> Master"), the grid captions and the title. New and Edit each check a
 * right first, then ask the overridable entryform for the form, and open it under this list's MDI
 * parent.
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
    /// The list of one entry type (frminward, frm_outward): a grid of the entries with New and
    /// Edit, each of which opens frmIO after checking the module's right.
    /// </summary>
    public class frmlist : XtraForm
    {
        /// <summary>
        /// For example, "Inward" gives the module "Inward Master", the caption "Inward No." and the
        /// "Receiver Person" column; any other value gives "Sender Person".
        /// </summary>
        protected readonly string en_type;
        private IContainer components = null;
        private GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton btnnew;
        private SimpleButton btnedit;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;

        protected frmlist(string en_type)
        {
            this.en_type = en_type;
            // InitializeComponent reads en_type for captions and titles, so the assignment above
            // must come first.
            InitializeComponent();
        }

        private void frmlist_Load(object sender, EventArgs e)
        {
            fill();
        }

        /// <summary>Reloads the grid with this type's entries, newest first.</summary>
        protected void fill()
        {
            // The left join keeps entries whose division id has no match in division_mst; their
            // division_nm is then null.
            OleDbCommand cmd = dbop.SetCommand("select t1.id,t1.prefix,t1.inout_no,t1.inout_date,t2.division_nm,t1.company,t1.attention_to,t1.content,t1.deliver_type from inward_outward_mst as t1 left join division_mst as t2 on t2.id=t1.division where t1.en_type=? order by t1.id desc");
            dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
            DataTable dt = dbop.GetTable();
            // The computed column concatenates the two fields, so prefix "IN/" with inout_no 12
            // shows "IN/12".
            dt.Columns.Add("number", typeof(string), "prefix + inout_no");
            gridControl1.DataSource = dt;
        }

        /// <summary>The entry form for this list; frminward and frm_outward give their own.</summary>
        protected virtual frmIO entryform(int id)
        {
            // The base form has no entry form of its own, so New and Edit work only through a
            // subclass that overrides this.
            throw new NotSupportedException();
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            if (!dbop.checkpermission(en_type + " Master", "add"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to add " + en_type.ToLower() + " entry !", IOREG.Properties.Resources.Error32x32);
                return;
            }
            open(entryform(0));
        }

        private void btnedit_Click(object sender, EventArgs e)
        {
            if (!dbop.checkpermission(en_type + " Master", "edit"))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to edit " + en_type.ToLower() + " entry !", IOREG.Properties.Resources.Error32x32);
                return;
            }
            // With no focused data row, for example on an empty grid, the row is null and nothing
            // opens.
            DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (row == null)
            {
                return;
            }
            open(entryform((int)row["id"]));
        }

        private void open(frmIO frm)
        {
            // The entry form becomes a sibling child of the same MDI parent as this list.
            frm.MdiParent = this.MdiParent;
            frm.Show();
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
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.btnnew = new SimpleButton();
            this.btnedit = new SimpleButton();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            string[] fields = { "number", "inout_date", "division_nm", "company", "attention_to", "content", "deliver_type" };
            string[] captions = { en_type + " No.", "Date", "Division", "Company", en_type == "Inward" ? "Receiver Person" : "Sender Person", "Document / Parcel", "Delivery Type" };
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
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.btnnew.Dock = DockStyle.Right;
            this.btnnew.Text = "New";
            this.btnnew.Width = 90;
            this.btnnew.Click += new EventHandler(this.btnnew_Click);
            this.btnedit.Dock = DockStyle.Right;
            this.btnedit.Text = "Edit";
            this.btnedit.Width = 90;
            this.btnedit.Click += new EventHandler(this.btnedit_Click);
            Panel buttons = new Panel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 32;
            buttons.Controls.Add(this.btnnew);
            buttons.Controls.Add(this.btnedit);
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(buttons);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = en_type + " Master";
            this.ClientSize = new Size(900, 480);
            this.Controls.Add(this.groupControl1);
            this.Text = en_type + " Master";
            this.Load += new EventHandler(this.frmlist_Load);
        }
    }
}
