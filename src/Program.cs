/*
 * Starts the Windows Forms message loop with the settings form as its main window.
 */
using System;
using System.Windows.Forms;

namespace WebScanCapture_Settings
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SettingsForm());
        }
    }
}
