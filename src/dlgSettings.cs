using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// The program's settings: play sounds, and stamp the modified date on save. frmMain keeps them in settings.ini.
	/// </summary>
	public partial class dlgSettings : Form
	{
		public dlgSettings()
		{
			InitializeComponent();
		}
	}
}
