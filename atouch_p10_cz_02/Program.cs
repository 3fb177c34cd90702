/*
 * Starts the example: visual styles on, GDI text rendering as the default, then Form1's message
 * loop until the form closes.
 */
using System;
using System.Windows.Forms;

namespace atouch_p10_cz_02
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
