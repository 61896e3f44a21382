using System;
using System.Windows.Forms;

namespace Diag
{
	/// <summary>
	/// FolderBrowserDialog using TreeView control.
	/// This class is only small part of the Folder Browser Dialog.
	/// </summary>
	public partial class FolderBrowserDialog : CommonDialog
	{
		/// <summary>
		/// Picks the picker size from the hardware ID: IDs starting with "VP35" get
		/// FolderBrowserForm(25, 50), all others get (50, 100).
		/// </summary>
		public FolderBrowserDialog()
		{
            String hw_id;

            hw_id = Info.ReadHardwareID();
            // IndexOf over the first 4 characters returning 0 means the ID starts with "VP35".
            if (hw_id.IndexOf("VP35", 0, 4) == 0) //ViewPAC
                m_dialog = new FolderBrowserForm(25, 50);
            else     //WinPAC。或電箱
                m_dialog = new FolderBrowserForm(50, 100);
         }

		/// <summary>
		/// Show Folder Browser Dialog
		/// </summary>
		public DialogResult ShowDialog()
		{
			return m_dialog.ShowDialog();
		}

		public void Reset()
		{
			m_dialog.Reset();
		}

		/// <summary>
		/// Get selected path.
		/// </summary>
		public string SelectedPath
		{
			get 
			{
				// 從 9 開始算，是因為取得在資料夾路徑前面會串入 ConvertSpecialDir2Virtual() 傳出值。
				return m_dialog.SelectedPath.Substring(9);
			}
			set
			{
				// Stored as given, without adding back the 9-character prefix.
				m_dialog.SelectedPath = value;
			}
		}

		/// <summary>
		/// When use FolderBrowserDialog in .NET Compact Framework, must be Dispose it.
		/// </summary>
		public void Dispose()
		{
			m_dialog.Dispose();
		}

	}
}
