using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// One weapon slot of the Weapons tab: whether the slot holds a weapon, which one of WeaponList, and its ammo.
	/// </summary>
	public partial class Weapon : UserControl
	{
		private string[] _WeaponList = new string[0];
		private int[] _WeaponIDs = new int[0];
		private int _SelectedWeapon;

		public Weapon()
		{
			InitializeComponent();
		}

		/// <summary>The slot's caption.</summary>
		public string WeaponType
		{
			get { return chkAvailable.Text; }
			set { chkAvailable.Text = value; }
		}

		/// <summary>The names of the weapons the slot may hold, index for index with WeaponIDs.</summary>
		public string[] WeaponList
		{
			get { return _WeaponList; }
			set
			{
				_WeaponList = value ?? new string[0];
				cboWeapon.Items.Clear();
				cboWeapon.Items.AddRange(_WeaponList);
				ShowSelectedWeapon();
			}
		}

		public int[] WeaponIDs
		{
			get { return _WeaponIDs; }
			set
			{
				_WeaponIDs = value ?? new int[0];
				ShowSelectedWeapon();
			}
		}

		/// <summary>The id of the weapon picked, or 0 when the slot holds none.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedWeapon
		{
			get { return Available ? _SelectedWeapon : 0; }
			set
			{
				_SelectedWeapon = value;
				ShowSelectedWeapon();
			}
		}

		public int Ammo
		{
			get { return Convert.ToInt32(numAmmo.Value); }
			set { numAmmo.Value = value; }
		}

		/// <summary>Whether the slot holds a weapon.</summary>
		public bool Available
		{
			get { return chkAvailable.Checked; }
			set { chkAvailable.Checked = value; }
		}

		public bool VisibleAmmo
		{
			get { return numAmmo.Visible; }
			set
			{
				lblAmmo.Visible = value;
				numAmmo.Visible = value;
			}
		}

		private void ShowSelectedWeapon()
		{
			int index = Array.IndexOf(_WeaponIDs, _SelectedWeapon);
			cboWeapon.SelectedIndex = index < cboWeapon.Items.Count ? index : -1;
		}

		private void cboWeapon_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboWeapon.SelectedIndex >= 0 && cboWeapon.SelectedIndex < _WeaponIDs.Length)
				_SelectedWeapon = _WeaponIDs[cboWeapon.SelectedIndex];
		}

		private void chkAvailable_CheckedChanged(object sender, EventArgs e)
		{
			cboWeapon.Enabled = chkAvailable.Checked;
			numAmmo.Enabled = chkAvailable.Checked;
			if (chkAvailable.Checked && _SelectedWeapon == 0 && cboWeapon.Items.Count > 0)
				cboWeapon.SelectedIndex = 0;
		}
	}
}
