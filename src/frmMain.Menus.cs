using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VC_Savegame_Editor.My;
using VC_Savegame_Editor.My.Resources;

namespace VC_Savegame_Editor
{
	public partial class frmMain : Form
	{
        private void InitializeCars()
		{
			checked
			{
				int num = 0;
				switch (num)
				{
					default:
					mdlMisc.CarIDs = new int[107]
					{
						175,
						180,
						146,
						166,
						215,
						159,
						163,
						229,
						154,
						226,
						234,
						235,
						152,
						228,
						212,
						161,
						168,
						187,
						145,
						236,
						165,
						167,
						202,
						210,
						164,
						181,
						211,
						203,
						157,
						149,
						192,
						220,
						147,
						137,
						185,
						193,
						179,
						196,
						222,
						204,
						224,
						232,
						233,
						155,
						131,
						141,
						223,
						216,
						130,
						133,
						201,
						140,
						214,
						217,
						230,
						148,
						153,
						144,
						197,
						173,
						200,
						191,
						134,
						207,
						178,
						156,
						227,
						143,
						160,
						219,
						171,
						194,
						231,
						195,
						183,
						209,
						162,
						136,
						172,
						170,
						205,
						206,
						198,
						225,
						177,
						158,
						135,
						174,
						190,
						213,
						199,
						182,
						176,
						169,
						132,
						139,
						150,
						189,
						138,
						184,
						218,
						221,
						142,
						208,
						151,
						186,
						188
					};
					mdlMisc.CarNames = new string[107]
					{
						"Admiral",
						"airtrain",
						"Ambulance",
						"Angel",
						"Baggage Handler",
						"Banshee",
						"Barracks OL",
						"Benson",
						"BF Injection",
						"Blista Compact",
						"Bloodring Banger A",
						"Bloodring Banger B",
						"Bobcat",
						"Boxville",
						"Burrito",
						"Bus",
						"Cabbie",
						"Caddy",
						"Cheetah",
						"Cheetah (police)",
						"chopper",
						"Coach",
						"Coast Guard",
						"Comet",
						"Cuban Hermes",
						"deaddodo",
						"Deluxo",
						"Dinghy",
						"Enforcer",
						"Esperanto",
						"Faggio",
						"FBI Rancher",
						"FBI Washington",
						"Firetruck",
						"Flatbed",
						"Freeway",
						"Gang Burrito",
						"Glendale",
						"Greenwood",
						"Hermes",
						"Hotring Racer",
						"Hotring Racer A",
						"Hotring Racer B",
						"Hunter",
						"Idaho",
						"Infernus",
						"Jetmax",
						"Kaufman Cab",
						"Landstalker",
						"Linerunner",
						"Love Fist",
						"Manana",
						"Marquis",
						"Maverick",
						"Mesa Grande",
						"Moonbeam",
						"Mr. Whoopee",
						"Mule",
						"Oceanic",
						"Packer",
						"Patriot",
						"PCJ 600",
						"Perennial",
						"Phoenix",
						"Pizza Boy",
						"Police",
						"Police Maverick",
						"Pony",
						"Predator",
						"Rancher",
						"RC Bandit",
						"RC Baron",
						"RC Goblin",
						"RC Raider",
						"Reefer",
						"Regina",
						"Rhino",
						"Rio",
						"Romero's Hearse",
						"Rumpo",
						"Sabre",
						"Sabre Turbo",
						"Sanchez",
						"Sandking",
						"Sea Sparrow",
						"Securicar",
						"Sentinel",
						"Sentinel XS",
						"Skimmer",
						"Spand Express",
						"Sparrow",
						"Speeder",
						"Squalo",
						"Stallion",
						"Stinger",
						"Stretch",
						"Taxi",
						"Topfun",
						"Trashmaster",
						"Tropic",
						"VCN Maverick",
						"Virgo",
						"Voodoo",
						"Walton",
						"Washington",
						"Yankee",
						"Zebra"
					};
					cboGarageCar.Items.Add("(Empty)");
					int num2 = 1;
					int num3 = DataGridViewComboBoxColumn2.Items.Count - 1;
					int num4 = num2;
					while (true)
					{
						if (num4 <= num3)
						{
							cboGarageCar.Items.Add(RuntimeHelpers.GetObjectValue(DataGridViewComboBoxColumn2.Items[num4]));
							int num5 = num4 + 1;
							if (num5 > num3)
							{
								break;
							}
							num4 = num5;
							continue;
						}
						break;
					}
					break;
				}
			}
		}

