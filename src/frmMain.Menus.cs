/*
 * Builds a start-up picker of eight save slots, handles the main menu, and plots grid rows on a
 * map dialog. LoadViceStyle reads the name and timestamp of each slot file GTAVCsf1.b to
 * GTAVCsf8.b under path and stores each path in the load and save menu Tags. It then gives drawing
 * and selection to mdlViceAnimator. Form clicks, Enter and the picture for other files all go
 * through LoadFileFromViceMenu, which calls LoadFile and then HideViceMenu. HideViceMenu brings
 * back the normal menu and tabs and detaches the form's Click and KeyUp handlers, so those
 * handlers only act while the picker is shown.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.IO;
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
			DateTime modified = default(DateTime);
			checked
			{
				int index = 0;
				do
				{
					// path is joined without a separator, so it must already end in one; index 0
					// gives GTAVCsf1.b.
					string filePath = path + $"GTAVCsf{index + 1}.b";
					string saveName = "Save File " + Conversions.ToString(index + 1) + " Unused";
					// The Tags are set even when the file is missing, so every slot keeps its path
					// for later reads of Tag.
					loadMenu[index].Tag = filePath;
					saveMenu[index].Tag = filePath;
					if (File.Exists(filePath))
					{
						byte[] data = File.ReadAllBytes(filePath);
						saveName = "";
						// The name starts at offset 4 and uses every second byte. It stops at a
						// zero byte or after 22 characters, since i runs 0, 2, … 42 and then
						// passes 42.
						int i = 0;
						while (true)
						{
							if (data[4 + i] == 0)
							{
								break;
							}
							saveName += Conversions.ToString(Strings.Chr(data[4 + i]));
							i += 2;
							if (i > 42)
							{
								break;
							}
						}
						saveName = mdlMisc.DecodeText(saveName);
						// The year is a 16-bit value at offset 52; month, day, hour, minute and
						// second are single bytes at 54, 58, 60, 62 and 64. The DateTime
						// constructor throws if any of them is out of range.
						modified = new DateTime(BitConverter.ToInt16(data, 52), data[54], data[58], data[60], data[62], data[64]);
						loadMenu[index].Text = saveName;
						saveMenu[index].Text = saveName;
						loadMenu[index].Enabled = true;
					}
					else
					{
						// An empty path marks the slot as empty, so below it gets no
						// ModificationTime and an empty SaveFilePath, and its load item is not
						// enabled here.
						filePath = "";
						modified = default(DateTime);
					}
					mdlViceAnimator.CreateSaveFileBitmap(saveName, modified, index);
					SaveFileSlot slot = sfs[index];
					slot.Parent = this;
					// Slots stack down the form, so slot 3 has its top at 3 * ViceSlotHeight +
					// ViceSaveTop.
					slot.Top = index * mdlViceAnimator.ViceSlotHeight + mdlViceAnimator.ViceSaveTop;
					slot.Tag = index;
					slot.Left = mdlViceAnimator.ViceSaveLeft;
					slot.SaveFileName = saveName;
					if (Operators.CompareString(filePath, "", TextCompare: false) != 0)
					{
						slot.ModificationTime = modified.ToString();
					}
					slot.SaveFilePath = filePath;
					sfs[index].Visible = false;
					index++;
				}
				while (index <= 7);
				// The merge runs only after all eight bitmaps exist, and then slot 0 starts out
				// selected.
				mdlViceAnimator.MergeTextNImage();
				mdlViceAnimator.MoveViceSelection(0);
			}
		}

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checked
			{
				// dlgSettings is the shared default instance, so without this snapshot a cancelled
				// dialog would keep the unchecked edits.
				bool[] previous = new bool[2];
				dlgSettings dlgSettings = MyProject.Forms.dlgSettings;
				previous[0] = dlgSettings.chkSound.Checked;
				previous[1] = dlgSettings.chkSaveTime.Checked;
				if (dlgSettings.ShowDialog() == DialogResult.OK)
				{
					SaveSettings();
				}
				else
				{
					dlgSettings.chkSound.Checked = previous[0];
					dlgSettings.chkSaveTime.Checked = previous[1];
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
			float x;
			float y;
			dlgMap dlgMap = MyProject.Forms.dlgMap;
			// An empty grid shows a message and creates no marks.
			if (dgvPickups.RowCount == 0)
			{
				Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
				return;
			}
			dlgMap.CreateMarks(dgvPickups.RowCount);
			for (int i = 0; i < dlgMap.marks.Length; i++)
			{
				// Column 0 holds the name, 1 the x coordinate and 2 the y coordinate, and the same
				// layout holds in the vehicle and weapon grids. A cell that cannot be converted to
				// a number throws.
				x = Conversions.ToSingle(dgvPickups.Rows[i].Cells[1].Value);
				y = Conversions.ToSingle(dgvPickups.Rows[i].Cells[2].Value);
				dlgMap.marks[i].Location = mdlMisc.CoordToLocation(x, y, true);
				dlgMap.ttObjectNames.SetToolTip(dlgMap.marks[i], Conversions.ToString(dgvPickups.Rows[i].Cells[0].Value));
			}
			// Each handler sets its own ShownItems value: 0 for pickups, 1 for cars, 2 for weapons
			// and 3 for rampages.
			dlgMap.ShownItems = 0;
			dlgMap.Show();
		}

		private void ShowCarsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dlgMap dlgMap = MyProject.Forms.dlgMap;
			if (dgvVehicles.RowCount > 0)
			{
				dlgMap.CreateMarks(dgvVehicles.RowCount);
				for (int i = 0; i < dlgMap.marks.Length; i++)
				{
					dlgMap.marks[i].Location = mdlMisc.CoordToLocation(Conversions.ToDouble(dgvVehicles.Rows[i].Cells[1].Value), Conversions.ToDouble(dgvVehicles.Rows[i].Cells[2].Value), true);
					dlgMap.ttObjectNames.SetToolTip(dlgMap.marks[i], Conversions.ToString(dgvVehicles.Rows[i].Cells[0].Value));
				}
				dlgMap.ShownItems = 1;
				dlgMap.Show();
			}
			else
			{
				Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
			}
		}

		private void ShowWeaponPickupsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dlgMap dlgMap = MyProject.Forms.dlgMap;
			if (dgvWeapons.RowCount == 0)
			{
				Interaction.MsgBox("There is nothing to show!", MsgBoxStyle.Exclamation);
				return;
			}
			dlgMap.CreateMarks(dgvWeapons.RowCount);
			for (int i = 0; i < dlgMap.marks.Length; i++)
			{
				dlgMap.marks[i].Location = mdlMisc.CoordToLocation(Conversions.ToDouble(dgvWeapons.Rows[i].Cells[1].Value), Conversions.ToDouble(dgvWeapons.Rows[i].Cells[2].Value), true);
				dlgMap.ttObjectNames.SetToolTip(dlgMap.marks[i], Conversions.ToString(dgvWeapons.Rows[i].Cells[0].Value));
			}
			dlgMap.ShownItems = 2;
			dlgMap.Show();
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
				int num2 = unchecked(dlgMap.marks.Length) - 1;
				int num3 = num;
				while (num3 <= num2)
				{
					// Rampage marks come from lstRampages, not a grid, so they get no tooltips,
					// and this map opens modally while the others do not.
					dlgMap.marks[num3].Location = mdlMisc.CoordToLocation(lstRampages[num3].X, lstRampages[num3].Y, true);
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
			// Clearing the filter shows every row, and the filter dialog's controls go back to
			// their first entries and an indeterminate check so they match.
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
				// Keys are ignored while the animator timer runs, so the selection only moves
				// between animations.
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
				// Passing the chosen path lets it load no matter whether the active slot is
				// enabled.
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
				// A SlotNextTime of -1 means no pending slot, so ActiveSFSlot is used; a value of
				// 3 loads slot 3 whatever is active. Values outside -1 to 7 do nothing.
				if (mdlViceAnimator.SlotNextTime >= -1 && mdlViceAnimator.SlotNextTime <= 7)
				{
					string filePath = sfPath;
					int slot = mdlViceAnimator.ActiveSFSlot;
					if (mdlViceAnimator.SlotNextTime > -1)
					{
						slot = mdlViceAnimator.SlotNextTime;
					}
					// A slot loads only if LoadViceStyle found its file and enabled its item, or
					// if an explicit path was given; otherwise the disabled sound plays.
					if (loadMenu[slot].Enabled || Operators.CompareString(sfPath, "", TextCompare: false) != 0)
					{
						if (MyProject.Forms.dlgSettings.chkSound.Checked)
						{
							MyProject.Computer.Audio.Play(Resources.sndGoIn, AudioPlayMode.Background);
						}
						if (Operators.CompareString(sfPath, "", TextCompare: false) == 0)
						{
							// The path comes from the Tag stored by LoadViceStyle.
							filePath = Conversions.ToString(loadMenu[slot].Tag);
						}
						LoadFile(filePath);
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
			// Setting both to -1 clears any current or pending slot. ViceMenu[0] is then drawn
			// straight onto the form at the slot area's origin.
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
            // All eight slots are hidden before the form switches to its normal editing layout.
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
            // Detaching these stops later clicks and arrow keys from driving the hidden picker.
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
			// An empty LoadedFile means nothing is loaded yet, so there is nothing to reload.
			if (Operators.CompareString(LoadedFile, "", TextCompare: false) != 0)
			{
				LoadFile(LoadedFile);
			}
		}

		private void SaveFileNotPresentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The sender's Tag is read by late binding, so any item whose Tag holds a path, such
			// as the slot menus set in LoadViceStyle, can share this handler.
			LoadFile(Conversions.ToString(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null)));
		}
	}
}
