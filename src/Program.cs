/*
 * Starts the Windows Forms app with visual styles enabled and runs the IPInstaller form as the
 * main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace IPInstaller_V2
{
    /// <summary>
    /// 應用程式的主要進入點。
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IPInstaller());
        }
    }
}
