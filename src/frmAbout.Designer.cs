using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	public partial class frmAbout : Form
	{
		private void InitializeComponent()
		{
			this.lblProductName = new Label();
			this.lblVersion = new Label();
			this.OKButton = new Button();
			this.SuspendLayout();
			//lblProductName
			this.lblProductName.Font = new Font(this.Font, FontStyle.Bold);
			this.lblProductName.Location = new Point(12, 12);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new Size(260, 20);
			//lblVersion
			this.lblVersion.Location = new Point(12, 38);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(260, 20);
			//OKButton
			this.OKButton.DialogResult = DialogResult.OK;
			this.OKButton.Location = new Point(197, 70);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new Size(75, 24);
			this.OKButton.Text = "OK";
			this.OKButton.Click += OKButton_Click;
			//frmAbout
			this.AcceptButton = this.OKButton;
			this.CancelButton = this.OKButton;
			this.ClientSize = new Size(284, 106);
			this.Controls.Add(this.lblProductName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.OKButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += frmAbout_Load;
			this.ResumeLayout(false);
		}

		internal Label lblProductName;
		internal Label lblVersion;
		internal Button OKButton;
	}
}
