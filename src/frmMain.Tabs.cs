/*
 * Edits the save data behind several tabs: a vehicle spawn grid bound to dataVehicles, a garage
 * tree whose node Tags index lstGarageCars, gang weapon and car pickers over dataGangs, asset
 * money spinners and a pickup filter. Vehicle spawn rows stay in step with fixed 44-byte records
 * that start 36 bytes past block 14 of the raw save, so deleting a row shifts later records up and
 * blanks the last one. Garage handlers copy an entry out of lstGarageCars, change it and store it
 * back, and SelectedGarageSlot -1 makes them ignore input. Showing or hiding the garage details
 * runs a timer-driven alpha fade shared through PanelStatus, PanelFadeStart and PanelColor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VC_Savegame_Editor;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Columns 5 and 6 are edited through the shared colour dialog, not in the cell. The cell
        /// value seeds the dialog, and a value of -1 previews box 95 with a marker image. The
        /// in-cell edit is always cancelled, so only an OK from the dialog changes the cell.
        /// </summary>
        private void dgvVehicles_CellBeginEdit(object sender,
            System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            if ((e.ColumnIndex == 5) | (e.ColumnIndex == 6))
            {
                int color;
                dlgColorSelection colorDialog = My.MyProject.Forms.dlgColorSelection;
                // This value is used as an index into ColorBoxes below, so it must be a valid box
                // index or -1.
                color = Conversions.ToInteger(dgvVehicles[e.ColumnIndex, e.RowIndex].Value);
                colorDialog.SelectedColor = color;
                // SelectedColor keeps -1; only the preview box changes, so -1 gives box 95 with
                // the marker image drawn over its colour.
                if (color == -1)
                {
                    color = 95;
                    colorDialog.ColorPreview.Image = My.Resources.Resources.kerdojel_nagy;
                }

                colorDialog.ColorPreview.BackColor = colorDialog.ColorBoxes[color].BackColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                    dgvVehicles[e.ColumnIndex, e.RowIndex].Value = colorDialog.SelectedColor;
                // Cancelling stops the grid from opening its own editor, and the value written
                // from the dialog above stays.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After the name in column 0 changes, column 11 is refilled with the matching ID so the
        /// name and ID columns agree.
        /// </summary>
        private void dgvVehicles_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
                dgvVehicles[11, e.RowIndex].Value = mdlMisc.GetVehicleIDByName(Conversions.ToString(dgvVehicles[0, e.RowIndex].Value));
        }

        /// <summary>
        /// dataVehicleIndex counts the used spawn slots and is capped at 185. For example, at 184
        /// one more row is added and the count becomes 185, and after that only the message is
        /// shown.
        /// </summary>
        private void btnAddVehicle_Click(object sender, System.EventArgs e)
        {
            if (dataVehicleIndex < 185)
            {
                // Column 13 holds the slot number that DeleteSelectedVehicleSpawn uses to find
                // both the row and its byte record.
                dataVehicles.Rows.Add(mdlMisc.GetVehicleNameByID(-1), 0, 0, 0, 0, -1, -1, 0, 0, 0, -1, 0xff, 0, dataVehicleIndex);
                dataVehicleIndex = checked(dataVehicleIndex + 1);
            }
            else
            {
                Interaction.MsgBox("Maximum number of vehicles reached, it's not possible to add more vehicle!",  MsgBoxStyle.Exclamation);
            }
        }

        /// <summary>
        /// Shared DataError handler for the grids; it only shows a message and leaves the event
        /// arguments unchanged.
        /// </summary>
        private void dgvDataFormatError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            Interaction.MsgBox("Wrong data format!",  MsgBoxStyle.Exclamation);
        }

        private void dgvVehicles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedVehicleSpawn();
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteSelectedVehicleSpawn();
        }

        /// <summary>
        /// Removes the first selected row and its save record. It finds the data row with the same
        /// slot number in column 13 and shifts every later 44-byte record up one place. It then
        /// blanks the record that is now last, deletes the row and lowers the higher slot numbers,
        /// so column 13 stays 0..count-1.
        /// </summary>
        private void DeleteSelectedVehicleSpawn()
        {
            if (dgvVehicles.SelectedRows.Count > 0)
            {
                MsgBoxResult result = Interaction.MsgBox("Do you really want to remove the selected vehicle?", MsgBoxStyle.Question | MsgBoxStyle.YesNo);
                if (result == MsgBoxResult.Yes)
                {
                    int rowIndexCount;
                    // Rows are matched by the slot value in column 13, not by grid position, so
                    // the grid's row order does not matter.
                    for (rowIndexCount = 0; rowIndexCount <= dataVehicles.Rows.Count - 1; rowIndexCount++)
                    {
                        if (Operators.ConditionalCompareObjectEqual(dataVehicles.Rows[rowIndexCount][13], dgvVehicles.SelectedRows[0].Cells[13].Value, false))
                        {
                            int rowIndex2;
                            int deletedSlot = Conversions.ToInteger(dataVehicles.Rows[rowIndexCount][13]);
                            // Take 5 used slots with slot 2 deleted: records 3 and 4 move to 2 and
                            // 3, the loop ends with rowIndex2 = 5, and record 4 is cleared below.
                            // If the last slot is deleted, the loop body never runs and rowIndex2
                            // = deletedSlot + 1, so the deleted record itself is the one cleared.
                            for (rowIndex2 = deletedSlot + 1; rowIndex2 <= dataVehicleIndex - 1; rowIndex2++)
                            {
                                MoveVehicleUp(rowIndex2);
                            }

                            // Uses the same base and 44-byte stride as MoveVehicleUp to address
                            // record rowIndex2 - 1. Its first byte is zeroed and the coordinate
                            // four bytes in is set to the origin.
                            int addrLast = mdlAddress.BlockStarts[14] + 36 + (rowIndex2 - 1) * 44;
                            mdlAddress.SetByte(addrLast, 0x0);
                            mdlAddress.SetCoord(addrLast + 4, (new Coord(0f, 0f, 0f)));
                            dataVehicles.Rows[rowIndexCount].Delete();
                            // Renumbers the slots above the deleted one, for example 3 and 4
                            // become 2 and 3, to match the records shifted in the save.
                            foreach (DataRow r in dataVehicles.Rows)
                                if (Conversions.ToInteger(r[13]) > deletedSlot)
                                    r[13] = Conversions.ToInteger(r[13]) - 1;
                            // With one fewer used slot, btnAddVehicle_Click hands out the freed
                            // top number next.
                            dataVehicleIndex = checked(dataVehicleIndex - 1);
                            // Only the first matching row is removed.
                            break;
                        }
                    }
                }
            }
            else
            {
                Interaction.MsgBox("No rows have been selected!",  MsgBoxStyle.Exclamation);
            }
        }

        /// <summary>
        ///     Moves the vehicle up in vehicle spawns subArray by one, so we won't end up with none-existing vehicle in the list.
        ///     However this method will cause the last item in the collection to be duplicated, which then must be wiped
        ///     afterwards.
        /// </summary>
        /// <param name="index">The index to be moved</param>
        private void MoveVehicleUp(int index)
        {
            // Index 0 has no record before it to overwrite. DeleteSelectedVehicleSpawn never
            // passes 0, because it starts at deletedSlot + 1.
            if (index == 0)
            {
                return;
            }

            // Record index 3, for example, starts at BlockStarts[14] + 36 + 132, and its 44 bytes
            // are copied one by one onto the 44 bytes before it.
            int dataIndex = mdlAddress.BlockStarts[14] + 36;
            dataIndex = dataIndex + index * 44;
            for (var i = dataIndex; i <= dataIndex + 44 - 1; i++)
                mdlAddress.SetByte(i - 44, (byte)mdlAddress.GetByte(i));
        }

        private void FadeGarageItems(bool @out)
        {
            if (@out)
            {
                PanelFadeStart = 0;
                // A fade reversed midway mirrors the phase so the alpha does not jump. For
                // example, 120 (sin ≈ 0.87, alpha ≈ 221) becomes 60, which has the same sine, and
                // the rise continues from there.
                if (PanelStatus > 90)
                {
                    PanelStatus = checked(180 - PanelStatus);
                }
            }
            else
            {
                // Fading in uses the upper half, so a phase below 90 is mirrored upward; for
                // example, 30 becomes 150, both giving alpha about 128.
                PanelFadeStart = 90;
                if (PanelStatus < 90)
                {
                    PanelStatus = checked(180 - PanelStatus);
                }
            }

            // tmrFade_Tick advances the phase and switches the timer off when the half is
            // complete.
            tmrFade.Enabled = true;
        }

        /// <summary>
        /// Advances the phase 9 degrees per tick, so one half takes 10 ticks. At the end it clamps
        /// to PanelFadeStart + 90, flips PanelFadeStart to the other half and wraps 180 to 0. Once
        /// the target is reached, further ticks change nothing.
        /// </summary>
        private void tmrFade_Tick(object sender, System.EventArgs e)
        {
            if (PanelStatus < checked(PanelFadeStart + 90))
            {
                PanelStatus = checked(PanelStatus + 9);
                if (PanelStatus >= checked(PanelFadeStart + 90))
                {
                    tmrFade.Enabled = false;
                    PanelStatus = checked(PanelFadeStart + 90);
                    if (PanelFadeStart == 90)
                    {
                        PanelFadeStart = 0;
                    }
                    else
                    {
                        PanelFadeStart = 90;
                    }

                    if (PanelStatus == 180)
                    {
                        PanelStatus = 0;
                    }
                }

                // Alpha = round(sin(PanelStatus°) × 255); for example 90 gives 255, 30 or 150 give
                // 128, and 0 or 180 give 0. The RGB parts of PanelColor are kept.
                PanelColor = System.Drawing.Color.FromArgb(checked((int)Math.Round(Math.Sin(PanelStatus / 180d * Math.PI) * 255d)), PanelColor.R, PanelColor.G, PanelColor.B);
                // The colour boxes are hidden only while PanelColor is fully opaque.
                picCarColor1.Visible = !(PanelColor.A == 0xff);
                picCarColor2.Visible = !(PanelColor.A == 0xff);
                // These controls are refreshed every tick so the new PanelColor shows on them at
                // once.
                lblLoc.Refresh();
                lblAngle.Refresh();
                lblAngle2.Refresh();
                picCarColor1.Refresh();
                picCarColor2.Refresh();
                chkBulletproof.Refresh();
                chkDamageproof.Refresh();
                chkFireproof.Refresh();
                chkExplosionproof.Refresh();
            }
        }

        /// <summary>
        /// Fills the sender's whole area with PanelColor. Width and Height are read late-bound, so
        /// any sender that has those members works.
        /// </summary>
        private void lblCarProperties_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush b = new SolidBrush(PanelColor);
            Rectangle rect = new Rectangle(0, 0, Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "Width", new object[0], null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "Height", new object[0], null, null, null)));
            g.FillRectangle(b, rect);
            b.Dispose();
        }

        /// <summary>
        /// Loads the selected node's garage car into the detail controls. A node whose Tag equals
        /// the empty string is a header and sets SelectedGarageSlot to -1; any other Tag is an
        /// index into lstGarageCars.
        /// </summary>
        private void tvwGarages_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(tvwGarages.SelectedNode.Tag, "", false))))
            {
                SelectedGarageSlot = Conversions.ToInteger(tvwGarages.SelectedNode.Tag);
                Vehicle garageCar = lstGarageCars[SelectedGarageSlot];
                int garageFlags = garageCar.ProofFlags;
                // Setting SelectedItem raises cboGarageCar_SelectedIndexChanged while
                // SelectedGarageSlot is already set. That handler stores the type looked up from
                // this name and also calls FadeGarageItems.
                if (garageCar.Type > 0)
                {
                    cboGarageCar.SelectedItem = mdlMisc.GetVehicleNameByID(garageCar.Type);
                    FadeGarageItems(false);
                }
                else
                {
                    // Type 0 means an empty slot: the combo shows its first entry, the details
                    // fade out, and the colour, flag and radio controls keep their previous
                    // values.
                    cboGarageCar.SelectedIndex = 0;
                    FadeGarageItems(true);
                    return;
                }
                picCarColor1.BackColor = mdlMisc.GetColor(garageCar.Color1);
                picCarColor2.BackColor = mdlMisc.GetColor(garageCar.Color2);

                // ProofFlags is decoded by subtracting bit values from the highest down: 8 damage,
                // 4 explosion, 2 fire, 1 bullet. For example, 13 = 8 + 4 + 1 ticks damage,
                // explosion and bullet proof. GetCarProofState rebuilds the same sum.
                chkDamageproof.Checked = garageFlags >= 8;
                if (garageFlags >= 8)
                    garageFlags = checked(garageFlags - 8);
                chkExplosionproof.Checked = garageFlags >= 4;
                if (garageFlags >= 4)
                    garageFlags = checked(garageFlags - 4);
                chkFireproof.Checked = garageFlags >= 2;
                if (garageFlags >= 2)
                    garageFlags = checked(garageFlags - 2);
                chkBulletproof.Checked = garageFlags >= 1;
                if (garageFlags >= 1)
                    garageFlags = checked(garageFlags - 1);

                // Radio values 0–8 select the matching entry; anything higher clears the
                // selection. cboRadios_SelectedIndexChanged skips -1, so the stored value is kept.
                if (garageCar.Radio < 9)
                    cboRadios.SelectedIndex = garageCar.Radio;
                else
                    cboRadios.SelectedIndex = -1;

                lblLoc.Text = garageCar.Location.ToString();
                lblAngle.Text = Conversions.ToString(garageCar.Angle1);
                lblAngle2.Text = Conversions.ToString(garageCar.Angle2);
            }
            else
            {
                SelectedGarageSlot = -1;
            }
        }

        /// <summary>
        /// Index 0 is the empty entry and sets Type 0. When a model is picked for a slot that was
        /// empty, colours are first reset to 1, radio to 3 and flags to 0, replacing the empty
        /// slot's leftover fields. Nodes are renamed only below the top level, and the details fade
        /// out when the empty entry is chosen.
        /// </summary>
        private void cboGarageCar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SelectedGarageSlot == -1)
            {
                return;
            }

            Vehicle garageCar = lstGarageCars[SelectedGarageSlot];
            if (cboGarageCar.SelectedIndex > 0)
            {
                if (garageCar.Type == 0)
                {
                    garageCar.Color1 = 1;
                    garageCar.Color2 = 1;
                    garageCar.Radio = 3;
                    garageCar.ProofFlags = 0;
                    picCarColor1.BackColor = Color.White;
                    picCarColor2.BackColor = Color.White;
                }

                garageCar.Type = mdlMisc.GetVehicleIDByName(Conversions.ToString(cboGarageCar.SelectedItem));
            }
            else
            {
                garageCar.Type = 0;
            }

            // The edited copy must be stored back for the change to reach lstGarageCars.
            lstGarageCars[SelectedGarageSlot] = garageCar;
            if (tvwGarages.SelectedNode.Level > 0)
            {
                tvwGarages.SelectedNode.Text = Conversions.ToString(cboGarageCar.SelectedItem);
            }

            FadeGarageItems((cboGarageCar.SelectedIndex == 0));
        }

        private void cboRadios_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SelectedGarageSlot == -1)
            {
                return;
            }

            Vehicle garageCar = lstGarageCars[SelectedGarageSlot];
            if (cboRadios.SelectedIndex != -1)
                garageCar.Radio = checked((byte)cboRadios.SelectedIndex);
            lstGarageCars[SelectedGarageSlot] = garageCar;
        }

        /// <summary>
        /// Shared by the four proof check boxes. It rebuilds the whole flag value from all of them
        /// instead of toggling one bit.
        /// </summary>
        private void chkProof_CheckedChanged(object sender, System.EventArgs e)
        {
            if (SelectedGarageSlot == -1)
            {
                return;
            }

            Vehicle tempCar = lstGarageCars[SelectedGarageSlot];
            tempCar.ProofFlags = (byte)GetCarProofState();
            lstGarageCars[SelectedGarageSlot] = tempCar;
        }

        /// <summary>
        /// Adds the bit value of each ticked box; for example, bullet and explosion give 1 + 4 = 5.
        /// The largest result is 15, which fits the byte cast in chkProof_CheckedChanged.
        /// </summary>
        private int GetCarProofState()
        {
            int result = 0;
            if (chkBulletproof.Checked)
                result = checked(result + 1);
            if (chkFireproof.Checked)
                result = checked(result + 2);
            if (chkExplosionproof.Checked)
                result = checked(result + 4);
            if (chkDamageproof.Checked)
                result = checked(result + 8);
            return result;
        }

        /// <summary>
        /// Replaces a slot's location and two angle values with fixed values chosen by slot index;
        /// slots without a case keep theirs. Model, colours, radio and flags are untouched. Each
        /// Angle1/Angle2 pair has squares summing to about 1, for example 0.5977² + 0.8017² ≈ 0.357
        /// + 0.643.
        /// </summary>
        private void ThrowCarToDefaultLoc(int garageSlotIndex)
        {
            Vehicle tempCar = lstGarageCars[garageSlotIndex];
            switch (garageSlotIndex)
            {
                case 1:
                    {
                        // Vice city garage, initial place, 2 default place
                        tempCar.Location = new Coord(453.5058f, 638.4005f, 11.00217f);
                        tempCar.Angle1 = -0.9999485f;
                        tempCar.Angle2 = -0.008274927f;
                        break;
                    }
                case 2:
                    {
                        // 3 default place
                        tempCar.Location = new Coord(-844.4444f, 1317.084f, 11.18681f);
                        tempCar.Angle1 = -0.09616668f;
                        tempCar.Angle2 = -0.9953636f;
                        break;
                    }
                // Slots 2, 14, 26 and 38 get positions a few units apart and alternate between two
                // angle pairs.
                case 14:
                    {
                        // 4 default place
                        tempCar.Location = new Coord(-849.5374f, 1315.795f, 11.314f);
                        tempCar.Angle1 = 0.5977277f;
                        tempCar.Angle2 = -0.8016983f;
                        break;
                    }
                case 26:
                    {
                        // 5 default place
                        tempCar.Location = new Coord(-842.3236f, 1311.28f, 11.26777f);
                        tempCar.Angle1 = -0.09616668f;
                        tempCar.Angle2 = -0.9953636f;
                        break;
                    }
                case 38:
                    {
                        // 6 default place
                        tempCar.Location = new Coord(-848.4077f, 1309.646f, 11.22358f);
                        tempCar.Angle1 = 0.5977277f;
                        tempCar.Angle2 = -0.8016983f;
                        break;
                    }
                case 3:
                    {
                        // 7 default place
                        tempCar.Location = new Coord(-821.3491f, 1318.81f, 11.37f);
                        tempCar.Angle1 = 0.3465607f;
                        tempCar.Angle2 = -0.9380258f;
                        break;
                    }
                case 15:
                    {
                        // 8 default place 1
                        tempCar.Location = new Coord(-825.4158f, 1317.218f, 11.10298f);
                        tempCar.Angle1 = 0.3465607f;
                        tempCar.Angle2 = -0.9380258f;
                        break;
                    }
                case 4:
                    {
                        // 9 default place
                        tempCar.Location = new Coord(-811.9611f, 1321.048f, 11.3769f);
                        tempCar.Angle1 = 0.3200862f;
                        tempCar.Angle2 = -0.9473838f;
                        break;
                    }
                case 16:
                    {
                        // 10 default place
                        tempCar.Location = new Coord(-816.0146f, 1319.83f, 11.31782f);
                        tempCar.Angle1 = 0.3484724f;
                        tempCar.Angle2 = -0.9373192f;
                        break;
                    }
                case 5:
                    {
                        // Starfish Island
                        tempCar.Location = new Coord(24.4f, -1487.19f, 10.3175f);
                        tempCar.Angle1 = 0.1458871f;
                        tempCar.Angle2 = 0.9893013f;
                        break;
                    }
                case 6:
                    {
                        // Verona Beach
                        tempCar.Location = new Coord(302.6471f, 405.7066f, 12.98195f);
                        tempCar.Angle1 = -0.3043207f;
                        tempCar.Angle2 = -0.9525644f;
                        break;
                    }
                case 7:
                    {
                        // Leaf links
                        tempCar.Location = new Coord(-989.0259f, -810.3176f, 7.057034f);
                        tempCar.Angle1 = 0.03657975f;
                        tempCar.Angle2 = -0.9993308f;
                        break;
                    }
                case 19:
                    {
                        // Leaf links 2
                        tempCar.Location = new Coord(-984.4655f, -810.1392f, 7.13874f);
                        tempCar.Angle1 = -0.01932967f;
                        tempCar.Angle2 = -0.9998109f;
                        break;
                    }
                case 8:
                    {
                        // Leaf links 3
                        tempCar.Location = new Coord(-999.1817f, -811.7471f, 7.139618f);
                        tempCar.Angle1 = -0.008941985f;
                        tempCar.Angle2 = -0.99996f;
                        break;
                    }
                case 20:
                    {
                        // Leaf links 4
                        tempCar.Location = new Coord(-995.1645f, -811.7759f, 7.10035f);
                        tempCar.Angle1 = -0.03285102f;
                        tempCar.Angle2 = -0.9994546f;
                        break;
                    }
                case 9:
                    {
                        // Leaf links 5
                        tempCar.Location = new Coord(-1010.395f, -810.076f, 7.130367f);
                        tempCar.Angle1 = -0.001890091f;
                        tempCar.Angle2 = -0.9999983f;
                        break;
                    }
                case 21:
                    {
                        // Leaf links 6
                        tempCar.Location = new Coord(-1006.784f, -810.0344f, 7.219522f);
                        tempCar.Angle1 = 0.3484724f;
                        tempCar.Angle2 = -0.9373192f;
                        break;
                    }
                case 10:
                    {
                        // Leaf links 8
                        tempCar.Location = new Coord(-1022.684f, -809.8572f, 7.219526f);
                        tempCar.Angle1 = -0.01587542f;
                        tempCar.Angle2 = -0.999874f;
                        break;
                    }
                case 22:
                    {
                        // Leaf links 7
                        tempCar.Location = new Coord(-1018.124f, -809.8435f, 7.219527f);
                        tempCar.Angle1 = 0.0365943f;
                        tempCar.Angle2 = -0.9993302f;
                        break;
                    }
                case 11:
                    {
                        // Print Works 1
                        tempCar.Location = new Coord(-359.3987f, -545.2257f, 12.52739f);
                        tempCar.Angle1 = -0.025831f;
                        tempCar.Angle2 = 0.9996613f;
                        break;
                    }
                case 23:
                    {
                        // Print Works 2
                        tempCar.Location = new Coord(-355.6017f, -544.8761f, 12.53577f);
                        tempCar.Angle1 = 0.0004738322f;
                        tempCar.Angle2 = 0.9999976f;
                        break;
                    }
            }

            // Storing the copy back is required; no tree text changes here.
            lstGarageCars[garageSlotIndex] = tempCar;
        }

        /// <summary>
        /// Walks the whole tree depth-first and renames every non-header node below the top level
        /// after its slot's model. Slots with Type 0 get the combo's first entry text instead of
        /// the name lookup.
        /// </summary>
        private void RefreshAllGarageSlot(TreeNodeCollection parentNode)
        {
            foreach (TreeNode currentNode in parentNode)
            {
                if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(currentNode.Tag, "", false)), currentNode.Level > 0)))
                {
                    currentNode.Text = mdlMisc.GetVehicleNameByID(lstGarageCars[Conversions.ToInteger(currentNode.Tag)].Type);
                    if (lstGarageCars[Conversions.ToInteger(currentNode.Tag)].Type == 0)
                        currentNode.Text = Conversions.ToString(cboGarageCar.Items[0]);
                }

                RefreshAllGarageSlot(currentNode.Nodes);
            }
        }

        /// <summary>
        /// Shared by both colour boxes; the sender's Tag 1 or 2 picks Color1 or Color2. Box 95 is
        /// hidden while the dialog is open so it cannot be chosen for a garage car. It is shown
        /// again afterwards for the spawn grid, which uses it for -1.
        /// </summary>
        private void picCarColor_Click(object sender, System.EventArgs e)
        {
            if (SelectedGarageSlot == -1)
            {
                return;
            }

            Vehicle garageCar = lstGarageCars[SelectedGarageSlot];
            dlgColorSelection colorDialog = My.MyProject.Forms.dlgColorSelection;
            colorDialog.ColorBoxes[95].Visible = false;
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null), 1, false))
                colorDialog.SelectedColor = garageCar.Color1;
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null), 2, false))
                colorDialog.SelectedColor = garageCar.Color2;
            // The preview starts from the slot's current colour, so cancelling leaves both the box
            // and the slot unchanged.
            colorDialog.ColorPreview.BackColor = mdlMisc.GetColor(colorDialog.SelectedColor);
            if (My.MyProject.Forms.dlgColorSelection.ShowDialog() == DialogResult.OK)
            {
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null), 1, false))
                    garageCar.Color1 = checked((byte)My.MyProject.Forms.dlgColorSelection.SelectedColor);
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null), 2, false))
                    garageCar.Color2 = checked((byte)My.MyProject.Forms.dlgColorSelection.SelectedColor);
                lstGarageCars[SelectedGarageSlot] = garageCar;
                // The sender takes the dialog's preview colour rather than a new GetColor lookup.
                NewLateBinding.LateSet(sender, null, "BackColor", new object[] { colorDialog.ColorPreview.BackColor }, null, null);
            }

            colorDialog.ColorBoxes[95].Visible = true;
        }

        /// <summary>
        /// Removes only the first top-level node whose text matches exactly; CompareString with
        /// false compares binary, so case matters. Child nodes are not searched.
        /// </summary>
        private void RemoveGarageNode(string name)
        {
            int nodeIndex;
            for (nodeIndex = 0; nodeIndex <= tvwGarages.Nodes.Count - 1; nodeIndex++)
            {
                if (Operators.CompareString(tvwGarages.Nodes[nodeIndex].Text, name, false) == 0)
                {
                    tvwGarages.Nodes.RemoveAt(nodeIndex);
                    return;
                }
            }
        }

        /// <summary>
        /// Adds the node at the top level unless a top-level node with the same text already
        /// exists, so repeated calls add it only once.
        /// </summary>
        private void AddGarageNode(TreeNode garageNode)
        {
            int nodeIndex;
            for (nodeIndex = 0; nodeIndex <= tvwGarages.Nodes.Count - 1; nodeIndex++)
            {
                if (Operators.CompareString(tvwGarages.Nodes[nodeIndex].Text, garageNode.Text, false) == 0)
                {
                    return;
                }
            }

            tvwGarages.Nodes.Add(garageNode);
        }

        private void tvwGarages_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete on a real slot selects the combo's first entry, which runs
            // cboGarageCar_SelectedIndexChanged and sets Type 0.
            if (e.KeyCode == Keys.Delete & SelectedGarageSlot > -1)
                cboGarageCar.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts a move drag that carries the TreeNode. TreeView_DragEnter accepts any data as a
        /// move, and TreeView_DragDrop checks the data type.
        /// </summary>
        public void TreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        public void TreeView_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// After confirmation, copies the dragged slot's car onto the slot under the drop point.
        /// Address, location and both angles are kept from the target, so only the remaining fields
        /// come from the source, and the source slot is unchanged. Drops on headers or empty space
        /// do nothing, and a drop onto the node itself still asks but changes nothing.
        /// </summary>
        public void TreeView_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(("System.Windows.Forms.TreeNode"), false))
                {
                    // Drop coordinates are in screen space and are converted to the tree's client
                    // space before the hit test.
                    TreeNode finalNode = tvwGarages.GetNodeAt(tvwGarages.PointToClient(new Point(e.X, e.Y)));
                    TreeNode sourceNode = (TreeNode)e.Data.GetData(("System.Windows.Forms.TreeNode"));
                    if (object.Equals(finalNode, null))
                    {
                        return;
                    }

                    if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(sourceNode.Tag, "", false), Operators.CompareObjectEqual(finalNode.Tag, "", false))))
                    {
                        return;
                    }

                    int destNode = Conversions.ToInteger(finalNode.Tag);
                    int vehicleNode = Conversions.ToInteger(sourceNode.Tag);
                    MsgBoxResult ans = Interaction.MsgBox("Do you want to copy the dragged vehicle to this slot?", MsgBoxStyle.Question | MsgBoxStyle.YesNo);
                    if (ans == MsgBoxResult.Yes & !object.Equals(finalNode, sourceNode))
                    {
                        Vehicle passedCar = lstGarageCars[vehicleNode];
                        passedCar.Address = lstGarageCars[destNode].Address;
                        passedCar.Location = lstGarageCars[destNode].Location;
                        passedCar.Angle1 = lstGarageCars[destNode].Angle1;
                        passedCar.Angle2 = lstGarageCars[destNode].Angle2;
                        lstGarageCars[destNode] = passedCar;
                        finalNode.Text = mdlMisc.GetVehicleNameByID(passedCar.Type);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a Tag that does not convert to an integer, is passed to
                // mdlMisc.BugReport.
                mdlMisc.BugReport(ex);
            }
        }

        private void lblAngle_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Column 1 holds a weapon ID, matched against lstWepID to find the combo index; without a
        /// match the previous selection stays. Column 0 holds a vehicle ID, and 255 selects the
        /// combo's first entry. Setting these selections raises the combo handlers below, which
        /// write the looked-up values back into the same row.
        /// </summary>
        private void lstGangs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int weaponIndex;
            for (weaponIndex = 0; weaponIndex <= lstWepID.Length - 1; weaponIndex++)
            {
                if (Operators.ConditionalCompareObjectEqual(lstWepID[weaponIndex], dataGangs.Rows[lstGangs.SelectedIndex][1], false))
                {
                    cboGangWeapon.SelectedIndex = weaponIndex;
                    break;
                }
            }

            cboGangCar.SelectedItem = mdlMisc.GetVehicleNameByID(Conversions.ToInteger(dataGangs.Rows[lstGangs.SelectedIndex][0]));
            if (Operators.ConditionalCompareObjectEqual(dataGangs.Rows[lstGangs.SelectedIndex][0], 255, false))
                cboGangCar.SelectedIndex = 0;
        }

        private void cboGangWeapon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstGangs.SelectedIndex > -1)
                dataGangs.Rows[lstGangs.SelectedIndex][1] = lstWepID[cboGangWeapon.SelectedIndex];
        }

        private void cboGangCar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstGangs.SelectedIndex > -1)
                dataGangs.Rows[lstGangs.SelectedIndex][0] = mdlMisc.GetVehicleIDByName(Conversions.ToString(cboGangCar.SelectedItem));
        }

        private void ToolStripComboBox2_Click(object sender, System.EventArgs e)
        {
            // Copies the toolbar combo's index into cboFilter, whose own handler applies the
            // filter.
            cboFilter.SelectedIndex = ToolStripComboBox2.SelectedIndex;
        }

        private void lstAssets_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Setting Value raises numAssetMoney_ValueChanged, which stores the value back.
            // NumericUpDown.Value throws if a value lies outside the control's Minimum–Maximum
            // range.
            numAssetMaxMoney.Value = lstAssetMoneys[lstAssets.SelectedIndex].MaxMoney;
            numAssetDailyMoney.Value = lstAssetMoneys[lstAssets.SelectedIndex].DailyMoney;
        }

        /// <summary>
        /// Opens the map window in a coordinate-reading mode: marks cleared, ShownItems -1, info
        /// picture shown and a cross cursor. Show is modeless, so the main form stays usable.
        /// </summary>
        private void ReadCoordsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dlgMap map = My.MyProject.Forms.dlgMap;
            map.DeleteMarks();
            map.ShownItems = -1;
            map.lblInfo.Text = "";
            map.picInfo.Visible = true;
            map.picMap.Cursor = Cursors.Cross;
            map.Show();
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            // Maps the mouse Y to a slot row by integer division. For example, with ViceSaveTop
            // 100 and ViceSlotHeight 20, Y 145 gives (145 - 100) / 20 = 2. Division truncates
            // toward zero, so points up to one row above the top also give 0.
            int y = checked(e.Y - mdlViceAnimator.ViceSaveTop) / mdlViceAnimator.ViceSlotHeight;
            // While the animation runs, the target slot is only queued in SlotNextTime; otherwise
            // a change of slot starts a move at once.
            if (tmrViceAnimator.Enabled)
                mdlViceAnimator.SlotNextTime = y;
            else if (y != mdlViceAnimator.ActiveSFSlot)
                mdlViceAnimator.MoveViceSelection(y);
        }

        private void frmMain_Resize(object sender, System.EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Shared by both spinners: the sender decides which field changes, and the copy is written
        /// back. Math.Round on a decimal rounds halves to even (2.5 becomes 2). The explicit
        /// decimal-to-short conversion throws for values outside the short range.
        /// </summary>
        private void numAssetMoney_ValueChanged(object sender, System.EventArgs e)
        {
            if (lstAssets.SelectedIndex > -1)
            {
                AssetMoney tempAsset = lstAssetMoneys[lstAssets.SelectedIndex];
                if (object.Equals(sender, numAssetMaxMoney))
                    tempAsset.MaxMoney = (int)Math.Round(numAssetMaxMoney.Value);
                if (object.Equals(sender, numAssetDailyMoney))
                    tempAsset.DailyMoney = (short)Math.Round(numAssetDailyMoney.Value);
                lstAssetMoneys[lstAssets.SelectedIndex] = tempAsset;
            }
        }

        private void tmrViceAnimator_Tick(object sender, System.EventArgs e)
        {
            mdlViceAnimator.MoveSelection();
        }

        private void cboFilter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The list entry "Nothing" becomes the LIKE wildcard '*', which matches every PType;
            // any other entry is used as the LIKE pattern itself.
            string filter = Conversions.ToString(cboFilter.SelectedItem);
            if (Operators.CompareString(filter, "Nothing", false) == 0)
                filter = "*";

            dataPickupsView.RowFilter = string.Format("PType like '{0}'", filter);
            // The count is read after the filter is set, so it reflects the rows now visible.
            lblFound.Text = string.Format("Displaying: {0} items", dgvPickups.RowCount);
        }

        private void dgvWeapons_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // After the weapon name changes, column 4 is reset to 0 if the name equals any of
            // WeaponNames 0–10, that is, the first 11 entries.
            if (e.ColumnIndex == 0)
            {
                int checkVar = 0;

                do
                {
                    if (Operators.ConditionalCompareObjectEqual(mdlMisc.WeaponNames[checkVar], dgvWeapons[e.ColumnIndex, e.RowIndex].Value, false))
                    {
                        dgvWeapons[4, e.RowIndex].Value = 0;
                    }

                    checkVar = checked(checkVar + 1);
                }
                while (checkVar <= 10);
            }

            // A negative value in column 4 is clamped to 0.
            if (e.ColumnIndex == 4 && Operators.ConditionalCompareObjectLess(dgvWeapons[e.ColumnIndex, e.RowIndex].Value, 0, false))
            {
                dgvWeapons[e.ColumnIndex, e.RowIndex].Value = 0;
            }
        }

		/// <summary>
		/// Builds a listing on the clipboard, one line per ListBox1 item, each holding the item,
		/// its index and the matching lstGarageCars location and angles separated by " | ". The
		/// clipboard holds the running text between iterations, starting from "start". ListBox1
		/// must not have more items than lstGarageCars. The selected index is shown at the end.
		/// </summary>
		private void Button1_Click(System.Object sender, EventArgs e)
		{
			MyProject.Computer.Clipboard.SetText("start");
			for (int i = 0; i < ListBox1.Items.Count; i++)
			{
				var str1 = MyProject.Computer.Clipboard.GetText() + "\r\n";
				str1+= ListBox1.Items[i];
				str1+= " | ";
				str1+= i;
				str1+= " | ";
				str1+= lstGarageCars[i].Location;
				str1+= " | ";
				str1+= lstGarageCars[i].Angle1;
				str1+= " | ";
				str1+= lstGarageCars[i].Angle2;
				MyProject.Computer.Clipboard.SetText(str1);
			}
			Interaction.MsgBox(ListBox1.SelectedIndex);
		}
    }
}
