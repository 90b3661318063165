using System;
using System.Windows.Forms;

namespace GDT
{
    /// <summary>
    /// GDT's main window: it owns the other windows, keeps their settings and runs the trial check.
    /// </summary>
    public class GDTMain : Form
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new GDTMain());
        }
    }
}
