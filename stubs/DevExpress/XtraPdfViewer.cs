// Stand-in for DevExpress.XtraPdfViewer: a PDF viewer control. Drawing PDF pages is a
// renderer's work; this hands on to poppler-utils (pdftoppm, from Debian's packages) and shows
// the page pictures it makes one below the other.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Panel
    {
        readonly List<Image> pages = new List<Image>();

        public PdfViewer() { AutoScroll = true; BackColor = Color.Gray; }

        public int PageCount { get { return pages.Count; } }

        /// <summary>Draws every page; a document that is not a readable PDF throws.</summary>
        public void LoadDocument(Stream stream)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ioreg-pdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string file = Path.Combine(folder, "document.pdf");
                using (FileStream output = File.Create(file)) stream.CopyTo(output);
                var start = new ProcessStartInfo("pdftoppm", "-png -r 72 \"" + file + "\" \"" + Path.Combine(folder, "page") + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                string error;
                int exitCode;
                using (Process process = Process.Start(start))
                {
                    error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    exitCode = process.ExitCode;
                }
                string[] files = Directory.GetFiles(folder, "page*.png");
                if (exitCode != 0 || files.Length == 0) throw new InvalidDataException("The document is not a readable PDF. " + error.Trim());
                Array.Sort(files, StringComparer.Ordinal);
                Clear();
                int top = 8;
                foreach (string page in files)
                {
                    Image image;
                    // A copy is drawn: Mono's picture box does not draw an image decoded straight from PNG.
                    using (Image png = Image.FromStream(new MemoryStream(File.ReadAllBytes(page)))) image = new Bitmap(png);
                    pages.Add(image);
                    Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(8, top) });
                    top += image.Height + 8;
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        void Clear()
        {
            foreach (Control control in Controls) control.Dispose();
            Controls.Clear();
            pages.Clear();
        }
    }
}
