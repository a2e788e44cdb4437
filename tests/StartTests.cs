/*
 * Tests the animated start screen that lists three save slots, with the highlighted slot kept in
 * mdlViceAnimator.ActiveSFSlot. Raise calls a control's protected On… method by reflection, so
 * events fire as they would from real input. It then pumps messages so the timers moving the
 * highlight can run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VC_Savegame_Editor.My;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class StartTests
	{
		internal static void Raise(Control control, string method, EventArgs e, int pump = 300)
		{
			// Needs a non-public instance method whose only parameter is exactly e's runtime type;
			// a wrong name or type leaves GetMethod null and throws.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
			// pump 0 skips pumping, so the next event arrives while the highlight is still moving.
			Ui.Pump(pump);
		}

		[Fact]
		public void StartScreenListsTheSlotsMovesTheHighlightAndLoadsOnlyAUsedSlot()
		{
			Ui.Run(() =>
			{
				SaveFile first = SaveFile.Sample().Name((byte)'O', (byte)'n', (byte)'e', 0);
				frmMain f = Ui.Start(new Dictionary<int, SaveFile> { { 1, first }, { 3, SaveFile.Sample() } });
				Assert.Equal(new[] { "One", "Save File 2 Unused", "Third" }, new[] { f.sfs[0].SaveFileName, f.sfs[1].SaveFileName, f.sfs[2].SaveFileName });
				Assert.Equal(new DateTime(2003, 5, 17, 14, 30, 15).ToString(), f.sfs[2].ModificationTime);
				// An unused slot has an empty path and a placeholder name.
				Assert.Equal("", f.sfs[1].SaveFilePath);
				Assert.False(f.tabMain.Visible);
				// 0 means no slot is highlighted yet; three Down keys take it to 3.
				Assert.Equal(0, mdlViceAnimator.ActiveSFSlot);

				Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Down));
				Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Down));
				Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Down));
				Assert.Equal(3, mdlViceAnimator.ActiveSFSlot);
				Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Return));
				// The panel stays hidden after this Return, so nothing was loaded.
				Assert.False(f.tabMain.Visible);

				// the pointer goes on above the list while the highlight moves: once there, keys and clicks work again
				Raise(f, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, mdlViceAnimator.ViceSaveTop + 45, 0), 0);
				Raise(f, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, mdlViceAnimator.ViceSaveTop - 100, 0));
				Assert.Equal(1, mdlViceAnimator.ActiveSFSlot);
				Raise(f, "OnClick", EventArgs.Empty);
				Assert.False(f.tabMain.Visible);

				Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Down));
				Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Return));
				Assert.True(f.tabMain.Visible);
				Assert.Equal("Third", f.txtName.Text);
			});
		}

		[Fact]
		public void AClickWhileTheHighlightMovesLoadsTheSlotItHeadsFor()
		{
			Ui.Run(() =>
			{
				SaveFile first = SaveFile.Sample().Name((byte)'O', (byte)'n', (byte)'e', 0);
				frmMain f = Ui.Start(new Dictionary<int, SaveFile> { { 1, first }, { 3, SaveFile.Sample() } });
				Assert.Equal(0, mdlViceAnimator.ActiveSFSlot);
				// This hover starts the highlight moving, and the click comes before any pump, so
				// it loads the slot the highlight heads for (slot 3).
				Raise(f, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, mdlViceAnimator.ViceSaveTop + 75, 0), 0);
				Raise(f, "OnClick", EventArgs.Empty);
				Assert.True(f.tabMain.Visible);
				Assert.Equal("Third", f.txtName.Text);
			});
		}
	}
}
