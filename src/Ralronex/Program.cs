/*
 * The entry point carries saved user settings forward when flagged, then runs MainForm on the
 * WinForms message loop.
 */
namespace Ralronex
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment for COM-based features such as dialogs and
        /// the clipboard.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            if (Properties.Settings.Default.UpgradeRequired)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeRequired = false;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
