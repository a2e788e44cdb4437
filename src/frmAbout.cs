using System;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	/// <summary>The About box: the program's name and version.</summary>
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
		}

		private void frmAbout_Load(object sender, EventArgs e)
		{
			Text = "About " + Application.ProductName;
			lblProductName.Text = Application.ProductName;
			lblVersion.Text = "Version " + Application.ProductVersion;
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
