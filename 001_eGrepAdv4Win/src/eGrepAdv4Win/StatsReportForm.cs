/*
 * Turns a PDF into one PNG per page with the external pdftoppm tool in a new temporary folder.
 * Each page is then shown as a picture box in the flow panel, and the folder is deleted.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace eGrepAdv4Win
{
    /// <summary>
    /// Shows the printed report's pages one under another. Mono's WebBrowser cannot show a PDF, so
    /// Debian's pdftoppm turns each page into a picture.
    /// </summary>
    public partial class StatsReportForm : Form
    {
        public StatsReportForm()
        {
            InitializeComponent();
        }

        public void SetPdfContent(string path)
        {
            Text = path;
            string folder = Path.Combine(Path.GetTempPath(), "eGrepAdv4Win-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                ProcessStartInfo start = new ProcessStartInfo("pdftoppm", string.Format("-png -r 96 \"{0}\" \"{1}\"", path, Path.Combine(folder, "page")))
                {
                    UseShellExecute = false,
                    RedirectStandardError = true
                };
                using (Process process = Process.Start(start))
                {
                    // Standard error is read to its end before waiting, so the tool cannot stall
                    // on a full pipe while this waits for it to exit.
                    string errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0) throw new InvalidOperationException("pdftoppm failed: " + errors);
                }

                // The panel is cleared only after the tool succeeds, so a failed conversion leaves
                // the earlier pages showing.
                flpPages.Controls.Clear();
                // pdftoppm pads the page numbers, so the names sort in page order.
                foreach (string file in Directory.GetFiles(folder, "*.png").OrderBy(f => f))
                {
                    PictureBox page = new PictureBox();
                    // Reading the bytes into memory means the image does not hold the file open,
                    // so the finally block can delete the folder.
                    page.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    page.SizeMode = PictureBoxSizeMode.AutoSize;
                    page.BorderStyle = BorderStyle.FixedSingle;
                    flpPages.Controls.Add(page);
                }
            }
            finally
            {
                // This runs on failure too, and any exception still reaches the caller.
                Directory.Delete(folder, true);
            }
        }

        public void SetWindowSize(int width, int height)
        {
            Size = new Size(width, height);
        }
    }
}
