/*
 * Starts the Windows Forms application and runs Homepage as its main window, until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Minecraft_Command_Editor
{
    internal static class Program
    {
        /// <summary>
        /// The program starts on the Homepage.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before Homepage is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Homepage());
        }
    }
}
