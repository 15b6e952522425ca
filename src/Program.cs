using System;
using System.Windows.Forms;

namespace oofemanager
{
    static class Program
    {
        /// <summary>
        /// Opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As on .NET Framework, an exception a handler lets through shows the error dialog;
            // Abort ends the program, anything else lets it go on.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                }
            };
            Application.Run(new GeometryForm());
        }
    }
}
