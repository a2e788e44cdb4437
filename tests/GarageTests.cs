/*
 * Drives the garage tab through the form, starting from the sample save. It reads the tree and the
 * detail controls, edits one slot's car, radio, proof flags and colour, deletes a slot and drags a
 * car onto another slot. Each change is then saved and checked at offsets in the garage records.
 * Node finds tree nodes by their Tag, which holds the slot number as a string.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VC_Savegame_Editor.My;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class GarageTests
	{
		private static TreeNode Node(frmMain f, string tag)
		{
			// Looks only at top-level nodes and their direct children, the depth of the garage
			// tree; First throws when no tag matches, failing the test.
			return f.tvwGarages.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => Equals(n.Tag, tag));
		}

		[Fact]
		public void GaragesShowTheOwnedOnesAndSaveTypeColoursRadioAndProofFlags()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				f.tabMain.SelectedTab = f.tabGarages;
				Assert.Equal(new[] { "Starfish Island", "Vercetti Estate" }, f.tvwGarages.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Admiral", "(Empty)" }, f.tvwGarages.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
				f.tvwGarages.SelectedNode = Node(f, "1");
				Assert.Equal(new[] { "Cheetah", "V-Rock" }, new[] { f.cboGarageCar.Text, f.cboRadios.Text });
				Assert.Equal(new[] { true, false, true, false }, new[] { f.chkBulletproof.Checked, f.chkFireproof.Checked, f.chkExplosionproof.Checked, f.chkDamageproof.Checked });

				f.cboGarageCar.SelectedItem = "Infernus";
				f.cboRadios.SelectedIndex = 7;
				f.chkFireproof.Checked = true;
				// Ui.Answer runs the click that opens the modal colour dialog and hands the dialog
				// to the callback; box 95 must be hidden when opened from a garage car, then box 9
				// is picked.
				Ui.Answer(() => StartTests.Raise(f.picCarColor1, "OnClick", EventArgs.Empty), form =>
				{
					dlgColorSelection dialog = (dlgColorSelection)form;
					Assert.False(dialog.ColorBoxes[95].Visible);
					StartTests.Raise(dialog.ColorBoxes[9], "OnClick", EventArgs.Empty);
					dialog.OK_Button.PerformClick();
				});
				Assert.Equal(MyProject.Forms.dlgColorSelection.ColorBoxes[9].BackColor, f.picCarColor1.BackColor);
				SaveFile saved = GeneralTests.Save(f);
				int car = saved.Garage(1);
				// The record's first byte gets the chosen model, offset 32 the picked colour 9 and
				// offset 34 the radio index 7.
				Assert.Equal(new[] { 141, 9, 7, 7, 7 }, new int[] { saved.Bytes[car], saved.Bytes[car + 32], saved.Bytes[car + 33], saved.Bytes[car + 34], saved.Bytes[car + 28] });
			});
		}

		[Fact]
		public void DeleteEmptiesASlotAndADraggedCarIsCopiedThenPutBackWhereTheGameWantsIt()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				f.tabMain.SelectedTab = f.tabGarages;
				f.tvwGarages.ExpandAll();
				// Pumping lets the expanded nodes get real Bounds before the drop point is worked
				// out from them.
				Ui.Pump();
				f.tvwGarages.SelectedNode = Node(f, "11");
				StartTests.Raise(f.tvwGarages, "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Equal("(Empty)", Node(f, "11").Text);

				TreeNode target = Node(f, "23");
				Point drop = f.tvwGarages.PointToScreen(new Point(target.Bounds.Left + 2, target.Bounds.Top + 2));
				// The DataObject carries the dragged TreeNode itself, and the drop point is in
				// screen coordinates, 2 pixels inside the target node.
				DragEventArgs drag = new DragEventArgs(new DataObject(Node(f, "1")), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move);
				// Ui.Click answers the confirmation with Yes and returns the texts of the boxes
				// that were shown.
				Assert.Equal(new[] { "Do you want to copy the dragged vehicle to this slot?" }, Ui.Click("Yes", () => StartTests.Raise(f.tvwGarages, "OnDragDrop", drag)));
				Assert.Equal("Cheetah", target.Text);

				SaveFile saved = GeneralTests.Save(f);
				int car = saved.Garage(23);
				Assert.Equal(new[] { 0, 145, 3, 7 }, new int[] { saved.Bytes[saved.Garage(11)], saved.Bytes[car], saved.Bytes[car + 32], saved.Bytes[car + 33] });
				// These floats are not the dragged car's position but fixed values the copy takes
				// for slot 23.
				Assert.Equal(new[] { -355.6017f, -544.8761f, 12.53577f }, new[] { saved.GetFloat(car + 4), saved.GetFloat(car + 8), saved.GetFloat(car + 12) });
			});
		}
	}
}
