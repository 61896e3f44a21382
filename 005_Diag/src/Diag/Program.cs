/*
 * Runs Form1 as the main window on a multithreaded-apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Diag {
    static class Program {
        [MTAThread]
        static void Main() {
            Application.Run(new Form1());
        }
    }
}
