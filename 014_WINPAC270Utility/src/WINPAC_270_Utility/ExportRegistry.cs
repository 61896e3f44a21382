/*
 * A small dialog that picks one of four registry roots and a subkey path and passes them to the
 * main form's static _export_reg. The returned bool is shown in a message box. The combo's
 * selected index picks the matching handle from roots, and the form closes after one attempt,
 * whatever the outcome.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WINPAC_270_Utility
{
	/// <summary>
	/// Chooses a root key and a subkey and exports them with the form's _export_reg; the root is
	/// passed as its HKEY value.
	/// </summary>
	public class ExportRegistry : Form
	{
		/// <summary>
		/// Indexed by comboRoot.SelectedIndex, so its order must match the combo items; for
		/// example, index 1 (HKEY_CURRENT_USER) gives 0x80000001, and unchecked lets that uint
		/// value sit in an int.
		/// </summary>
		private static readonly int[] roots = { unchecked((int)0x80000002), unchecked((int)0x80000001), unchecked((int)0x80000000), unchecked((int)0x80000003) };
		private ComboBox comboRoot = new ComboBox();
		private TextBox textSubkey = new TextBox();
		private Button buttonExport = new Button();

		public ExportRegistry()
		{
			comboRoot.DropDownStyle = ComboBoxStyle.DropDownList;
			comboRoot.Items.AddRange(new object[] { "HKEY_LOCAL_MACHINE", "HKEY_CURRENT_USER", "HKEY_CLASSES_ROOT", "HKEY_USERS" });
			// With DropDownList and a preset index, SelectedIndex stays within 0..3 and never
			// indexes roots with -1.
			comboRoot.SelectedIndex = 0;
			comboRoot.Bounds = new Rectangle(8, 8, 224, 22);
			textSubkey.Bounds = new Rectangle(8, 36, 224, 20);
			buttonExport.Bounds = new Rectangle(8, 62, 80, 26);
			buttonExport.Text = "Export";
			buttonExport.Click += new EventHandler(buttonExport_Click);
			Controls.Add(comboRoot);
			Controls.Add(textSubkey);
			Controls.Add(buttonExport);
			ClientSize = new Size(240, 96);
			Text = "Export Registry";
		}

		private void buttonExport_Click(object sender, EventArgs e)
		{
			if (WINPACUtilityForm320._export_reg(roots[comboRoot.SelectedIndex], textSubkey.Text))
				MessageBox.Show("Export the Registry OK!");
			else
				MessageBox.Show("Export the Registry failed!");
			Close();
		}
	}
}
