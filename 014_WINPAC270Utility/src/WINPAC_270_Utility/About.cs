/*
 * Builds a fixed-size about dialog entirely in code: a centred label reading the running
 * assembly's version, and an OK button that closes it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WINPAC_270_Utility
{
	/// <summary>
	/// The about box: the product name and the assembly version.
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = "WinPAC Utility\nVersion " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
			Button ok = new Button();
			ok.Dock = DockStyle.Bottom;
			ok.Text = "OK";
			ok.Click += delegate { Close(); };
			// The label is added first so the bottom-docked button is laid out before it, leaving
			// Fill only the remaining space.
			Controls.Add(label);
			Controls.Add(ok);
			ClientSize = new Size(240, 100);
			Text = "About";
		}
	}
}
