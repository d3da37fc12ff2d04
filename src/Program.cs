/*
 * Runs FrmMain as the main window on an STA thread's message loop.
 */
using System;
using System.Windows.Forms;

namespace API_Demo_Engagement_Binder
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
