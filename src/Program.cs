/*
 * Starts the Windows Forms application with visual styles and runs a Polyworks2 window on an STA
 * thread.
 */
using System;
using System.Windows.Forms;

namespace Polyworks
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Polyworks2());
        }
    }
}