		private void InitializeWeapons()
		{
			weapons = new Weapon[9]
			{
				Weapon1,
				Weapon8,
				Weapon2,
				Weapon3,
				Weapon4,
				Weapon5,
				Weapon6,
				Weapon7,
				Weapon9
			};
			mdlAddress.aWeapons = new Address[9]
			{
				mdlAddress.aHitWeapons,
				mdlAddress.aPistol,
				mdlAddress.aUzi,
				mdlAddress.aShotgun,
				mdlAddress.aMachineGun,
				mdlAddress.aHeavyWeapon,
				mdlAddress.aSnipaz,
				mdlAddress.aGrenades,
				mdlAddress.aExtra
			};
			mdlAddress.aWeaponAmmos = new Address[9]
			{
				new Address(1, 0),
				mdlAddress.aPistolAmmo,
				mdlAddress.aUziAmmo,
				mdlAddress.aShotgunAmmo,
				mdlAddress.aMachineGunAmmo,
				mdlAddress.aHeavyWeaponAmmo,
				mdlAddress.aSnipazAmmo,
				mdlAddress.aGrenadesAmmo,
				mdlAddress.aExtraAmmo
			};
			lstWepID = new int[34]
			{
				0,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				9,
				10,
				11,
				17,
				18,
				24,
				22,
				23,
				25,
				19,
				21,
				20,
				27,
				26,
				30,
				31,
				32,
				33,
				28,
				29,
				12,
				13,
				15,
				14,
				36
			};
			mdlMisc.WeaponNames = new string[33]
			{
				"Knuckle",
				"Screwdriver",
				"Golf Club",
				"Nite Stick",
				"Knife",
				"Baseball Bat",
				"Hammer",
				"Cleaver",
				"Machete",
				"Katana",
				"Chainsaw",
				"Colt 45",
				"Python",
				"Mac-10",
				"Tec-9",
				"Uzi",
				"MP5",
				"Chrome Shotgun",
				"Stubby Shotgun",
				"SPAS-12",
				"Ruger",
				"M4",
				"Rocket Launcher",
				"Flame Thrower",
				"M60",
				"Minigun",
				"Sniper Rifle",
				"PSG-1 (laser)",
				"Grenade",
				"Remote-control Grenade",
				"Molotov-Cocktail",
				"Teargas-Grenade",
				"Camera"
			};
			checked
			{
				int num = 1;
				int num2 = unchecked(weapons.Length) - 1;
				int num3 = num;
				while (true)
				{
					if (num3 <= num2)
					{
						weapons[num3].VisibleAmmo = true;
						int num4 = num3 + 1;
						if (num4 > num2)
						{
							break;
						}
						num3 = num4;
						continue;
					}
					break;
				}
			}
		}

		private void InitializeMap()
		{
			GotMap = File.Exists("map.jpg");
			if (GotMap)
			{
				checked
				{
					dlgMap dlgMap = MyProject.Forms.dlgMap;
					dlgMap.picMap.Image = Image.FromFile("map.jpg");
					dlgMap.picMap.Size = dlgMap.picMap.Image.Size;
					dlgMap.picMap.SizeMode = PictureBoxSizeMode.StretchImage;
					dlgMap.mapOrigSize = dlgMap.picMap.Size;
					dlgMap.RefreshScrollBars();
					dlgMap.MaximumSize = new Size(dlgMap.picMap.Width + 51, dlgMap.picMap.Height + 100);
					dlgMap.RectangleShape1.Visible = false;
					dlgMap.RectangleShape1.Parent = dlgMap.picMap;
				}
			}
			else
			{
				MapToolStripMenuItem.Enabled = false;
				MyProject.Forms.dlgVehicleFilter.cboZone.Items.Remove("(Custom)");
				Interaction.MsgBox("Warning: 'map.jpg' is missing. You won't be able to use map functions!", MsgBoxStyle.Exclamation);
			}
		}

