// Stand-in for DevExpress.XtraGrid: a grid over a DataTable (GridControl with one GridView), its
// columns, focused row, row clicks, display-text event and check-box columns, drawn by Windows
// Forms' DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Table;
        object dataSource;
        GridView mainView;
        public GridControl()
        {
            // The cells are read-only, and Bind makes every column unsortable. DevExpress's grid
            // is editable by default and sorts a column when its header is clicked.
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                ReadOnly = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window
            };
            Controls.Add(Table);
            RepositoryItems = new List<RepositoryItem>();
        }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.Attach(this); }
        }
        public BaseView FocusedView { get { return mainView; } }
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.Bind(); }
        }
        internal DataView View
        {
            get
            {
                var table = dataSource as DataTable;
                if (table != null) return table.DefaultView;
                return dataSource as DataView;
            }
        }

        /// <summary>The document that prints the visible columns and rows, page after page.</summary>
        public PrintDocument CreatePrintDocument()
        {
            var document = new PrintDocument { DocumentName = Parent != null ? Parent.Text : Name };
            int next = 0;
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                DataGridViewColumn[] columns = Table.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToArray();
                Font font = Table.Font;
                var bold = new Font(font, FontStyle.Bold);
                // Mono's printer places text in points whatever the page unit, so a printed page
                // is drawn in points (the margins are in hundredths of an inch).
                float unit = 1;
                if (!document.PrintController.IsPreview) { e.Graphics.PageUnit = GraphicsUnit.Point; unit = 0.72f; }
                var margins = new RectangleF(e.MarginBounds.X * unit, e.MarginBounds.Y * unit, e.MarginBounds.Width * unit, e.MarginBounds.Height * unit);
                float width = margins.Width / Math.Max(columns.Length, 1);
                float y = margins.Top;
                float line = font.GetHeight(e.Graphics) + 6;
                var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                e.Graphics.DrawString(document.DocumentName, bold, Brushes.Black, margins.Left, y);
                y += line * 1.5f;
                for (int c = 0; c < columns.Length; c++)
                    e.Graphics.DrawString(columns[c].HeaderText, bold, Brushes.Black, new RectangleF(margins.Left + c * width, y, width, line), format);
                y += line;
                e.Graphics.DrawLine(Pens.Black, margins.Left, y - 2, margins.Right, y - 2);
                while (next < Table.Rows.Count && y + line <= margins.Bottom)
                {
                    for (int c = 0; c < columns.Length; c++)
                    {
                        object value = Table.Rows[next].Cells[columns[c].Index].FormattedValue;
                        string text = value is bool ? ((bool)value ? "Yes" : "No") : Convert.ToString(value);
                        e.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(margins.Left + c * width, y, width, line), format);
                    }
                    y += line;
                    next++;
                }
                e.HasMorePages = next < Table.Rows.Count;
            };
            return document;
        }

        /// <summary>
        /// Shows the rows in Windows Forms' print preview, whose Print button sends them to the
        /// default printer (Mono's own button prints nothing).
        /// </summary>
        public void ShowPrintPreview()
        {
            using (var preview = new PrintPreviewDialog { Document = CreatePrintDocument(), Width = 900, Height = 700 })
            {
                foreach (ToolBar bar in preview.Controls.OfType<ToolBar>())
                    bar.ButtonClick += (s, e) => { if (e.Button == bar.Buttons[0]) CreatePrintDocument().Print(); };
                preview.ShowDialog(FindForm());
            }
        }
        public void BeginInit() { }
        public void EndInit() { mainView?.Bind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public GridColumn() { DisplayFormat = new FormatInfo(); }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Showing a hidden column that has no index puts it at position 0 here. DevExpress instead
        /// places a column made visible after the columns already shown.
        /// </summary>
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText;
        }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// The rows and columns of a GridControl. Columns with a RepositoryItemCheckEdit show check
    /// boxes; a click on one stores ValueChecked or ValueUnchecked in the row and raises the
    /// item's CheckStateChanged with a CheckEdit whose Parent is the GridControl.
    /// </summary>
    public class GridView : BaseView
    {
        GridControl grid;
        public GridView() { Columns = new GridColumnCollection(); }
        public GridColumnCollection Columns { get; private set; }
        public event RowClickEventHandler RowClick;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        internal void Attach(GridControl control)
        {
            if (grid == control) return;
            grid = control;
            GridControl = control;
            DataGridView t = control.Table;
            t.CellFormatting += CellFormatting;
            t.CellMouseClick += CellMouseClick;
            t.CellPainting += CellPainting;
            Bind();
        }

        internal void Bind()
        {
            if (grid == null) return;
            DataGridView t = grid.Table;
            t.DataSource = null;
            t.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn cell;
                if (column.ColumnEdit is RepositoryItemCheckEdit)
                    cell = new DataGridViewCheckBoxColumn { ReadOnly = true, CellTemplate = new CheckCell() };
                else
                    cell = new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, ReadOnly = true };
                cell.HeaderText = column.Caption ?? column.FieldName;
                cell.Tag = column;
                cell.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) cell.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                t.Columns.Add(cell);
            }
            t.DataSource = grid.View;
            // Each column is as wide as its title and texts; where the grid is too narrow for all,
            // the widest give way first, none below its title (Mono measures neither, and its grid
            // cannot scroll to a last column that is not whole on the screen).
            var columns = t.Columns.Cast<DataGridViewColumn>().ToArray();
            int[] titles = columns.Select(c => TextRenderer.MeasureText(c.HeaderText, t.ColumnHeadersDefaultCellStyle.Font ?? t.Font).Width + 12).ToArray();
            int[] widths = columns.Select((c, i) => c is DataGridViewCheckBoxColumn ? titles[i] : t.Rows.Cast<DataGridViewRow>()
                .Select(r => TextRenderer.MeasureText(Convert.ToString(r.Cells[c.Index].FormattedValue), t.Font, Size.Empty, TextFormatFlags.NoPrefix).Width + 12).DefaultIfEmpty(0).Max()).ToArray();
            int widest = widths.Concat(titles).DefaultIfEmpty(0).Max(), room = t.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2;
            while (widest > 0 && columns.Select((c, i) => Math.Max(titles[i], Math.Min(widths[i], widest))).Sum() > room) widest -= 4;
            for (int i = 0; i < columns.Length; i++) columns[i].MinimumWidth = Math.Max(titles[i], Math.Min(widths[i], widest));
            t.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            t.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (t.Rows.Count > 0 && t.Columns.Count > 0) t.CurrentCell = t.Rows[0].Cells[0];
        }

        void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || grid == null) return;
            var column = grid.Table.Columns[e.ColumnIndex].Tag as GridColumn;
            DataRowView row = GetRow(e.RowIndex) as DataRowView;
            if (column == null || row == null) return;
            object value = column.FieldName != null && row.Row.Table.Columns.Contains(column.FieldName) ? row[column.FieldName] : null;
            if (CustomColumnDisplayText != null && !(column.ColumnEdit is RepositoryItemCheckEdit))
            {
                // The display text starts as the plain text of the raw cell value, before the
                // column's DisplayFormat is applied. DevExpress instead passes the already
                // formatted text to CustomColumnDisplayText.
                string text = e.Value == null ? "" : e.Value.ToString();
                var args = new CustomColumnDisplayTextEventArgs(column, e.RowIndex, value, text);
                CustomColumnDisplayText(this, args);
                if (args.DisplayText != text) { e.Value = args.DisplayText; e.FormattingApplied = true; }
            }
        }

        /// <summary>Draws a text with "&amp;" whole (Mono's cells take it for a mnemonic).</summary>
        void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            string text = e.FormattedValue as string;
            if (e.RowIndex < 0 || text == null || !text.Contains("&")) return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || grid == null) return;
            FocusedRowHandle = e.RowIndex;
            var column = e.ColumnIndex >= 0 ? grid.Table.Columns[e.ColumnIndex].Tag as GridColumn : null;
            var check = column == null ? null : column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && e.Button == MouseButtons.Left)
            {
                ToggleCheck(e.RowIndex, column);
                return;
            }
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), e.RowIndex));
        }

        /// <summary>Turns the check box of a row's cell over, as a click on it does.</summary>
        public void ToggleCheck(int rowHandle, GridColumn column)
        {
            var check = (RepositoryItemCheckEdit)column.ColumnEdit;
            DataRowView row = (DataRowView)GetRow(rowHandle);
            bool wasChecked = IsChecked(rowHandle, column);
            var editor = new CheckEdit();
            editor.Properties.ValueChecked = check.ValueChecked;
            editor.Properties.ValueUnchecked = check.ValueUnchecked;
            editor.Visible = false;
            grid.Controls.Add(editor);
            editor.EditValue = wasChecked ? check.ValueUnchecked : check.ValueChecked;
            row[column.FieldName] = editor.EditValue;
            check.RaiseCheckStateChanged(editor);
            grid.Controls.Remove(editor);
            editor.Dispose();
            grid.Table.InvalidateRow(rowHandle);
        }

        /// <summary>Whether the row's field holds the check column's ValueChecked.</summary>
        internal bool IsChecked(int rowHandle, GridColumn column)
        {
            var check = (RepositoryItemCheckEdit)column.ColumnEdit;
            DataRowView row = GetRow(rowHandle) as DataRowView;
            object value = row != null && column.FieldName != null && row.Row.Table.Columns.Contains(column.FieldName) ? row[column.FieldName] : null;
            return value != null && check.ValueChecked != null && value.ToString() == check.ValueChecked.ToString();
        }

        /// <summary>
        /// A check box cell whose value is read from its row (Mono draws a check box cell's own
        /// value, not the formatted one).
        /// </summary>
        class CheckCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                if (rowIndex < 0) return base.GetValue(rowIndex);
                return ((GridControl)DataGridView.Parent).MainView.IsChecked(rowIndex, (GridColumn)OwningColumn.Tag);
            }
        }

        public int RowCount { get { return grid == null || grid.View == null ? 0 : grid.View.Count; } }

        public int FocusedRowHandle
        {
            get
            {
                if (grid == null || grid.Table.CurrentCell == null) return GridControl.InvalidRowHandle;
                return grid.Table.CurrentCell.RowIndex;
            }
            set
            {
                if (grid == null || value < 0 || value >= grid.Table.Rows.Count || grid.Table.Columns.Count == 0) return;
                grid.Table.CurrentCell = grid.Table.Rows[value].Cells[0];
            }
        }

        public object GetRow(int rowHandle)
        {
            DataView view = grid == null ? null : grid.View;
            if (view == null || rowHandle < 0 || rowHandle >= view.Count) return null;
            return view[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle)
        {
            var row = GetRow(rowHandle) as DataRowView;
            return row == null ? null : row.Row;
        }

    }
}
