using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	public partial class dlgVehicleFilter : Form
	{
		private void InitializeComponent()
		{
			this.lblType = new Label();
			this.cboType = new ComboBox();
			this.lblZone = new Label();
			this.cboZone = new ComboBox();
			this.chkAvailable = new CheckBox();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.SuspendLayout();
			//lblType
			this.lblType.Location = new Point(12, 15);
			this.lblType.Name = "lblType";
			this.lblType.Size = new Size(60, 18);
			this.lblType.Text = "Type:";
			//cboType
			this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboType.Items.AddRange(new object[] { "(Any)" });
			this.cboType.Location = new Point(78, 12);
			this.cboType.Name = "cboType";
			this.cboType.Size = new Size(194, 21);
			//lblZone
			this.lblZone.Location = new Point(12, 44);
			this.lblZone.Name = "lblZone";
			this.lblZone.Size = new Size(60, 18);
			this.lblZone.Text = "Zone:";
			//cboZone
			this.cboZone.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboZone.Items.AddRange(new object[] { "(Anywhere)", "(Custom)" });
			this.cboZone.Location = new Point(78, 41);
			this.cboZone.Name = "cboZone";
			this.cboZone.Size = new Size(194, 21);
			this.cboZone.SelectedIndexChanged += cboZone_SelectedIndexChanged;
			//chkAvailable
			this.chkAvailable.CheckState = CheckState.Indeterminate;
			this.chkAvailable.Location = new Point(78, 70);
			this.chkAvailable.Name = "chkAvailable";
			this.chkAvailable.Size = new Size(194, 22);
			this.chkAvailable.Text = "Available";
			this.chkAvailable.ThreeState = true;
			//OK_Button
			this.OK_Button.Location = new Point(116, 104);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(75, 24);
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += OK_Button_Click;
			//Cancel_Button
			this.Cancel_Button.Location = new Point(197, 104);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 24);
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			//dlgVehicleFilter
			this.AcceptButton = this.OK_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(284, 140);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.cboType);
			this.Controls.Add(this.lblZone);
			this.Controls.Add(this.cboZone);
			this.Controls.Add(this.chkAvailable);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgVehicleFilter";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Vehicle filter";
			this.ResumeLayout(false);
		}

		private Label lblType;
		internal ComboBox cboType;
		private Label lblZone;
		internal ComboBox cboZone;
		internal CheckBox chkAvailable;
		internal Button OK_Button;
		internal Button Cancel_Button;
	}
}
