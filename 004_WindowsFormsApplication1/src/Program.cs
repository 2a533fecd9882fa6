using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before the first control is created, or the controls
            // are drawn without them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until this form closes. [STAThread] on Main is required because Windows
            // Forms controls and dialogs need a single-threaded apartment.
            Application.Run(new Form1());
        }
    }
}
