/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs Form1 until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace Zenmerio.Tools.CSS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
