/*
 * Maintains the division_mst table through one form: the grid lists every division sorted by name,
 * a row click loads that division into the three boxes and sets editid, and Save inserts or
 * updates depending on editid. Save checks, in this order, the user's add or edit right on
 * Division Master, the not-blank rules, and that the start number parses as an integer. A
 * successful save sets editid back to 0, restores the Save caption, clears the boxes and reloads
 * the grid, so the caption and editid change together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace IOREG
{
    /// <summary>
    /// Division Master: the divisions (name, prefix, start number) that number the entries. Save
    /// adds a new division, or stores the changes of the one clicked in the grid.
    /// </summary>
    public class frmdivision : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit txt_division;
        private TextEdit txt_prefix;
        private TextEdit txt_startno;
        private SimpleButton btnsave;
        private SimpleButton btncancel;
        private DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        /// <summary>The id of the division being changed; 0 while adding a new one.</summary>
        public int editid = 0;

        public frmdivision()
        {
            InitializeComponent();
        }

        private void frmdivision_Load(object sender, EventArgs e)
        {
            filldivision();
        }

        /// <summary>
        /// GetTable takes no command, so it reads through the one SetCommand has just prepared; the
        /// two calls must stay in this order.
        /// </summary>
        private void filldivision()
        {
            OleDbCommand cmd = dbop.SetCommand("select * from division_mst order by division_nm");
            gridControl1.DataSource = dbop.GetTable();
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // GetDataRow gives null when the clicked handle has no data row behind it; the click
            // is then ignored and the current edit state is kept.
            DataRow row = gridView1.GetDataRow(e.RowHandle);
            if (row == null)
            {
                return;
            }
            // The unboxing cast needs id to come back as an Int32; any other stored type throws
            // here.
            editid = (int)row["id"];
            txt_division.EditValue = row["division_nm"].ToString();
            txt_prefix.EditValue = row["prefix"].ToString();
            txt_startno.EditValue = row["start_no"].ToString();
            btnsave.Text = "Update";
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // For example, after a row click editid is that row's id, so the edit right is checked
            // rather than the add right.
            string right = editid == 0 ? "add" : "edit";
            if (!dbop.checkpermission("Division Master", right))
            {
                alertControl1.Show(this, "Telderel", "You have not permission to " + right + " division !", IOREG.Properties.Resources.Error32x32);
                return;
            }
            // Runs the IsNotBlank rules set on all three boxes in InitializeComponent and marks
            // every empty box.
            if (!dxValidationProvider1.Validate())
            {
                return;
            }
            int start_no;
            // The start number is trimmed first, so " 25 " parses as 25, while "2a" fails and
            // focus returns to the box.
            if (!int.TryParse(txt_startno.Text.Trim(), out start_no))
            {
                MessageBox.Show("Start number must be a number.", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_startno.Focus();
                return;
            }
            OleDbCommand cmd;
            if (editid == 0)
            {
                cmd = dbop.SetCommand("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)");
            }
            else
            {
                cmd = dbop.SetCommand("update division_mst set division_nm=?,prefix=?,start_no=? where id=?");
            }
            // OleDb fills ? placeholders by position, not by name, so these must stay in the order
            // of the SQL; the id for "where id=?" is added last.
            dbop.AddInParameter(cmd, "@division_nm", OleDbType.VarChar, txt_division.Text.Trim());
            dbop.AddInParameter(cmd, "@prefix", OleDbType.VarChar, txt_prefix.Text.Trim());
            dbop.AddInParameter(cmd, "@start_no", OleDbType.Integer, start_no);
            if (editid != 0)
            {
                dbop.AddInParameter(cmd, "@id", OleDbType.Integer, editid);
            }
            // On failure nothing is reset, so the typed values and editid stay for another try.
            if (dbop.dml())
            {
                alertControl1.Show(this, "Telderel", editid == 0 ? "Division successfully saved." : "Division successfully updated.", IOREG.Properties.Resources.info_32x32);
                editid = 0;
                btnsave.Text = "Save";
                txt_division.EditValue = "";
                txt_prefix.EditValue = "";
                txt_startno.EditValue = "";
                filldivision();
            }
            else
            {
                MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three rows in a loop: row i puts its label at y = 33 + i*30 and its box at y
        /// = 30 + i*30, so i = 2 gives 93 and 90, and gives each box a not-blank rule.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupControl1 = new GroupControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txt_division = new TextEdit();
            this.txt_prefix = new TextEdit();
            this.txt_startno = new TextEdit();
            this.btnsave = new SimpleButton();
            this.btncancel = new SimpleButton();
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            string[] fields = { "division_nm", "prefix", "start_no" };
            string[] captions = { "Division", "Prefix", "Start No." };
            LabelControl[] labels = { this.labelControl1, this.labelControl2, this.labelControl3 };
            TextEdit[] texts = { this.txt_division, this.txt_prefix, this.txt_startno };
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn column = new GridColumn();
                column.Caption = captions[i];
                column.FieldName = fields[i];
                column.VisibleIndex = i;
                this.gridView1.Columns.Add(column);
                labels[i].Location = new Point(12, 33 + i * 30);
                labels[i].Text = "* " + captions[i];
                texts[i].Location = new Point(110, 30 + i * 30);
                texts[i].Size = new Size(220, 22);
                texts[i].TabIndex = i;
                ConditionValidationRule rule = new ConditionValidationRule();
                rule.ConditionOperator = ConditionOperator.IsNotBlank;
                rule.ErrorText = "Require !";
                rule.ErrorType = ErrorType.Critical;
                this.dxValidationProvider1.SetValidationRule(texts[i], rule);
            }
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.RowClick += new RowClickEventHandler(this.gridView1_RowClick);
            this.gridControl1.Location = new Point(12, 150);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Size = new Size(440, 220);
            this.btnsave.Location = new Point(110, 114);
            this.btnsave.Size = new Size(100, 26);
            this.btnsave.TabIndex = 3;
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.btncancel.Location = new Point(230, 114);
            this.btncancel.Size = new Size(100, 26);
            this.btncancel.TabIndex = 4;
            this.btncancel.Text = "Cancel";
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            this.groupControl1.Controls.AddRange(labels);
            this.groupControl1.Controls.AddRange(texts);
            this.groupControl1.Controls.AddRange(new Control[] { this.btnsave, this.btncancel, this.gridControl1 });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = "Division Master";
            this.ClientSize = new Size(466, 384);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Division Master";
            this.Load += new EventHandler(this.frmdivision_Load);
        }
    }
}
