using System;
using System.Windows.Forms;

namespace OMMLET___Editor
{
    static class Program
    {
        /// <summary>
        /// The main entry point: prepares the courses directory and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CourseManager.init();
            Application.Run(new frmMain());
        }
    }
}
