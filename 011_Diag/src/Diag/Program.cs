using System;
using System.Windows.Forms;

namespace Diag
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs Form1 on this thread until the form is closed.
            Application.Run(new Diag.Form1());
        }
    }
}
