/*
 * Starts the Windows Forms application, running a Glowny form as its main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace i_KurierGLS_Nexo {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Glowny());
        }
    }
}
