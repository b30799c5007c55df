using System;
using System.Windows.Forms;

namespace Scandie
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Select and the header's close hide the window, which ends ShowDialog and so the program.
            new Printer_Selection().ShowDialog();
        }
    }
}