		private void InitializeDataTables()
		{
			dataPickups = new DataTable("Pickups");
			dataWeapons = new DataTable("Weapons");
			dataVehicles = new DataTable("Vehicles");
			dataGangs = new DataTable("Gangs");
			dataPickupsView = new DataView();
			dataWeaponsView = new DataView();
			dataVehiclesView = new DataView();
			lstPickupAddr = new List<PickupAddress>();
			lstWeaponAddr = new List<PickupAddress>();
			DataTable obj = dataPickups;
			obj.Columns.Add("PType");
			obj.Columns.Add("CoordX", typeof(float));
			obj.Columns.Add("CoordY", typeof(float));
			obj.Columns.Add("CoordZ", typeof(float));
			obj = dataWeapons;
			obj.Columns.Add("PType");
			obj.Columns.Add("CoordX", typeof(float));
			obj.Columns.Add("CoordY", typeof(float));
			obj.Columns.Add("CoordZ", typeof(float));
			obj.Columns.Add("Ammo", typeof(short));
			obj = dataVehicles;
			obj.Columns.Add("Type");
			obj.Columns.Add("CoordX", typeof(float));
			obj.Columns.Add("CoordY", typeof(float));
			obj.Columns.Add("CoordZ", typeof(float));
			obj.Columns.Add("Angle", typeof(float));
			obj.Columns.Add("Color1", typeof(short));
			obj.Columns.Add("Color2", typeof(short));
			obj.Columns.Add("Alarm", typeof(byte));
			obj.Columns.Add("Locked", typeof(byte));
			obj.Columns.Add("Owner", typeof(byte));
			obj.Columns.Add("Available", typeof(short));
			obj.Columns.Add("VehicleID", typeof(byte));
			obj.Columns.Add("Address", typeof(int));
			obj.Columns.Add("ID", typeof(int));
			obj = dataGangs;
			obj.Columns.Add("GangCar", typeof(byte));
			obj.Columns.Add("GangWeapon1", typeof(byte));
			obj.Columns.Add("GangWeapon2", typeof(byte));
		}

		private void InitializeVehicleFilterDialog()
		{
			dlgVehicleFilter dlgVehicleFilter = MyProject.Forms.dlgVehicleFilter;
			dlgVehicleFilter.cboType.SelectedIndex = 0;
			dlgVehicleFilter.cboZone.SelectedIndex = 0;
			dlgVehicleFilter.zone[0] = new Coord(0f, 0f, 0f);
			dlgVehicleFilter.zone[1] = new Coord(0f, 0f, 0f);
			checked
			{
				int num = 0;
				int num2 = DataGridViewComboBoxColumn2.Items.Count - 1;
				int num3 = num;
				while (true)
				{
					if (num3 <= num2)
					{
						dlgVehicleFilter.cboType.Items.Add(RuntimeHelpers.GetObjectValue(DataGridViewComboBoxColumn2.Items[num3]));
						int num4 = num3 + 1;
						if (num4 > num2)
						{
							break;
						}
						num3 = num4;
						continue;
					}
					break;
				}
			}
		}

		private void InitializeGarages()
		{
			lstGarageCars = new List<Vehicle>();
			lstGarageCarTypes = new List<byte>();
			DefaultGarages = new TreeNode[checked(tvwGarages.Nodes.Count - 1 + 1)];
			checked
			{
				int num = 0;
				int num2 = tvwGarages.Nodes.Count - 1;
				int num3 = num;
				while (true)
				{
					if (num3 <= num2)
					{
						DefaultGarages[num3] = (TreeNode)tvwGarages.Nodes[num3].Clone();
						int num4 = num3 + 1;
						if (num4 > num2)
						{
							break;
						}
						num3 = num4;
						continue;
					}
					break;
				}
				SelectedGarageSlot = -1;
				lblLoc.Text = "";
				lblAngle.Text = "";
				lblAngle2.Text = "";
				FadeGarageItems(true);
			}
		}

		private void LoadViceStyle()
		{
			mnuMain.Visible = false;
			tabMain.Visible = false;
			base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			DateTime now = default(DateTime);
			checked
			{
				int num = 0;
				do
				{
					string text = path + $"GTAVCsf{num + 1}.b";
					string text2 = "Save File " + Conversions.ToString(num + 1) + " Unused";
					loadMenu[num].Tag = text;
					saveMenu[num].Tag = text;
					if (File.Exists(text))
					{
						byte[] array = File.ReadAllBytes(text);
						text2 = "";
						int i = 0;
						while (true)
						{
							if (array[4 + i] == 0)
							{
								break;
							}
							text2 += Conversions.ToString(Strings.Chr(array[4 + i]));
							i += 2;
							if (i > 42)
							{
								break;
							}
						}
						text2 = mdlMisc.DecodeText(text2);
						now = new DateTime(BitConverter.ToInt16(array, 52), array[54], array[58], array[60], array[62], array[64]);
						loadMenu[num].Text = text2;
						saveMenu[num].Text = text2;
						loadMenu[num].Enabled = true;
					}
					else
					{
						text = "";
						now = default(DateTime);
					}
					mdlViceAnimator.CreateSaveFileBitmap(text2, now, num);
					SaveFileSlot obj = sfs[num];
					obj.Parent = this;
					obj.Top = num * 30 + 106;
					obj.Tag = num;
					obj.Left = 92;
					obj.SaveFileName = text2;
					if (Operators.CompareString(text, "", TextCompare: false) != 0)
					{
						obj.ModificationTime = now.ToString();
					}
					obj.SaveFilePath = text;
					sfs[num].Visible = false;
					num++;
				}
				while (num <= 7);
				mdlViceAnimator.MergeTextNImage();
				mdlViceAnimator.MoveViceSelection(0);
			}
		}

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checked
			{
				bool[] array = new bool[2];
				dlgSettings dlgSettings = MyProject.Forms.dlgSettings;
				array[0] = dlgSettings.chkSound.Checked;
				array[1] = dlgSettings.chkSaveTime.Checked;
				if (dlgSettings.ShowDialog() == DialogResult.OK)
				{
					SaveSettings();
				}
				else
				{
					dlgSettings.chkSound.Checked = array[0];
					dlgSettings.chkSaveTime.Checked = array[1];
				}
			}
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmAbout.ShowDialog();
		}

