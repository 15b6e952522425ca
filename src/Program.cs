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
            Application.Run(new GeometryForm());
        }
    }
}
