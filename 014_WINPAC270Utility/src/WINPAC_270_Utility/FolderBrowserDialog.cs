/*
 * Wraps a FolderBrowserForm, picking its constructor arguments from the device hardware ID and
 * passing show, reset, path and dispose calls through to it.
 */
using System;
using System.Windows.Forms;

namespace WINPAC_270_Utility
{
    public partial class FolderBrowserDialog : CommonDialog
    {
        public FolderBrowserDialog()
        {
            string hwIdCheck = WinPacNet.Info.HardwareID;
            // Searching only the first four characters returns 0 only when the ID starts with
            // VP35.
            if (hwIdCheck.IndexOf("VP35", 0, 4) == 0)
                m_dialog = new FolderBrowserForm(0, 0);
            else
                m_dialog = new FolderBrowserForm(50, 100);
        }

        public DialogResult ShowDialog()
        {
            return m_dialog.ShowDialog();
        }
        public void Reset()
        {
            m_dialog.Reset();
        }
        public string SelectedPath
        {
            // Drops the form path's first nine characters; the setter does not, so a path read
            // back after setting loses nine characters.
            get { return m_dialog.SelectedPath.Substring(9); }
            set { m_dialog.SelectedPath = value; }
        }

        public void Dispose()
        {
            m_dialog.Dispose();
        }
    }
}
