/*
 * Tests the parked-car grid: listing cars, toggling the flag cells drawn by the form, deleting
 * with confirmation and adding up to 185 rows. It also covers colour cells that open the colour
 * dialog and the custom filter by type, map-dragged zone or availability. Results are checked
 * through GeneralTests.Save at SaveFile.Car(i) offsets, with the car count at block 15 offset 20.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VC_Savegame_Editor.My;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class VehicleTests
	{
		private static string[] Types(frmMain f)
		{
			// Column 0 holds the type name.
			return Enumerable.Range(0, f.dgvVehicles.RowCount).Select(i => (string)f.dgvVehicles[0, i].Value).ToArray();
		}

		/// <summary>Begins editing a colour cell; the colour dialog that opens gets the box clicked, then the button.</summary>
		private static void PickColor(frmMain f, int row, int column, int box, string button)
		{
			// BeginEdit acts on the current cell, so it has to be set first for the dialog to open
			// for that cell.
			f.dgvVehicles.CurrentCell = f.dgvVehicles[column, row];
			Ui.Answer(() => f.dgvVehicles.BeginEdit(true), form =>
			{
				dlgColorSelection dialog = (dlgColorSelection)form;
				StartTests.Raise(dialog.ColorBoxes[box], "OnClick", EventArgs.Empty);
				Ui.Button(dialog, button).PerformClick();
			});
		}

		[Fact]
		public void ParkedCarsShowAddUpTo185AndDeleteWithTheCarsAfterMovedUp()
		{
			Ui.Run(() =>
			{
				SaveFile sample = SaveFile.Sample();
				frmMain f = Ui.StartWithSample(sample);
				Assert.Equal(new[] { "Admiral", "Cheetah", "Angel" }, Types(f));
				// Columns 1 to 4 are floats and columns 5 and 6 are the two colour shorts.
				Assert.Equal(new object[] { 10f, 20f, 5f, 90f, (short)3, (short)7 }, Enumerable.Range(1, 6).Select(c => f.dgvVehicles[c, 0].Value));

				f.tabMain.SelectedTab = f.tabParkingCars;
				// Columns 9 and 10 are the flag columns; each raised click toggles one cell
				// through dgvVehicles_CellContentClick.
				StartTests.Raise(f.dgvVehicles, "OnCellContentClick", new DataGridViewCellEventArgs(9, 1));
				StartTests.Raise(f.dgvVehicles, "OnCellContentClick", new DataGridViewCellEventArgs(10, 1));
				StartTests.Raise(f.dgvVehicles, "OnCellContentClick", new DataGridViewCellEventArgs(10, 2));
				f.dgvVehicles.Rows[0].Selected = true;
				// Answering No leaves all three rows.
				Ui.Click("No", () => StartTests.Raise(f.dgvVehicles, "OnKeyDown", new KeyEventArgs(Keys.Delete)));
				Assert.Equal(3, f.dgvVehicles.RowCount);
				Assert.Equal(new[] { "Do you really want to remove the selected vehicle?" }, Ui.Click("Yes", () => f.btnDelete.PerformClick()));
				Assert.Equal(new[] { "Cheetah", "Angel" }, Types(f));
				f.btnAddVehicle.PerformClick();
				SaveFile saved = GeneralTests.Save(f);
				Assert.Equal(3, saved.Bytes[saved.At(15, 20)]);
				// The model bytes of the first two cars and 255 for the added car, which also gets
				// -1 at +20, +22 and +40.
				Assert.Equal(new[] { 145, 166, 255 }, Enumerable.Range(0, 3).Select(i => (int)saved.Bytes[saved.Car(i)]));
				Assert.Equal(new[] { -1, -1, -1 }, new[] { saved.GetShort(saved.Car(2) + 20), saved.GetShort(saved.Car(2) + 22), saved.GetShort(saved.Car(2) + 40) });
				// Bytes at +24 and shorts at +40 carry the flag toggles made on the two remaining
				// rows.
				Assert.Equal(new[] { 1, -1, 0, 0 }, new[] { saved.Bytes[saved.Car(0) + 24], saved.GetShort(saved.Car(0) + 40), saved.Bytes[saved.Car(1) + 24], saved.GetShort(saved.Car(1) + 40) });
				Assert.Equal(-100f, saved.GetFloat(saved.Car(0) + 4));

				// Rows 4 to 185 are added, so 185 is the limit; one more click shows the message
				// and leaves the count unchanged.
				for (int i = 3; i < 185; i++)
					f.btnAddVehicle.PerformClick();
				Assert.Equal(new[] { "Maximum number of vehicles reached, it's not possible to add more vehicle!" }, Ui.Click("OK", () => f.btnAddVehicle.PerformClick()));
				Assert.Equal(185, f.dgvVehicles.RowCount);

				// a car the list leaves out (an Airtrain between two cars) keeps its place through a delete and a save
				f = Ui.StartWithSample(SaveFile.Sample().AddCar(1, 180, 1f, 2f, 3f, 0, 0, -1).AddCar(2, 166, 500f, -300f, 7f, 5, 5, -1));
				Assert.Equal(new[] { "Admiral", "Angel" }, Types(f));
				f.tabMain.SelectedTab = f.tabParkingCars;
				f.dgvVehicles.Rows[0].Selected = true;
				Ui.Click("Yes", () => f.btnDelete.PerformClick());
				saved = GeneralTests.Save(f);
				// The count drops to 2, and the hidden car and the Angel each move up one record,
				// keeping their X values.
				Assert.Equal(new[] { 2, 180, 166 }, new int[] { saved.Bytes[saved.At(15, 20)], saved.Bytes[saved.Car(0)], saved.Bytes[saved.Car(1)] });
				Assert.Equal(new[] { 1f, 500f }, new[] { saved.GetFloat(saved.Car(0) + 4), saved.GetFloat(saved.Car(1) + 4) });
			});
		}

		[Fact]
		public void ColourCellsOpenTheColourDialogForAColourOrRandom()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				f.tabMain.SelectedTab = f.tabParkingCars;
				PickColor(f, 0, 5, 7, "OK");
				Assert.Equal((short)7, f.dgvVehicles[5, 0].Value);
				// Box 95 writes -1, and the dialog's preview then has an image.
				PickColor(f, 0, 6, 95, "OK");
				Assert.Equal((short)-1, f.dgvVehicles[6, 0].Value);
				Assert.NotNull(MyProject.Forms.dlgColorSelection.ColorPreview.Image);
				// Cancel leaves the cell's old value 1 in place.
				PickColor(f, 1, 5, 9, "Cancel");
				Assert.Equal((short)1, f.dgvVehicles[5, 1].Value);
				SaveFile saved = GeneralTests.Save(f);
				Assert.Equal(new[] { 7, -1, 1 }, new[] { saved.GetShort(saved.Car(0) + 20), saved.GetShort(saved.Car(0) + 22), saved.GetShort(saved.Car(1) + 20) });
			});
		}

		[Fact]
		public void VehicleFilterKeepsTheCarsOfATypeZoneOrAvailabilityAndSavingKeepsAll()
		{
			Ui.Run(() =>
			{
				SaveFile sample = SaveFile.Sample();
				// Changing the third car's model byte to 172 makes it show as Romero's Hearse.
				frmMain f = Ui.StartWithSample(sample.Byte(sample.Car(2), 172));
				Ui.Answer(() => f.CustomToolStripMenuItem.PerformClick(), form => { var d = (dlgVehicleFilter)form; d.cboType.SelectedItem = "Romero's Hearse"; d.OK_Button.PerformClick(); });
				Assert.Equal(new[] { "Romero's Hearse" }, Types(f));
				f.ShowAllToolStripMenuItem.PerformClick();
				Assert.Equal(3, f.dgvVehicles.RowCount);

				// the map is open when the zone is dragged on it
				f.ShowCarsToolStripMenuItem.PerformClick();
				bool mapOn = false;
				Ui.Answer(() => f.CustomToolStripMenuItem.PerformClick(), form =>
				{
					// Picking (Custom) opens the map while the filter dialog is up, so both
					// dialogs pass through this callback; mapOn records that the map accepts
					// input.
					if (form is dlgMap map)
					{
						mapOn = map.Enabled;
						// drag a zone round the Admiral at (10, 20) only
						System.Drawing.Point from = mdlMisc.CoordToLocation(0, 30, false), to = mdlMisc.CoordToLocation(20, 10, false);
						StartTests.Raise(map.picMap, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
						StartTests.Raise(map.picMap, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
						StartTests.Raise(map.picMap, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
						return;
					}
					var d = (dlgVehicleFilter)form;
					d.cboZone.SelectedItem = "(Custom)";
					// Pumping lets the map open and take the drag before OK is clicked.
					Ui.Pump();
					d.OK_Button.PerformClick();
				});
				Assert.True(mapOn);
				Assert.Equal(new[] { "Admiral" }, Types(f));

				// Zone index 0 clears the custom zone, and Unchecked keeps only the cars that are
				// not available.
				Ui.Answer(() => f.CustomToolStripMenuItem.PerformClick(), form => { var d = (dlgVehicleFilter)form; d.cboZone.SelectedIndex = 0; d.chkAvailable.CheckState = CheckState.Unchecked; d.OK_Button.PerformClick(); });
				Assert.Equal(new[] { "Cheetah" }, Types(f));
				// Cancel keeps the previous filter in place.
				Ui.Answer(() => f.CustomToolStripMenuItem.PerformClick(), form => { var d = (dlgVehicleFilter)form; d.chkAvailable.CheckState = CheckState.Checked; d.Cancel_Button.PerformClick(); });
				Assert.Equal(new[] { "Cheetah" }, Types(f));
				// The save still writes all three cars, not just the filtered row.
				Assert.Equal(3, GeneralTests.Save(f).Bytes[SaveFile.Sample().At(15, 20)]);
			});
		}
	}
}
