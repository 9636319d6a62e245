/*
 * Starts the Windows Forms application with visual styles enabled and runs MainWindow as the main
 * form until it closes.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;

namespace APIchecker
{
    [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
