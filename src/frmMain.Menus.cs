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
