/*
 * Moves data between the in-memory save buffer mdlAddress.sfBytes and the form's controls,
 * DataTables and address lists. LoadFile reads the file and derives the block start offsets that
 * every other loader locates its records from, then fills each tab. The Save methods later write
 * the edited values back to the offsets recorded during loading: row addresses, PickupAddress
 * pairs and Vehicle.Address. SaveContent copies the buffer, writes all sections, adds a byte-sum
 * checksum, writes the file and then copies the saved copy back into the buffer. A file must be
 * loaded before saving, because the address lists only exist after loading.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Security.Cryptography;
using VC_Savegame_Editor.My;
using System.Data;
using Microsoft.VisualBasic.Devices;
using System.IO;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// Provides an interface to the known structure and contents of an F::V:C save slot file.
	/// </summary>
	public partial class frmMain : Form
	{
		/// <summary>
		/// Loads a save file for viewing and editing.
		/// </summary>
		/// <param name="FilePath">The full path of a (next-gen) savegame.</param>
		public void LoadFile(string FilePath)
		{
			string SaveName;

			DateTime date;

			try
			{
                txtName.Clear();
				// Every later read goes through mdlAddress, which works on this array, so the
				// whole file is held in memory and every offset below is a position in it.
				mdlAddress.sfBytes = File.ReadAllBytes(FilePath);

				//Fill Pointer Address Blocks
				mdlAddress.BlockStarts[0] = 0;
				// Each block starts with a 4-byte length, so the next block begins at the previous
				// start plus that length plus 4; for example, block 0 at 0 with length 100 puts
				// block 1 at 104. The loaders find their records relative to these starts.
				for (int i = 1; i < mdlAddress.BlockStarts.Length; i++)
					mdlAddress.BlockStarts[i] = mdlAddress.BlockStarts[i - 1] + mdlAddress.GetLong(mdlAddress.BlockStarts[i - 1]) + 4;

				//Decode Saveslot Name
				SaveName = "";
				// The slot name is stored from offset 4 as two-byte characters. Only the first
				// byte of each pair is read, for at most 22 characters (i from 0 to 42), and
				// reading stops early at a zero byte.
				for (int i = 0; i <= 42; i += 2)
				{
					if (mdlAddress.sfBytes[(4 + i)] == 0)
						break;

					SaveName += Conversions.ToString(Strings.Chr(mdlAddress.sfBytes[4 + i]));
				}
				txtName.Text = mdlMisc.DecodeText(SaveName);

				//Players tab
				date = new DateTime(mdlAddress.GetShort(mdlAddress.aModYear), mdlAddress.GetByte(mdlAddress.aModMonth), mdlAddress.GetByte(mdlAddress.aModDay), mdlAddress.GetByte(mdlAddress.aModHour), mdlAddress.GetByte(mdlAddress.aModMinute), mdlAddress.GetByte(mdlAddress.aModSec));
				lblModDate.Text = date.ToString();
				// Only hour and minute come from the save; the fixed date just makes a valid
				// DateTime for the picker, and SaveContent writes back only Hour and Minute.
				timeVC.Value = new DateTime(2010, 6, 23, mdlAddress.GetByte(mdlAddress.aHour), mdlAddress.GetByte(mdlAddress.aMinute), 0);
				try
				{
					// A stored value outside the combo box's item range makes the SelectedIndex
					// setter throw ArgumentOutOfRangeException, and the catch falls back to the
					// first entry instead of failing the whole load.
					cboWeather.SelectedIndex = mdlAddress.GetByte(mdlAddress.aWeather);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					cboWeather.SelectedIndex = 0;
					ProjectData.ClearProjectError();
				}
				numMoney.Value = mdlAddress.GetLong(mdlAddress.aMoney);
				numHealth.Value = mdlAddress.GetByte(mdlAddress.aHealth);

				//Garages, Gangs, Weapons and Pickups tab
				LoadGarages();
				LoadGangs();
				LoadWeapons();
				LoadPickups();
				LoadVehicles();
                // LoadPickups clears tvwGarages and re-adds a node for each garage it finds, so
                // the slot refresh and the empty-tree check must come after it. With no garage
                // found, a placeholder node is shown and the garage controls are faded.
                RefreshAllGarageSlot(tvwGarages.Nodes);
				if (tvwGarages.Nodes.Count == 0)
				{
					tvwGarages.Nodes.Add("(You don't have any property with garage)");
					FadeGarageItems(true);
				}

				// LoadedFile is set only after every loader has succeeded; the catch clears it, so
				// Save does nothing after a failed load.
				LoadedFile = FilePath;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);

				mdlMisc.BugReport(ex);
				LoadedFile = "";
				Interaction.MsgBox("Unknown error occured during loading.", MsgBoxStyle.Critical, null);

				ProjectData.ClearProjectError();
			}

		}


		/// <summary>
		/// Fills the nine Weapon controls from the address arrays set up in InitializeWeapons.
		/// Index i of weapons, aWeapons and aWeaponAmmos describes the same slot.
		/// </summary>
		private void LoadWeapons()
		{
			
            int weaponID, ammo;

			// The knuckle flag is a byte, and any non-zero value counts as owned.
			chkKnuckle.Checked = mdlAddress.GetByte(mdlAddress.aKnuckle) != 0;
			for (int i = 0; i < mdlAddress.aWeapons.Length; i++)
			{
				Weapon w = weapons[i];
				weaponID = mdlAddress.GetByte(mdlAddress.aWeapons[i].ExactAddress);
				ammo = mdlAddress.GetLong(mdlAddress.aWeaponAmmos[i].ExactAddress);
				//if selected weapon is None set ammo to zero
				if (weaponID == 0)
					ammo = 0;
				// An empty slot (ID 0) shows zero ammo and is marked unavailable, whatever ammo
				// value is stored.
				w.SelectedWeapon = weaponID;
				w.Ammo = ammo;
				//mark the weapon available if there is one
				if (weaponID > 0)
                    w.Available = true;
				else
                    w.Available = false;
			}
		}

		/// <summary>
		/// Scans 52-byte records from block 8 + 8 to block 9 and sorts each by the short type at
		/// offset 34. Listed pickup IDs and weapon IDs 258–294 are paired with a matching 88-byte
		/// record in block 5. Type 408 records are read as assets, type 383 as rampage starts and
		/// type 411 as garages.
		/// </summary>
		private void LoadPickups()
		{
            int i, j;
			bool WeaponPickup;
            PickupAddress pickup = default(PickupAddress);
            AssetMoney asset;
			Coord crd = new Coord(0f, 0f, 0f);

            asset = new AssetMoney();
            int pickupType;
			int searchEnd = mdlAddress.BlockStarts[8] + 8;

            // All lists are rebuilt from scratch. Row i of dataPickups and dataWeapons stays
            // aligned with entry i of lstPickupAddr and lstWeaponAddr, which SavePickups and
            // SaveWeaponPickups rely on.
            dataPickups.Rows.Clear();
            dataWeapons.Rows.Clear();
			
            lstPickupAddr.Clear();
			lstWeaponAddr.Clear();
            lstAssets.Items.Clear();
			lstAssetMoneys.Clear();
			lstRampages.Clear();
            tvwGarages.Nodes.Clear();

			// The upper bound is inclusive, so a record starting exactly at BlockStarts[9] is also
			// read.
			for (i = searchEnd; i <= mdlAddress.BlockStarts[9]; i += 52)
			{
				//check if matched with any of Pickup blocks
				WeaponPickup = false;
                pickupType = mdlAddress.GetShort(i+34);
				for (j = 0; j <= mdlMisc.PickupIDs.Length - 1; j++)
				{
					// A record qualifies when its type is in PickupIDs or in the weapon range.
					// Once any j matches, the break at the end of this branch ends the PickupIDs
					// scan, so each record is handled at most once.
					if (pickupType == mdlMisc.PickupIDs[j] | (pickupType >= 258 & pickupType <= 294))
					{
						crd = mdlAddress.GetCoord(i);

						//never display pickups from Phil's weapon car rally, you may not need that...
						if (OneOfPhilWeapons(crd))
						{
							WeaponPickup = false;
							break;
						}

						//search for another pickup
						for (j = mdlAddress.BlockStarts[5] + 12; j <= mdlAddress.BlockStarts[6]; j += 88)
						{
                            // This search reuses j. A block-5 record matches only when its short
                            // type at offset 0 and its coordinate at offset 6 both equal this
                            // record's, with coordinates compared as formatted text. With no
                            // match, WeaponPickup ends false and the record is not listed.
                            WeaponPickup = true;
							if (crd.ToString() != mdlAddress.GetCoord(j + 6).ToString())
								WeaponPickup = false;
							if (pickupType != mdlAddress.GetShort(j))
								WeaponPickup = false;

							// check if pickup was found, if yes, save the address
							if (WeaponPickup)
							{
                                // Address1 is the block-5 record and Address2 the 52-byte record;
                                // the save methods write to both so the two copies stay in step.
                                pickup.Address1 = j;
                                pickup.Address2 = i;
								break;
							}
						}
						break;
					}
				}

				//add asset pickup here
				crd = mdlAddress.GetCoord(i);
				// Coordinates are compared by their formatted strings, so a match needs the stored
				// floats to print exactly as these constants do.
				if (pickupType == 408)
				{
                    string crdCompare = crd.ToString();
					if (crdCompare == mdlMisc.CoordToStr(-378.4f, -536.9f, 17.2f))
					{
                        lstAssets.Items.Add(("Vercetti Estate"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(-864.3f, -576.6f, 11f))
					{
                        lstAssets.Items.Add(("Cherry Popper"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(-1.9f, 959.9f, 10.9f))
					{
                        lstAssets.Items.Add(("Film Studio"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(-997.1f, 189.8f, 11.4f))
					{
                        lstAssets.Items.Add(("Kaufman Cabs"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(-1059.6f, -274.5f, 11.4f))
					{
                        lstAssets.Items.Add(("Print Works"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(-1007.3f, -869.9f, 12.8f))
					{
                        lstAssets.Items.Add(("Sunshine Autos"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(487.2f, -81.5f, 11.4f))
					{
                        lstAssets.Items.Add(("The Malibu Club"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(93.3f, -1472.14f, 9.9f))
					{
                        lstAssets.Items.Add(("Pole Position"));
					}
					else if (crdCompare == mdlMisc.CoordToStr(-640.8f, -1491.8f, 13.7f))
					{
                        lstAssets.Items.Add(("Boatyard"));
					}
					// MaxMoney is the 4-byte value at +24 and DailyMoney the short at +32;
					// SaveAssetMoneys writes them back to the same offsets.
					asset.MaxMoney = mdlAddress.GetLong(i + 24);
					asset.DailyMoney = (short)mdlAddress.GetShort(i + 32);
					asset.Address = i;

					lstAssetMoneys.Add(asset);
				}

				// add Rampage starts here
				if (pickupType == 383)
					lstRampages.Add(crd);

				//addgarage
				if (pickupType == 411)
				{
                    string crdCompare = crd.ToString();
					// Each known garage coordinate adds the matching designer-built node from
					// DefaultGarages. A type 411 coordinate that matches none of these adds
					// nothing.
					if (crdCompare == mdlMisc.CoordToStr(-378.3f, -597.2f, 25.8f))
                        // Vercetti Estate
                        this.AddGarageNode(this.DefaultGarages[3]);
                    else if (crdCompare == mdlMisc.CoordToStr(-1033.8f, -846.9f, 13f))
                        // Cherry Popper
                        this.AddGarageNode(this.DefaultGarages[4]);
                    else if (crdCompare == mdlMisc.CoordToStr(428.4f, 605.9f, 12.2f))
                        // Starfish Island
                        this.AddGarageNode(this.DefaultGarages[0]);
                    else if (crdCompare == mdlMisc.CoordToStr(14f, -1500.7f, 12.7f))
                        // Pole Position
                        this.AddGarageNode(this.DefaultGarages[2]);
                    else if (crdCompare == mdlMisc.CoordToStr(304.5f, 376.3f, 12.7f))  // Hyman Condo
                        this.AddGarageNode(this.DefaultGarages[1]);
                    else if (crdCompare == mdlMisc.CoordToStr(-834.8f, 1306.9f, 11f))
                        // Film Studio
                        this.AddGarageNode(this.DefaultGarages[5]);
				}

				if (WeaponPickup)
				{
					// The weapon range goes to the weapon grid, with its ammo taken from the short
					// at Address2 + 24; other matched types go to the plain pickup grid.
					if (pickupType >= 258 & pickupType <= 294)
					{
                        lstWeaponAddr.Add(pickup);
                        dataWeapons.Rows.Add(mdlMisc.GetWeaponNameByID(pickupType), crd.X, crd.Y, crd.Z, mdlAddress.GetShort(pickup.Address2 + 24));
					}
					else
					{
                        lstPickupAddr.Add(pickup);
                        dataPickups.Rows.Add(mdlMisc.GetPickupNameByID(pickupType), crd.X, crd.Y, crd.Z);
					}
				}
			}

            lblFound.Text = string.Format("Displaying: {0} items", this.dgvPickups.RowCount);
            // The asset panel is usable only when at least one asset was named.
            pnlAssets.Enabled = (lstAssets.Items.Count > 0);
		}

        /// <summary>
        /// Reads aNumVehicles records of 44 bytes, starting 36 bytes into block 14. Records of type
        /// 0, 165, 180 or 181 are skipped, but dataVehicleIndex still counts them, so the ID column
        /// holds each row's record position. SaveVehicles rebuilds the address as ID × 44 + start;
        /// for example, ID 3 sits at start + 132.
        /// </summary>
        private void LoadVehicles()
		{
            int spawnedVeh;

            int startAddr = mdlAddress.BlockStarts[14] + 36;
            int total = mdlAddress.GetByte(mdlAddress.aNumVehicles);

            dataVehicles.Clear();
            dataVehicleIndex = 0;

			// With total 0 the end bound is start − 44, so no record is read.
			for (int i = startAddr; i <= startAddr + (total - 1) * 44; i += 44) {
                // Columns follow the order declared in InitializeDataTables. The name comes first,
                // then X/Y/Z rounded to three decimals (12.34567 becomes 12.346) and the angle
                // rounded to one. Next come the shorts at +20 and +22, the bytes at +25, +26 and
                // +24, and the short at +40. Last are the raw type, the address and the record
                // index. Saving writes the rounded values back.
                spawnedVeh = mdlAddress.GetByte(i);

                //No need to load car if it's player's one or has no type
                if ((spawnedVeh != 165) && (spawnedVeh !=180) && (spawnedVeh !=181) && (spawnedVeh != 0))
                    dataVehicles.Rows.Add(
                        mdlMisc.GetVehicleNameByID(spawnedVeh),
                        Math.Round((mdlAddress.GetFloat(i + 4) * 1000), 0) / 1000,
                        Math.Round((mdlAddress.GetFloat(i + 8) * 1000), 0) / 1000,
                        Math.Round((mdlAddress.GetFloat(i + 12) * 1000), 0) / 1000,
                        Math.Round(mdlAddress.GetFloat(i + 16) * 10, 0) / 10,
                        mdlAddress.GetShort(i + 20),
                        mdlAddress.GetShort(i + 22),
                        mdlAddress.GetByte(i + 25),
                        mdlAddress.GetByte(i + 26),
                        mdlAddress.GetByte(i + 24),
                        mdlAddress.GetShort(i + 40),
                        spawnedVeh,
                        i,
                        dataVehicleIndex
                    );
                // Incremented for every record, skipped or not, so ID stays equal to the record's
                // position.
                dataVehicleIndex += 1;
            }
		}

		/// <summary>
		/// Reads eight 24-byte gang records from block 13 + 16 (offsets 0 to 168) but skips the
		/// third one at +48, giving seven rows. Both weapon columns are filled from the byte at
		/// +16, and SaveGangs applies the reverse index mapping.
		/// </summary>
		private void LoadGangs()
		{

			int start = mdlAddress.BlockStarts[13] + 16;

            dataGangs.Clear();

            for (int i = start; i <= start + 168; i += 24) {
                if (i != start + 48)
                    dataGangs.Rows.Add(
                        mdlAddress.GetByte(i),
                        mdlAddress.GetByte(i + 16),
                        mdlAddress.GetByte(i + 16)
                    );
            }
		}

		/// <summary>
		/// Reads 51 fixed 40-byte garage slots (offsets 0 to 2000 inclusive) from block 2 + 12 into
		/// lstGarageCars. Each slot's type at load time is also kept in lstGarageCarTypes, so
		/// SaveGarages can tell which slots were empty when loaded. ListBox2 gets one entry per
		/// slot, so its indices match the list indices.
		/// </summary>
		private void LoadGarages()
		{
			Vehicle veh;
            int start = mdlAddress.BlockStarts[2] + 12;
            int savedTotal = mdlAddress.GetByte(mdlAddress.BlockStarts[2] + 8);

			SelectedGarageSlot = -1;
			lstGarageCars.Clear();
			lstGarageCarTypes.Clear();
			ListBox2.Items.Clear();
            for (int i = start; i <= start + 2000; i += 40) {
                // veh is a struct local, so each Add below stores a copy and reusing veh does not
                // change entries already added.
                veh.Address = i;
                veh.Type = (byte)mdlAddress.GetByte(i);
                veh.Location = mdlAddress.GetCoord(i + 4);
                veh.Angle1 = mdlAddress.GetFloat(i + 16);
                veh.Angle2 = mdlAddress.GetFloat(i + 20);
                veh.ProofFlags = (byte)mdlAddress.GetByte(i + 28);
                veh.Color1 = (byte)mdlAddress.GetByte(i + 32);
                veh.Color2 = (byte)mdlAddress.GetByte(i + 33);
                veh.Radio = (byte)mdlAddress.GetByte(i + 34);

                if (mdlAddress.GetByte(i) > 0)
                    this.ListBox2.Items.Add(mdlMisc.GetVehicleNameByID(veh.Type));
                else
                    this.ListBox2.Items.Add("(Empty)");

                lstGarageCars.Add(veh);
                lstGarageCarTypes.Add(veh.Type);
            }
		}

		/// <summary>
		/// Compares the coordinate text against four positions at X = -1105.9, Z = 11.1, with Y
		/// equal to 320.3 plus 0, 5, 10 or 15. The format string must produce exactly what
		/// Coord.ToString yields, spacing included, for any match to occur.
		/// </summary>
		private bool OneOfPhilWeapons(Coord crd)
		{
            int i;
			for (i = 0; i <= 3; i++)
				if (crd.ToString() == string.Format("X = {0}  Y = {1}  Z = {2}", -1105.9, 320.3 + i * 5, 11.1))
					return true;
			return false;
		}

		private void SaveToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// Does nothing until a file has loaded successfully.
			if (!string.IsNullOrEmpty(LoadedFile))
				SaveContent(LoadedFile);
		}

		private void SaveAsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				SaveContent(SaveFileDialog1.FileName);
		}

		/// <summary>
		/// The target path comes from the clicked menu item's Tag, read by late binding. The slot
		/// folder is created first so that File.WriteAllBytes has a directory to write into.
		/// </summary>
		private void SaveFileNotPresentToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			SaveContent(Conversions.ToString(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null)));
		}

		/// <summary>
		/// Writes every section into sfBytes, then the modification time if the setting asks for
		/// it, then the checksum last, since it sums all bytes before it. TmpBuffer is filled
		/// before any change, and the finally block copies it back whether the save succeeded,
		/// raised DataException or failed otherwise. Partial writes from an aborted save are
		/// therefore undone.
		/// </summary>
		private void SaveContent(string where)
		{
			DateTime save_time;
			byte[] TmpBuffer = new byte[mdlAddress.sfBytes.Length];

			save_time = DateAndTime.Now;

			// commit any edit in progress before saving data
			this.dgvVehicles.EndEdit();
			this.dgvPickups.EndEdit();
			this.dgvWeapons.EndEdit();


			Array.Copy(mdlAddress.sfBytes, TmpBuffer, mdlAddress.sfBytes.Length - 1);
			try
			{
				//Players
				SetSaveName(mdlMisc.EncodeText(txtName.Text));
				mdlAddress.SetByte(mdlAddress.aHour, (byte)timeVC.Value.Hour);
				mdlAddress.SetByte(mdlAddress.aMinute, (byte)timeVC.Value.Minute);
				mdlAddress.SetByte(mdlAddress.aWeather, (byte)cboWeather.SelectedIndex);
				mdlAddress.SetLong(mdlAddress.aMoney, Convert.ToInt32(numMoney.Value));
				mdlAddress.SetByte(mdlAddress.aHealth, Convert.ToByte(numHealth.Value));

				//Garages, Gangs, Weapons & Pickups
				SaveAssetMoneys();
				SaveGangs();
				SaveWeapons();
				SavePickups();
				SaveWeaponPickups();
                SaveVehicles();
                SaveGarages();

				//these fields may not be saved if user doesn't want to
				if ((My.MyProject.Forms.dlgSettings.chkSaveTime.Checked))
				{
					// The year is a short and the other parts are single bytes, matching how
					// LoadFile reads them.
					mdlAddress.SetShort(mdlAddress.aModYear, (short)save_time.Year);
					mdlAddress.SetByte(mdlAddress.aModMonth, (byte)save_time.Month);
					mdlAddress.SetByte(mdlAddress.aModDay, (byte)save_time.Day);
					mdlAddress.SetByte(mdlAddress.aModHour, (byte)save_time.Hour);
					mdlAddress.SetByte(mdlAddress.aModMinute, (byte)save_time.Minute);
					mdlAddress.SetByte(mdlAddress.aModSec, (byte)save_time.Second);
					lblModDate.Text = save_time.ToString();
				}

				//Set tested values
				SetTestValues();

				//Set Checksum
				SetChecksum();
                // The checksum must be in place before the bytes are written out.
                File.WriteAllBytes(where, mdlAddress.sfBytes);
                // Slot files are named with numbers 1 to 8 in the save folder. When the target
                // equals one of them, that slot's load and save menu entries (index t) are enabled
                // and relabelled with the new name.
                int t = 0;
				do
				{
					//if filename is in the list, update the saveslot text
					if (where == (path + string.Format("GTAVCsf{0}.b", t + 1)))
					{
						loadMenu[t].Enabled = true;
						loadMenu[t].Text = txtName.Text;
                        saveMenu[t].Text = txtName.Text;
					}
                    t++;
				} while (t <= 7);
				LoadedFile = where;

				Interaction.MsgBox("Successful save.", MsgBoxStyle.Information, null);
				return;
			}
			catch (DataException ex)
			{
				// A DataException carries a message meant for the user, such as the ammo check in
				// SaveWeaponPickups; any other exception goes to the bug report instead.
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, null);
				ProjectData.ClearProjectError();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mdlMisc.BugReport(ex);
				Interaction.MsgBox("Unknown error occured during saving.", MsgBoxStyle.Critical, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Runs after every outcome, including the successful return above.
				Array.Copy(TmpBuffer, mdlAddress.sfBytes, mdlAddress.sfBytes.Length - 1);
			}

		}

		/// <summary>
		/// Writes the low byte of each character code at offset 4 + 2i and a zero after the last
		/// one. For example, "AB" sets bytes 4 and 6 and zeroes byte 8. The bytes in between are
		/// left as they are, and LoadFile reads the name back up to that zero.
		/// </summary>
		private void SetSaveName(string name)
		{
            int i;
            for (i = 0; i <= name.Length - 1; i++)
				mdlAddress.sfBytes[4 + i * 2] = (byte)Strings.Asc(name[i]);
			mdlAddress.sfBytes[4 + i * 2] = 0;
		}

		/// <summary>
		/// Writes each asset's money values back to offsets +24 and +32 of the record address kept
		/// at load. Entry i of lstAssetMoneys is taken to belong to item i of lstAssets.
		/// </summary>
		private void SaveAssetMoneys()
		{
            int i;
			AssetMoney asset;
			for (i = 0; i <= this.lstAssets.Items.Count - 1; i++)
			{
				asset = lstAssetMoneys[i];
				mdlAddress.SetLong(asset.Address + 24, asset.MaxMoney);
				mdlAddress.SetShort(asset.Address + 32, asset.DailyMoney);
			}
		}

		/// <summary>
		/// Maps the seven rows back to the eight records, skipping record 2 just as LoadGangs did.
		/// Records 0 and 1 use rows 0 and 1, and records 3 to 7 use rows 2 to 6. Only the first two
		/// columns are written, at record offsets 0 and +16.
		/// </summary>
		private void SaveGangs()
		{
            int j;

			for (int i = 0; i <= 7; i++)
			{
                if (i < 2)
                    j = i;
                else
                    j = i - 1;

                if (i != 2)
				{
					DataRow r = dataGangs.Rows[j];
					mdlAddress.SetByte(mdlAddress.BlockStarts[13] + 16 + i * 24, Conversions.ToByte(r[0]));
					mdlAddress.SetByte(mdlAddress.BlockStarts[13] + 16 + i * 24 + 16, Conversions.ToByte(r[1]));
				}
			}
		}

		private void SaveWeapons()
		{
			//cannot be saved as boolean!
			mdlAddress.SetByte(mdlAddress.aKnuckle, (byte)(chkKnuckle.Checked ? 1 : 0));
            // Ammo is written only from slot 1 on; slot 0's ammo value is never stored.
            for (int i = 0; i < mdlAddress.aWeapons.Length; i++)
            {
                Weapon w = weapons[i];
                mdlAddress.SetByte(mdlAddress.aWeapons[i], (byte)w.SelectedWeapon);

                if (i > 0)
                    mdlAddress.SetLong(mdlAddress.aWeaponAmmos[i], w.Ammo);
            }
		}

		/// <summary>
		/// Row i is written to both records in lstPickupAddr[i]: the coordinates go to Address1 +
		/// 6, +10 and +14 and to Address2, +4 and +8. Sorting in the grid's DataView does not
		/// reorder the table rows, so this pairing holds.
		/// </summary>
		private void SavePickups()
		{
            for (int i = 0; i < dataPickups.Rows.Count; i++)
			{
                mdlAddress.SetFloat(lstPickupAddr[i].Address1 + 6, Conversions.ToSingle(dataPickups.Rows[i][1]));
                mdlAddress.SetFloat(lstPickupAddr[i].Address1 + 10, Conversions.ToSingle(dataPickups.Rows[i][2]));
                mdlAddress.SetFloat(lstPickupAddr[i].Address1 + 14, Conversions.ToSingle(dataPickups.Rows[i][3]));
                mdlAddress.SetFloat(lstPickupAddr[i].Address2, Conversions.ToSingle(dataPickups.Rows[i][1]));
                mdlAddress.SetFloat(lstPickupAddr[i].Address2 + 4, Conversions.ToSingle(dataPickups.Rows[i][2]));
                mdlAddress.SetFloat(lstPickupAddr[i].Address2 + 8, Conversions.ToSingle(dataPickups.Rows[i][3]));
			}
		}

		/// <summary>
		/// Converts each row's name back to an ID and writes it to Address1 and to Address2 + 34.
		/// The position goes to both records and the ammo to Address2 + 24. IDs up to 269 skip the
		/// ammo check. A higher ID with ammo of zero or below throws DataException, which stops the
		/// save and leaves SaveContent to show the message and restore the buffer.
		/// </summary>
		private void SaveWeaponPickups()
		{
            int weaponID;
            for (int i = 0; i < dataWeapons.Rows.Count; i++)
			{
                DataRow weaponRow = dataWeapons.Rows[i];
                weaponID = mdlMisc.GetWeaponIDByName(Conversions.ToString(weaponRow[0]));

                if (weaponID <= 269)
                    weaponID = 0;
                else if (Operators.ConditionalCompareObjectLessEqual(weaponRow[4], 0, false))
                    // only melee weapons can be spawned with zero ammo
                    throw new DataException("Non-melee weapons cannot be spawned with zero or negative ammo!");

                mdlAddress.SetShort(lstWeaponAddr[i].Address1, (short)mdlMisc.GetWeaponIDByName(Conversions.ToString(weaponRow[0])));
                mdlAddress.SetShort(lstWeaponAddr[i].Address2 + 34, (short)mdlMisc.GetWeaponIDByName(Conversions.ToString(weaponRow[0])));
                mdlAddress.SetCoord(lstWeaponAddr[i].Address1 + 6, new Coord(Conversions.ToSingle(weaponRow[1]), Conversions.ToSingle(weaponRow[2]), Conversions.ToSingle(weaponRow[3])));
                mdlAddress.SetCoord(lstWeaponAddr[i].Address2, new Coord(Conversions.ToSingle(weaponRow[1]), Conversions.ToSingle(weaponRow[2]), Conversions.ToSingle(weaponRow[3])));
				mdlAddress.SetShort(lstWeaponAddr[i].Address2 + 24, Conversions.ToShort(weaponRow[4]));
			}
		}


		/// <summary>
		/// Keeps the vehicle count at the value read on load and writes each row back to the record
		/// given by its ID column. The type byte comes from the VehicleID column (11), not from the
		/// name column. Records that LoadVehicles skipped are left untouched.
		/// </summary>
		private void SaveVehicles()
		{
            int VehAddr;

			int startAddr = mdlAddress.BlockStarts[14] + 36;
            int total = dataVehicles.Rows.Count;

            mdlAddress.SetByte(mdlAddress.aNumVehicles, Convert.ToByte(dataVehicleIndex));
            for (int i = 0; i < total; i++)
            {
                DataRow r = dataVehicles.Rows[i];
                VehAddr = Conversions.ToInteger(r[13]) * 44 + startAddr;

                mdlAddress.SetByte(VehAddr, Conversions.ToByte(r[11]));
                mdlAddress.SetCoord(VehAddr + 4, new Coord(Conversions.ToSingle(r[1]), Conversions.ToSingle(r[2]), Conversions.ToSingle(r[3])));
                mdlAddress.SetFloat(VehAddr + 16, Conversions.ToSingle(r[4]));
                mdlAddress.SetShort(VehAddr + 20, Conversions.ToShort(r[5]));
                mdlAddress.SetShort(VehAddr + 22, Conversions.ToShort(r[6]));
                mdlAddress.SetByte(VehAddr + 25, Conversions.ToByte(r[7]));
                mdlAddress.SetByte(VehAddr + 26, Conversions.ToByte(r[8]));
                mdlAddress.SetByte(VehAddr + 24, Conversions.ToByte(r[9]));
				mdlAddress.SetShort(VehAddr + 40, Conversions.ToShort(r[10]));
            }
		}

		/// <summary>
		/// A slot whose load-time type was 0 but which now holds a car triggers
		/// ThrowCarToDefaultLoc for that slot. For grouped slots the call is made for every slot in
		/// the group; for example, 2, 14, 26 and 38 go together. Slots not listed in the switch get
		/// no call. Afterwards every entry of lstGarageCars is written back to its own address.
		/// </summary>
		private void SaveGarages()
		{			
			Vehicle tVeh;
            int i, j;
			// throw any car parked in always-empty-garage
			for (i = 0; i < lstGarageCars.Count; i++)
			{
				if (lstGarageCarTypes[i] == 0 & lstGarageCars[i].Type > 0)
				{
					switch (i)
					{
						case 1:
							this.ThrowCarToDefaultLoc(1);
							break;
						case 2:
						case 14:
						case 26:
						case 38:
							this.ThrowCarToDefaultLoc(2);
							this.ThrowCarToDefaultLoc(14);
							this.ThrowCarToDefaultLoc(26);
							this.ThrowCarToDefaultLoc(38);
							break;
						case 3:
						case 15:
							this.ThrowCarToDefaultLoc(3);
							this.ThrowCarToDefaultLoc(15);
							break;
						case 4:
						case 16:
							this.ThrowCarToDefaultLoc(4);
							this.ThrowCarToDefaultLoc(16);
							break;
						case 5:
							this.ThrowCarToDefaultLoc(5);
							break;
						case 6:
							this.ThrowCarToDefaultLoc(6);
							break;
						case 7:
						case 19:
							this.ThrowCarToDefaultLoc(7);
							this.ThrowCarToDefaultLoc(19);
							break;
						case 8:
						case 20:
							this.ThrowCarToDefaultLoc(8);
							this.ThrowCarToDefaultLoc(20);
							break;
						case 9:
						case 21:
							this.ThrowCarToDefaultLoc(9);
							this.ThrowCarToDefaultLoc(21);
							break;
						case 10:
						case 22:
							this.ThrowCarToDefaultLoc(10);
							this.ThrowCarToDefaultLoc(22);
							break;
						case 11:
						case 23:
							this.ThrowCarToDefaultLoc(11);
							this.ThrowCarToDefaultLoc(23);
							break;
					}
				}
			}

			// save each parked car state
			for (j = 0; j < lstGarageCars.Count; j++)
			{
				tVeh = lstGarageCars[j];
			    i = tVeh.Address;
                mdlAddress.SetByte(i, tVeh.Type);
                mdlAddress.SetCoord(i + 4, tVeh.Location);
                mdlAddress.SetFloat(i + 16, tVeh.Angle1);
                mdlAddress.SetFloat(i + 20, tVeh.Angle2);
                mdlAddress.SetByte(i + 32, tVeh.Color1);
                mdlAddress.SetByte(i + 33, tVeh.Color2);
                mdlAddress.SetByte(i + 28, tVeh.ProofFlags);
                mdlAddress.SetByte(i + 34, tVeh.Radio);
			}
		}

		private void SetTestValues()
		{
			return;
		}

		private void SetChecksum()
		{
			mdlAddress.SetLong(mdlAddress.sfBytes.Length - 4, this.Checksum());
		}

		/// <summary>
		/// Adds every byte except the final four, as unsigned values, into an int; for example, a
		/// body of bytes 1, 2 and 3 gives 6. SetChecksum stores the result in those final four
		/// bytes.
		/// </summary>
		private int Checksum()
		{
            int TempChecksum = 0;
            int i;
            for (i = 0; i <= mdlAddress.sfBytes.Length - 1 - 4; i++)
				TempChecksum += mdlAddress.sfBytes[i];
			return TempChecksum;
		}
	}
}
