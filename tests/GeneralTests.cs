/*
 * Exercises loading, reloading and saving through the main form, using sample files placed in the
 * test save slots. Each test changes controls, saves through the menu and reads the written file
 * back to check bytes at record offsets. Save is shared with the other test classes: it confirms
 * the success message, rereads slot 3 and checks the trailing checksum, so every save test also
 * proves the file stays consistent. Further tests cover menus for present and absent slots, the
 * clipboard garage list, and how unreadable files are reported.
 */
using System;
using System.IO;
using System.Linq;
using VC_Savegame_Editor.My;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class GeneralTests
	{
		internal static SaveFile Save(frmMain f)
		{
			// Rereads slot 3, so it only suits forms whose file was loaded from slot 3.
			Assert.Equal(new[] { "Successful save." }, Ui.Click("OK", () => f.SaveToolStripMenuItem.PerformClick()));
			SaveFile saved = SaveFile.Read(Ui.SlotPath(3));
			// The last four bytes must equal the checksum the helper computes over the file.
			Assert.Equal(saved.Checksum(), saved.GetLong(saved.Bytes.Length - 4));
			return saved;
		}

		[Fact]
		public void LoadMenuOpensASlotAndReloadReadsTheFileAgain()
		{
			Ui.Run(() =>
			{
				// Only slot 3 has a file, so slot 1's menu item stays disabled while slot 3's item
				// loads the sample.
				frmMain f = Ui.Start(new System.Collections.Generic.Dictionary<int, SaveFile> { { 3, SaveFile.Sample() } });
				Assert.False(f.SaveFile1NotPresentToolStripMenuItem.Enabled);
				f.SaveFile3NotPresentToolStripMenuItem.PerformClick();
				Assert.Equal(12345m, f.numMoney.Value);

				SaveFile changed = SaveFile.Sample();
				// Rewrites slot 3 on disk behind the form with money 777 at block 19 offset 8; the
				// next assertion only passes if Reload reads the file again.
				changed.Long(changed.At(19, 8), 777).Write(Ui.SlotPath(3));
				f.ReloadToolStripMenuItem.PerformClick();
				Assert.Equal(777m, f.numMoney.Value);
				Assert.Equal(51, f.ListBox2.Items.Count);
			});
		}

		[Fact]
		public void GeneralTabShowsAndSavesNameTimeWeatherMoneyAndHealth()
		{
			Ui.Run(() =>
			{
				// Bytes 152 stand between the letters; the assertion below expects the form to
				// show each as á.
				SaveFile sample = SaveFile.Sample().Name((byte)'V', 152, (byte)'s', 152, (byte)'r', 0);
				frmMain f = Ui.StartWithSample(sample);
				Assert.Equal("Vásár", f.txtName.Text);
				Assert.Equal("08:45", f.timeVC.Value.ToString("HH:mm"));
				Assert.Equal("Rainy", f.cboWeather.Text);
				Assert.Equal(150m, f.numHealth.Value);
				Assert.Equal(new DateTime(2003, 5, 17, 14, 30, 15).ToString(), f.lblModDate.Text);

				f.txtName.Text = "Új név";
				f.timeVC.Value = new DateTime(2010, 6, 23, 21, 5, 0);
				f.cboWeather.SelectedIndex = 4;
				f.numMoney.Value = 999;
				f.numHealth.Value = 100;
				SaveFile saved = Save(f);
				// Name characters sit at every second byte from offset 4, one byte each, so Ú and
				// é come out as 147 and 158, followed by a 0 terminator.
				Assert.Equal(new byte[] { 147, (byte)'j', (byte)' ', (byte)'n', 158, (byte)'v', 0 }, Enumerable.Range(0, 7).Select(i => saved.Bytes[4 + i * 2]));
				// Hour 21 and minute 5 go to block 1 offsets 96 and 100, weather index 4 to offset
				// 144, and health to block 19 offset 38.
				Assert.Equal(new[] { 21, 5, 4, 100 }, new int[] { saved.Bytes[saved.At(1, 96)], saved.Bytes[saved.At(1, 100)], saved.Bytes[saved.At(1, 144)], saved.Bytes[saved.At(19, 38)] });
				Assert.Equal(999, saved.GetLong(saved.At(19, 8)));
				// The date at offset 52 keeps 2003 because chkSaveTime is off, even though the
				// time was changed.
				Assert.Equal(2003, saved.GetShort(52));
			});
		}

		[Fact]
		public void GangsShowAndSaveTheCarAndWeaponOfTheGangPicked()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				f.lstGangs.SelectedIndex = 1;
				Assert.Equal(new[] { "Barracks OL", "Uzi" }, new[] { f.cboGangCar.Text, f.cboGangWeapon.Text });
				f.lstGangs.SelectedIndex = 2;
				Assert.Equal(new[] { "Ambulance", "Python" }, new[] { f.cboGangCar.Text, f.cboGangWeapon.Text });
				f.cboGangCar.SelectedItem = "Infernus";
				f.cboGangWeapon.SelectedItem = "M4";
				f.lstGangs.SelectedIndex = 0;
				f.cboGangCar.SelectedIndex = 0;
				SaveFile saved = Save(f);
				// Edits made while the third list item was selected land in Gang(3), and they
				// survive switching to another item before the save; car index 0 is written as
				// 255.
				Assert.Equal(new[] { 141, 26, 255, 17 }, new int[] { saved.Bytes[saved.Gang(3)], saved.Bytes[saved.Gang(3) + 16], saved.Bytes[saved.Gang(0)], saved.Bytes[saved.Gang(0) + 16] });
				Assert.Equal(0, saved.Bytes[saved.Gang(2)]);
			});
		}

		[Fact]
		public void AssetsShowAndSaveTheirMaxAndDailyMoney()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				Assert.Equal(new object[] { "Vercetti Estate" }, f.lstAssets.Items.Cast<object>());
				f.lstAssets.SelectedIndex = 0;
				Assert.Equal(new[] { 5000m, 1000m }, new[] { f.numAssetMaxMoney.Value, f.numAssetDailyMoney.Value });
				f.numAssetMaxMoney.Value = 7000;
				f.numAssetDailyMoney.Value = 1500;
				SaveFile saved = Save(f);
				// Maximum money is a long at +24 in Pickup(4), while daily money is a short at
				// +32.
				Assert.Equal(new[] { 7000, 1500 }, new[] { saved.GetLong(saved.Pickup(4) + 24), saved.GetShort(saved.Pickup(4) + 32) });
			});
		}

		[Fact]
		public void SaveToASlotMakesTheFolderAndSaveTimeStampsTheDateWhenSet()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				// With the folder gone, saving to slot 5 must create it again.
				Directory.Delete(Ui.SaveFolder, true);
				Ui.Click("OK", () => f.SaveFile5NotPresentToolStripMenuItem1.PerformClick());
				SaveFile saved = SaveFile.Read(Ui.SlotPath(5));
				Assert.Equal(saved.Checksum(), saved.GetLong(saved.Bytes.Length - 4));
				Assert.Equal(2003, saved.GetShort(52));
				Assert.True(f.SaveFile5NotPresentToolStripMenuItem.Enabled);
				// After the save, slot 5's load item is enabled and shows the save's name.
				Assert.Equal("Third", f.SaveFile5NotPresentToolStripMenuItem.Text);

				MyProject.Forms.dlgSettings.chkSaveTime.Checked = true;
				Ui.Click("OK", () => f.SaveToolStripMenuItem.PerformClick());
				saved = SaveFile.Read(Ui.SlotPath(5));
				// With chkSaveTime set, the save stamps today's date: the year at offset 52 and
				// the day at byte 58.
				Assert.Equal(DateTime.Now.Year, saved.GetShort(52));
				Assert.Equal(DateTime.Now.Day, saved.Bytes[58]);
				Assert.StartsWith(DateTime.Now.ToShortDateString(), f.lblModDate.Text);
			});
		}

		[Fact]
		public void GarageSlotListGoesToTheClipboard()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				Ui.Click("OK", () => f.Button1.PerformClick());
				string[] lines = System.Windows.Forms.Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.None);
				Assert.Equal(40, lines.Length);
				Assert.Equal("start", lines[0]);
				// Each garage line reads name, slot, coordinates and two more fields separated by
				// " | ".
				Assert.Equal("Starfish Island | 1 | X = 453.5  Y = 638.4  Z = 11 | 0 | 0", lines[2]);
			});
		}

		[Fact]
		public void AFileTooShortToWalkIsReportedAndLoggedToErrorLog()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				string path = Path.Combine(Ui.SaveFolder, "short.b");
				// Seven bytes are too few to walk, so loading fails with the generic message and
				// the exception goes to error.log in the working folder.
				File.WriteAllBytes(path, new byte[] { 200, 0, 0, 0, 1, 2, 3 });
				Assert.Equal(new[] { "Unknown error occured during loading." }, Ui.Click("OK", () => f.LoadFile(path)));
				Assert.Contains("Exception", File.ReadAllText("error.log"));

				// a file that fails partway (month 13) leaves nothing for Save to write over the file loaded before
				SaveFile badMonth = SaveFile.Sample().Byte(54, 13);
				badMonth.Write(path);
				Ui.Click("OK", () => f.LoadFile(path));
				// After the failed load, Save shows no message box at all.
				Assert.Empty(Ui.Click("OK", () => f.SaveToolStripMenuItem.PerformClick()));
				// Slot 3 still holds month 5, so nothing was written over the file loaded earlier.
				Assert.Equal(5, SaveFile.Read(Ui.SlotPath(3)).Bytes[54]);
			});
		}
	}
}
