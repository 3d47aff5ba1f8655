using System;
using System.Windows.Forms;

namespace ProgramName1GUI
{
    /// <summary>
    /// The start of the program: runs the main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
