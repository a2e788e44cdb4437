/*
 * Drives the main editor form through its weapon controls and checks the bytes in the file it
 * writes. Each test opens a sample save in the form through Ui, edits controls or grid cells, then
 * saves through GeneralTests.Save or the save menu. It reads values back at offsets given by
 * SaveFile's At, Pickup and PickupCopy helpers.
 */
using System.Linq;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class WeaponTests
	{
		[Fact]
		public void WeaponSlotsShowAndSaveTheirWeaponAndAmmo()
		{
			Ui.Run(() =>
			{
				SaveFile sample = SaveFile.Sample();
				frmMain f = Ui.StartWithSample(sample);
				Assert.True(f.Weapon8.Available);
				Assert.Equal(17, f.Weapon8.SelectedWeapon);
				Assert.Equal(40, f.Weapon8.Ammo);
				Assert.False(f.Weapon2.Available);
				Assert.Equal(0, f.Weapon2.SelectedWeapon);

				f.Weapon8.SelectedWeapon = 18;
				f.Weapon8.Ammo = 90;
				f.Weapon2.Available = true;
				f.Weapon2.SelectedWeapon = 22;
				f.Weapon2.Ammo = 120;
				f.Weapon3.Available = false;
				f.chkKnuckle.Checked = false;
				SaveFile saved = GeneralTests.Save(f);
				// Weapon8 and Weapon2 keep their chosen weapon and ammo. The last two bytes, read
				// after Weapon3 and chkKnuckle were cleared, must be zero.
				Assert.Equal(new[] { 18, 90, 22, 120, 0, 0 }, new[] { saved.Bytes[saved.At(2, 1126)], saved.GetLong(saved.At(2, 1138)), saved.Bytes[saved.At(2, 1174)],
					saved.GetLong(saved.At(2, 1186)), saved.Bytes[saved.At(2, 1150)], saved.Bytes[saved.At(2, 1054)] });
				Assert.Equal(5, saved.Bytes[saved.At(2, 1078)]);
			});
		}

		[Fact]
		public void WeaponPickupsSaveTheirWeaponPlaceAndAmmo()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				Assert.Equal(new object[] { "Colt 45", "Knuckle" }, Enumerable.Range(0, 2).Select(i => f.dgvWeapons[0, i].Value));
				Assert.Equal((short)60, f.dgvWeapons[4, 0].Value);
				f.dgvWeapons[0, 0].Value = "M4";
				f.dgvWeapons[1, 0].Value = 310f;
				f.dgvWeapons[4, 0].Value = (short)90;
				SaveFile saved = GeneralTests.Save(f);
				// Choosing M4 stores 280 both in the pickup copy and at offset 34 of the pickup,
				// so the two places stay in step; ammo 90 lands at offset 24.
				Assert.Equal(new[] { 280, 280, 90 }, new[] { saved.GetShort(saved.PickupCopy(2)), saved.GetShort(saved.Pickup(2) + 34), saved.GetShort(saved.Pickup(2) + 24) });
				Assert.Equal(new[] { 310f, 310f }, new[] { saved.GetFloat(saved.PickupCopy(2) + 6), saved.GetFloat(saved.Pickup(2)) });
			});
		}

		[Fact]
		public void ZeroAmmoForANonMeleeWeaponPickupIsRefusedAndTheFileLeftAsItWas()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				// This snapshot shows that a refused save leaves the slot file unchanged byte for
				// byte.
				byte[] before = System.IO.File.ReadAllBytes(Ui.SlotPath(3));
				f.dgvWeapons[4, 0].Value = (short)0;
				// Changing numMoney gives the later successful save a visible difference, which
				// the last assertion checks.
				f.numMoney.Value = 1;
				Assert.Equal(new[] { "Non-melee weapons cannot be spawned with zero or negative ammo!" }, Ui.Click("OK", () => f.SaveToolStripMenuItem.PerformClick()));
				Assert.Equal(before, System.IO.File.ReadAllBytes(Ui.SlotPath(3)));

				f.dgvWeapons[4, 0].Value = (short)5;
				Assert.Equal(new[] { "Successful save." }, Ui.Click("OK", () => f.SaveToolStripMenuItem.PerformClick()));
				Assert.Equal(1, SaveFile.Read(Ui.SlotPath(3)).GetLong(SaveFile.Sample().At(19, 8)));
			});
		}
	}
}
