using System;
using System.Windows.Forms;

namespace WINPAC_270_Utility
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new WINPACUtilityForm320());
        }
    }
}
