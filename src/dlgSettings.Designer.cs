using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	public partial class dlgSettings : Form
	{
		private void InitializeComponent()
		{
			this.chkSound = new CheckBox();
			this.chkSaveTime = new CheckBox();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.SuspendLayout();
			//chkSound
			this.chkSound.Checked = true;
			this.chkSound.Location = new Point(12, 12);
			this.chkSound.Name = "chkSound";
			this.chkSound.Size = new Size(260, 22);
			this.chkSound.Text = "Play sounds";
			//chkSaveTime
			this.chkSaveTime.Location = new Point(12, 40);
			this.chkSaveTime.Name = "chkSaveTime";
			this.chkSaveTime.Size = new Size(260, 22);
			this.chkSaveTime.Text = "Set the modified date when saving";
			//OK_Button
			this.OK_Button.Location = new Point(116, 76);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(75, 24);
			this.OK_Button.Text = "OK";
			this.OK_Button.DialogResult = DialogResult.OK;
			//Cancel_Button
			this.Cancel_Button.Location = new Point(197, 76);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 24);
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			//dlgSettings
			this.AcceptButton = this.OK_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(284, 112);
			this.Controls.Add(this.chkSound);
			this.Controls.Add(this.chkSaveTime);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.ResumeLayout(false);
		}

		internal CheckBox chkSound;
		internal CheckBox chkSaveTime;
		internal Button OK_Button;
		internal Button Cancel_Button;
	}
}
