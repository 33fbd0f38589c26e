/*
 * Both public methods first write the PDF bytes through Zapisz to a new, randomly named .pdf file
 * in the temp folder, then pass that path to an external program.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace PomocnePDF
{
    /// <summary>
    /// Prints a PDF with the system command lp and shows it with the system viewer (xdg-open).
    /// </summary>
    public static class PDF
    {
        public static void Drukuj(byte[] pdf, PrinterSettings drukarka)
        {
            // An empty printer name leaves out the -d option, so lp prints to the system default
            // destination; the copy count goes to -n.
            string sDrukarka = string.IsNullOrEmpty(drukarka.PrinterName) ? "" : string.Format("-d \"{0}\" ", drukarka.PrinterName);
            using (Process p = Process.Start(new ProcessStartInfo("lp", string.Format("{0}-n {1} \"{2}\"", sDrukarka, drukarka.Copies, Zapisz(pdf))) { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Standard error is read to the end before waiting, so a full pipe cannot stall
                // the child; a nonzero exit code becomes an exception carrying that text.
                string sBlad = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("lp: " + sBlad);
            }
        }

        public static void Wyswietl(byte[] pdf, PrinterSettings drukarka)
        {
            Process.Start(new ProcessStartInfo("xdg-open", string.Format("\"{0}\"", Zapisz(pdf))) { UseShellExecute = false });
        }

        private static string Zapisz(byte[] pdf)
        {
            string sPlik = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(sPlik, pdf);
            return sPlik;
        }
    }
}
