using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	public partial class dlgColorSelection : Form
	{
		private void InitializeComponent()
		{
			this.ColorPreview = new PictureBox();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			((System.ComponentModel.ISupportInitialize)this.ColorPreview).BeginInit();
			this.SuspendLayout();
			//ColorPreview
			this.ColorPreview.BorderStyle = BorderStyle.FixedSingle;
			this.ColorPreview.Location = new Point(12, 226);
			this.ColorPreview.Name = "ColorPreview";
			this.ColorPreview.Size = new Size(60, 40);
			this.ColorPreview.SizeMode = PictureBoxSizeMode.Zoom;
			//OK_Button
			this.OK_Button.Location = new Point(164, 242);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(75, 24);
			this.OK_Button.Text = "OK";
			this.OK_Button.DialogResult = DialogResult.OK;
			//Cancel_Button
			this.Cancel_Button.Location = new Point(245, 242);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 24);
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			//dlgColorSelection
			this.AcceptButton = this.OK_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(332, 278);
			this.Controls.Add(this.ColorPreview);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgColorSelection";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Vehicle color";
			((System.ComponentModel.ISupportInitialize)this.ColorPreview).EndInit();
			this.ResumeLayout(false);
		}

		internal PictureBox ColorPreview;
		internal Button OK_Button;
		internal Button Cancel_Button;
	}
}
