/*
 * Shows one page in an embedded browser: the constructor builds its address and Load navigates
 * there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>The vendor's campaign window: the page of one campaign under the vendor's base address.</summary>
    public class frmpopups : XtraForm
    {
        private WebBrowser webBrowser1;
        private SimpleButton btnclose;
        private readonly string pageurl;

        public frmpopups(string baseurl, string campid)
        {
            InitializeComponent();
            // TrimEnd leaves exactly one slash before the escaped id, so "a b" becomes "a%20b"; a
            // null id ends the address with the slash.
            pageurl = baseurl.TrimEnd('/') + "/" + Uri.EscapeDataString(campid ?? "");
        }

        private void frmpopups_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate(pageurl);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.btnclose = new SimpleButton();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.btnclose.Dock = DockStyle.Bottom;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.btnclose);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IOREG";
            this.Load += new EventHandler(this.frmpopups_Load);
        }
    }
}
