// Stand-in for NReco.PdfGenerator's HtmlToPdfConverter, which the package registry here does not
// serve. It hands the HTML to Debian's wkhtmltopdf and returns the PDF that it writes.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        public byte[] GeneratePdf(string htmlContent)
        {
            ProcessStartInfo start = new ProcessStartInfo("wkhtmltopdf", "-q - -")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(start))
            using (MemoryStream pdf = new MemoryStream())
            {
                Task<string> errors = process.StandardError.ReadToEndAsync();
                Task output = process.StandardOutput.BaseStream.CopyToAsync(pdf);
                byte[] html = Encoding.UTF8.GetBytes(htmlContent);
                process.StandardInput.BaseStream.Write(html, 0, html.Length);
                process.StandardInput.Close();
                output.Wait();
                process.WaitForExit();
                if (process.ExitCode != 0 || pdf.Length == 0)
                {
                    // Failure surfaces as InvalidOperationException with wkhtmltopdf's error
                    // output, whereas NReco.PdfGenerator throws its own PdfGeneratorException.
                    throw new InvalidOperationException("wkhtmltopdf failed: " + errors.Result);
                }
                return pdf.ToArray();
            }
        }
    }
}
