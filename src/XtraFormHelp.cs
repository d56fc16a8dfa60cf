/*
 * Shows a fixed, read-only, scrollable guide to the main window's commands with a Close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>A short guide to the main window's commands, shown from Quick Help and on first run.</summary>
    public class XtraFormHelp : XtraForm
    {
        private TextBox txt_help;
        private SimpleButton btnclose;

        public XtraFormHelp(Form owner)
        {
            InitializeComponent();
            // An owned form stays in front of its owner and is closed with it.
            this.Owner = owner;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txt_help = new TextBox();
            this.btnclose = new SimpleButton();
            this.txt_help.Dock = DockStyle.Fill;
            this.txt_help.Multiline = true;
            this.txt_help.ReadOnly = true;
            this.txt_help.ScrollBars = ScrollBars.Vertical;
            this.txt_help.Text = string.Join(Environment.NewLine, new string[] {
                "Quick Help",
                "",
                "Division Master: add the divisions; each numbers its entries from its prefix and start number.",
                "Inward Master / Outward Master: the list of entries; New adds an entry, Edit changes the chosen one.",
                "  In the entry form choose the division first: the prefix and the next number are filled in.",
                "  Enter moves to the next field; Enter on the last extra field saves.",
                "  Attach a PDF or a picture, or scan one; Preview shows it.",
                "Profile: your company's name, e-mail and phone, used by the notices.",
                "Inward Register / Outward Register / Summary Report: entries and counts for a date range; Print.",
                "Settings: users and their rights, extra field captions, flushing data and the backup schedule.",
                "SMS/E-mail: the SMS gateway link, the mail account and the notice templates.",
                "Data Backup: copy the data folder to a folder of your choice.",
                "Skins: choose the look of the program." });
            this.btnclose.Dock = DockStyle.Bottom;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.ClientSize = new Size(560, 320);
            this.Controls.Add(this.txt_help);
            this.Controls.Add(this.btnclose);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Quick Help";
        }
    }
}
