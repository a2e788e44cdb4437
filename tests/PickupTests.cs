/*
 * Checks the pickups grid and its type filters against the sample save. An edited coordinate is
 * saved both in the pickup record and in its copy. The map test switches the map dialog between
 * pickups, cars and weapon pickups, reads a clicked point back as coordinates, and checks that
 * closing the map only hides it. The last test starts without map.jpg and expects the map features
 * to be turned off.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VC_Savegame_Editor.My;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class PickupTests
	{
		[Fact]
		public void PickupsShowFilterByTypeAndSaveTheirPlaceInBothRecords()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				Assert.Equal(new object[] { "Health", "Armor" }, Enumerable.Range(0, f.dgvPickups.RowCount).Select(i => f.dgvPickups[0, i].Value));
				// Grid columns 1 to 3 hold the X, Y and Z floats.
				Assert.Equal(new object[] { 100.5f, 200.25f, 10f }, Enumerable.Range(1, 3).Select(c => f.dgvPickups[c, 0].Value));

				f.cboFilter.SelectedItem = "Armor";
				Assert.Equal("Displaying: 1 items", f.lblFound.Text);
				Assert.Equal("Armor", f.dgvPickups[0, 0].Value);
				// Index 1 of ToolStripComboBox2 sets cboFilter to Health and filters to it, while
				// index 0 shows every row again.
				f.ToolStripComboBox2.SelectedIndex = 1;
				Assert.Equal("Health", f.cboFilter.SelectedItem);
				Assert.Equal("Health", f.dgvPickups[0, 0].Value);
				f.ToolStripComboBox2.SelectedIndex = 0;
				Assert.Equal(2, f.dgvPickups.RowCount);

				f.dgvPickups[1, 0].Value = 111f;
				SaveFile saved = GeneralTests.Save(f);
				// X goes to offset 0 of the main record and to +6 of the copy; the copy's +10
				// keeps Y at 200.25.
				Assert.Equal(new[] { 111f, 111f, 200.25f }, new[] { saved.GetFloat(saved.Pickup(0)), saved.GetFloat(saved.PickupCopy(0) + 6), saved.GetFloat(saved.PickupCopy(0) + 10) });
			});
		}

		[Fact]
		public void MapShowsAMarkForEachRowAndReadsTheCoordinatesOfAClick()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				f.ShowPickupsToolStripMenuItem.PerformClick();
				dlgMap map = MyProject.Forms.dlgMap;
				Assert.True(map.Visible);
				Assert.Equal(2, map.marks.Length);
				// CoordToLocation turns game coordinates into map pixels; the second mark is the
				// armor at (-50, 75).
				Assert.Equal(mdlMisc.CoordToLocation(-50, 75), map.marks[1].Location);
				Assert.Equal("Armor", map.ttObjectNames.GetToolTip(map.marks[1]));
				f.ShowCarsToolStripMenuItem.PerformClick();
				Assert.Equal(new[] { "Admiral", "Cheetah", "Angel" }, map.marks.Select(o => map.ttObjectNames.GetToolTip(o)));
				f.ShowWeaponPickupsToolStripMenuItem.PerformClick();
				Assert.Equal(mdlMisc.CoordToLocation(300, -400), map.marks[0].Location);

				f.ReadCoordsToolStripMenuItem.PerformClick();
				Assert.Empty(map.marks);
				// The click is placed at the health pickup's X and Y, and the reading may differ
				// by up to 2 units after rounding through pixels.
				Point health = mdlMisc.CoordToLocation(100.5, 200.25, false);
				StartTests.Raise(map.picMap, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, health.X, health.Y, 0));
				float[] read = map.lblInfo.Text.Split(new[] { "X = ", "Y = " }, StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToArray();
				Assert.InRange(read[0], 98.5f, 102.5f);
				Assert.InRange(read[1], 198.25f, 202.25f);

				map.Close();
				// Close only hides the map, so the same form is reused by the next menu click.
				Assert.False(map.IsDisposed);
				f.cboFilter.SelectedItem = "Bribe";
				Assert.Equal(new[] { "There is nothing to show!" }, Ui.Click("OK", () => f.ShowPickupsToolStripMenuItem.PerformClick()));
			});
		}

		[Fact]
		public void WithoutMapJpgTheMapMenuIsOffAndTheUserWarned()
		{
			Ui.Run(() =>
			{
				frmMain f = null;
				// f is set inside the lambda because the warning box shows before Start returns.
				Assert.Equal(new[] { "Warning: 'map.jpg' is missing. You won't be able to use map functions!" }, Ui.Click("OK", () => f = Ui.Start(map: false)));
				Assert.False(f.MapToolStripMenuItem.Enabled);
				// Without the map there is no (Custom) zone, since custom zones are dragged on the
				// map.
				Assert.DoesNotContain("(Custom)", MyProject.Forms.dlgVehicleFilter.cboZone.Items.Cast<object>());
			});
		}
	}
}
