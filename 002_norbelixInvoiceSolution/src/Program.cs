using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Forms;

namespace norbelix.InvoiceSolution
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The main window opens only when the start
        /// (licence, database, company) lets the program go on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // PDFsharp finds no Windows fonts here; the resolver is set once, before any PDF is made.
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

            if (new ProgramStart().StartProgram(DateTime.Today))
            {
                Application.Run(new MainForm());
            }
        }
    }
}
