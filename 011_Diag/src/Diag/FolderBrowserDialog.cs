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
		private FolderBrowserForm m_dialog;

		protected override bool RunDialog(IntPtr hwndOwner)
		{
			return m_dialog.ShowDialog() == DialogResult.OK;
		}
	}
}
