using System;
using System.Drawing;
using System.Windows.Forms;
using WinPacNet;

namespace WINPAC_270_Utility
{
	/// <summary>
	/// Says the registry is being saved, saves it, and with Tag "reboot" reboots through the owner;
	/// then closes. Tag is set after the constructor, so it is read once the form is shown.
	/// </summary>
	public class ShowRegSavingMessage : Form
	{
		public ShowRegSavingMessage()
		{
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = "Saving the registry, please wait...";
			Controls.Add(label);
			ClientSize = new Size(240, 80);
			Text = "Save";
			Shown += new EventHandler(ShowRegSavingMessage_Shown);
		}

		private void ShowRegSavingMessage_Shown(object sender, EventArgs e)
		{
			Refresh();
			WinPAC.pac_RegSave("HKEY_LOCAL_MACHINE");
			if ("reboot".Equals(Tag))
				((WINPACUtilityForm320)Owner).ReBoot();
			Close();
		}
	}
}