		private void ShowPickupsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checked
			{
				float x;
				float y;
				dlgMap dlgMap = MyProject.Forms.dlgMap;
				if (dgvPickups.RowCount == 0)
				{
					Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
					return;
				}
				dlgMap.CreateMarks(dgvPickups.RowCount);
				int num = 0;
				int num2 = unchecked(dlgMap.objectz.Length) - 1;
				int num3 = num;
				while (num3 <= num2)
				{
					x = Conversions.ToSingle(dgvPickups.Rows[num3].Cells[1].Value);
					y = Conversions.ToSingle(dgvPickups.Rows[num3].Cells[2].Value);
					dlgMap.objectz[num3].Location = mdlMisc.CoordToLocation(x, y, true);
					dlgMap.ttObjectNames.SetToolTip(dlgMap.objectz[num3], Conversions.ToString(dgvPickups.Rows[num3].Cells[0].Value));
					num3++;
				}
				dlgMap.ShownItems = 0;
				dlgMap.Show();
			}
		}

		private void ShowCarsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checked
			{
				dlgMap dlgMap = MyProject.Forms.dlgMap;
				if (dgvVehicles.RowCount > 0)
				{
					dlgMap.CreateMarks(dgvVehicles.RowCount);
					int num = 0;
					int num2 = unchecked(dlgMap.objectz.Length) - 1;
					int num3 = num;
					while (num3 <= num2)
					{
						dlgMap.objectz[num3].Location = mdlMisc.CoordToLocation(Conversions.ToDouble(dgvVehicles.Rows[num3].Cells[1].Value), Conversions.ToDouble(dgvVehicles.Rows[num3].Cells[2].Value), true);
						dlgMap.ttObjectNames.SetToolTip(dlgMap.objectz[num3], Conversions.ToString(dgvVehicles.Rows[num3].Cells[0].Value));
						num3++;
					}
					dlgMap.ShownItems = 1;
					dlgMap.Show();
				}
				else
				{
					Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
				}
			}
		}

		private void ShowWeaponPickupsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checked
			{
				dlgMap dlgMap = MyProject.Forms.dlgMap;
				if (dgvWeapons.RowCount == 0)
				{
					Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
					return;
				}
				dlgMap.CreateMarks(dgvWeapons.RowCount);
				int num = 0;
				int num2 = unchecked(dlgMap.objectz.Length) - 1;
				int num3 = num;
				while (num3 <= num2)
				{
					dlgMap.objectz[num3].Location = mdlMisc.CoordToLocation(Conversions.ToDouble(dgvWeapons.Rows[num3].Cells[1].Value), Conversions.ToDouble(dgvWeapons.Rows[num3].Cells[2].Value), true);
					dlgMap.ttObjectNames.SetToolTip(dlgMap.objectz[num3], Conversions.ToString(dgvWeapons.Rows[num3].Cells[0].Value));
					num3++;
				}
				dlgMap.ShownItems = 2;
				dlgMap.Show();
			}
		}

		private void ShowRampagesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checked
			{
				dlgMap dlgMap = MyProject.Forms.dlgMap;
				if (lstRampages.Count == 0)
				{
					Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
					return;
				}
				dlgMap.CreateMarks(checked(lstRampages.Count));
				int num = 0;
				int num2 = unchecked(dlgMap.objectz.Length) - 1;
				int num3 = num;
				while (num3 <= num2)
				{
					dlgMap.objectz[num3].Location = mdlMisc.CoordToLocation(lstRampages[num3].X, lstRampages[num3].Y, true);
					num3++;
				}
				dlgMap.ShownItems = 3;
				dlgMap.ShowDialog();
			}
		}

		private void CustomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MyProject.Forms.dlgVehicleFilter.ShowDialog();
		}

		private void ShowAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dataVehiclesView.RowFilter = "";
			dlgVehicleFilter dlgVehicleFilter = MyProject.Forms.dlgVehicleFilter;
			dlgVehicleFilter.cboType.SelectedIndex = 0;
			dlgVehicleFilter.cboZone.SelectedIndex = 0;
			dlgVehicleFilter.chkAvailable.CheckState = CheckState.Indeterminate;
		}

		private void frmMain_Click(object sender, EventArgs e)
		{
			LoadFileFromViceMenu();
		}

		private void frmMain_KeyUp(object sender, KeyEventArgs e)
		{
			checked
			{
				if (!tmrViceAnimator.Enabled)
				{
					switch (e.KeyCode)
					{
						case Keys.Down:
							mdlViceAnimator.MoveViceSelection(mdlViceAnimator.ActiveSFSlot + 1);
							break;
						case Keys.Up:
							mdlViceAnimator.MoveViceSelection(mdlViceAnimator.ActiveSFSlot - 1);
							break;
						case Keys.Return:
							LoadFileFromViceMenu();
							break;
					}
				}
			}
		}

		private void picLoadOtherFile_Click(object sender, EventArgs e)
		{
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
			{
				LoadFileFromViceMenu(OpenFileDialog1.FileName);
			}
			else if (MyProject.Forms.dlgSettings.chkSound.Checked)
			{
				MyProject.Computer.Audio.Play(Resources.sndBack, AudioPlayMode.Background);
			}
		}

		private void LoadFileFromViceMenu(string sfPath = "")
		{
			checked
			{
				if (mdlViceAnimator.SlotNextTime >= -1 && mdlViceAnimator.SlotNextTime <= 7)
				{
					string text = sfPath;
					int num = mdlViceAnimator.ActiveSFSlot;
					if (mdlViceAnimator.SlotNextTime > -1)
					{
						num = mdlViceAnimator.SlotNextTime;
					}
					if (loadMenu[num].Enabled || Operators.CompareString(sfPath, "", TextCompare: false) != 0)
					{
						if (MyProject.Forms.dlgSettings.chkSound.Checked)
						{
							MyProject.Computer.Audio.Play(Resources.sndGoIn, AudioPlayMode.Background);
						}
						if (Operators.CompareString(sfPath, "", TextCompare: false) == 0)
						{
							text = Conversions.ToString(loadMenu[num].Tag);
						}
						LoadFile(text);
						HideViceMenu();
					}
					else if (MyProject.Forms.dlgSettings.chkSound.Checked)
					{
						MyProject.Computer.Audio.Play(Resources.sndDisabled, AudioPlayMode.Background);
					}
				}
			}
		}

		private void picLoadOtherFile_MouseEnter(object sender, EventArgs e)
		{
			tmrViceAnimator.Enabled = false;
			mdlViceAnimator.ActiveSFSlot = -1;
			mdlViceAnimator.SlotNextTime = -1;
			picLoadOtherFile.Image = Resources.load_of;
			using (Graphics g = CreateGraphics())
				g.DrawImage(mdlViceAnimator.ViceMenu[0], mdlViceAnimator.ViceSaveLeft, mdlViceAnimator.ViceSaveTop);
		}

		private void picLoadOtherFile_MouseLeave(object sender, EventArgs e)
		{
			picLoadOtherFile.Image = null;
		}

		public void HideViceMenu()
		{
            int num = 0;
            do
            {
                sfs[num].Visible = false;
                num = checked(num + 1);
            }
            while (num <= 7);
           BackgroundImage = null;
            picLoadOtherFile.Visible = false;
            BackColor = Color.FromKnownColor(KnownColor.Control);
            mnuMain.Visible = true;
            tabMain.Visible = true;
            MaximizeBox = true;
            base.AutoSizeMode = AutoSizeMode.GrowOnly;
            Click -= frmMain_Click;
            KeyUp -= frmMain_KeyUp;

        }

        private void OpenFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
			{
				LoadFile(OpenFileDialog1.FileName);
			}
		}

		private void ReloadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(LoadedFile, "", TextCompare: false) != 0)
			{
				LoadFile(LoadedFile);
			}
		}

		private void SaveFileNotPresentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LoadFile(Conversions.ToString(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null)));
		}
	}
}
