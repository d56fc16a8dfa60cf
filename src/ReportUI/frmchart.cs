/*
 * Counts this year's inward and outward entries per month in inward_outward_mst and draws them as
 * a bar chart on a white panel. fillchart refills counts and invalidates the panel, and
 * panel1_Paint only reads counts, so a caller that changes the data calls fillchart again to
 * update the chart. Loading the form fills the chart, and resizing the panel repaints it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG.ReportUI
{
    /// <summary>
    /// The main window's chart: the inward and outward entries of each month of the current year,
    /// drawn as pairs of bars.
    /// </summary>
    public class frmchart : XtraForm
    {
        private Panel panel1;
        /// <summary>Counts by month (index 0 is January): [0] inward, [1] outward.</summary>
        public readonly int[][] counts = { new int[12], new int[12] };

        public frmchart()
        {
            InitializeComponent();
        }

        private void frmchart_Load(object sender, EventArgs e)
        {
            fillchart();
        }

        public void fillchart()
        {
            // The loop below adds with +=, so without zeroing first a second call would double
            // every bar.
            Array.Clear(counts[0], 0, 12);
            Array.Clear(counts[1], 0, 12);
            // OleDb binds ? placeholders by position, so the two parameters must be added in this
            // order: January 1 of this year inclusive, January 1 of next year exclusive.
            OleDbCommand cmd = dbop.SetCommand("select en_type, Month(inout_date) as mon, count(id) as total from inward_outward_mst where inout_date >= ? and inout_date < ? group by en_type, Month(inout_date)");
            dbop.AddInParameter(cmd, "@date1", OleDbType.Date, new DateTime(DateTime.Today.Year, 1, 1));
            dbop.AddInParameter(cmd, "@date2", OleDbType.Date, new DateTime(DateTime.Today.Year + 1, 1, 1));
            DataTable dt = dbop.GetTable();
            foreach (DataRow row in dt.Rows)
            {
                // Any en_type other than "Inward" lands in the outward row, and month 1 to 12
                // becomes index 0 to 11.
                int type = row["en_type"].ToString() == "Inward" ? 0 : 1;
                counts[type][Convert.ToInt32(row["mon"]) - 1] += Convert.ToInt32(row["total"]);
            }
            panel1.Invalidate();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The area leaves room on the left for the max label and at the top for the title and
            // legend, and is never smaller than 120 by 60. For example, an 880 by 490 panel gives
            // an 800 by 400 area.
            Rectangle area = new Rectangle(50, 40, Math.Max(panel1.Width - 80, 120), Math.Max(panel1.Height - 90, 60));
            // Starting at 1 means an empty year divides by 1, not 0, and draws flat bars.
            int max = 1;
            for (int m = 0; m < 12; m++)
            {
                max = Math.Max(max, Math.Max(counts[0][m], counts[1][m]));
            }
            Brush[] brushes = { Brushes.SteelBlue, Brushes.DarkOrange };
            string[] names = { "Inward", "Outward" };
            g.DrawString("Entries in " + DateTime.Today.Year, this.Font, Brushes.Black, 50, 10);
            for (int t = 0; t < 2; t++)
            {
                g.FillRectangle(brushes[t], area.Right - 150 + t * 75, 12, 12, 12);
                g.DrawString(names[t], this.Font, Brushes.Black, area.Right - 134 + t * 75, 10);
            }
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawString(max.ToString(), this.Font, Brushes.Black, 10, area.Top - 6);
            // Each month gets a twelfth of the width, and its two bars share that slot less 4 px
            // on each side. At 800 px the slot is about 66.7 and each bar about 29.3 wide, and a
            // count of 5 against a max of 20 in a 400 px area rises 100 px from the axis.
            float slot = area.Width / 12f;
            for (int m = 0; m < 12; m++)
            {
                for (int t = 0; t < 2; t++)
                {
                    float height = area.Height * counts[t][m] / (float)max;
                    g.FillRectangle(brushes[t], area.Left + m * slot + 4 + t * (slot - 8) / 2, area.Bottom - height, (slot - 8) / 2, height);
                }
                // Year 2000 only makes a valid date, since only the culture's short month name is
                // printed.
                g.DrawString(new DateTime(2000, m + 1, 1).ToString("MMM"), this.Font, Brushes.Black, area.Left + m * slot + 4, area.Bottom + 4);
            }
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel1.BackColor = Color.White;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.panel1.Resize += (s, e) => this.panel1.Invalidate();
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.panel1);
            this.Text = "Chart";
            this.Load += new EventHandler(this.frmchart_Load);
        }
    }
}
