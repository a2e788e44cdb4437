using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	public partial class Weapon : UserControl
	{
		private void InitializeComponent()
		{
			this.chkAvailable = new CheckBox();
			this.cboWeapon = new ComboBox();
			this.lblAmmo = new Label();
			this.numAmmo = new NumericUpDown();
			((System.ComponentModel.ISupportInitialize)this.numAmmo).BeginInit();
			this.SuspendLayout();
			//chkAvailable
			this.chkAvailable.Location = new Point(3, 4);
			this.chkAvailable.Name = "chkAvailable";
			this.chkAvailable.Size = new Size(130, 22);
			this.chkAvailable.CheckedChanged += chkAvailable_CheckedChanged;
			//cboWeapon
			this.cboWeapon.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboWeapon.Enabled = false;
			this.cboWeapon.Location = new Point(136, 4);
			this.cboWeapon.Name = "cboWeapon";
			this.cboWeapon.Size = new Size(170, 21);
			this.cboWeapon.SelectedIndexChanged += cboWeapon_SelectedIndexChanged;
			//lblAmmo
			this.lblAmmo.Location = new Point(316, 7);
			this.lblAmmo.Name = "lblAmmo";
			this.lblAmmo.Size = new Size(45, 18);
			this.lblAmmo.Text = "Ammo:";
			//numAmmo
			this.numAmmo.Enabled = false;
			this.numAmmo.Location = new Point(362, 4);
			this.numAmmo.Maximum = int.MaxValue;
			this.numAmmo.Name = "numAmmo";
			this.numAmmo.Size = new Size(80, 20);
			//Weapon
			this.Controls.Add(this.chkAvailable);
			this.Controls.Add(this.cboWeapon);
			this.Controls.Add(this.lblAmmo);
			this.Controls.Add(this.numAmmo);
			this.Name = "Weapon";
			this.Size = new Size(450, 30);
			((System.ComponentModel.ISupportInitialize)this.numAmmo).EndInit();
			this.ResumeLayout(false);
		}

		private CheckBox chkAvailable;
		private ComboBox cboWeapon;
		private Label lblAmmo;
		private NumericUpDown numAmmo;
	}
}
