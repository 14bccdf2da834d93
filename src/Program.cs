using System;
using System.Windows.Forms;

namespace SonoTekLite
{
    internal static class Program
    {
        // Start : open the main window, as Visual Basic's application framework did
        [STAThread]
        internal static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
