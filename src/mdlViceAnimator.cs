/*
 * Draws the start screen onto frmMain's background: a black bitmap with titles, eight save-slot
 * lines and a highlight bar that slides between them. InitializeViceStyle must run first, since
 * ShowMenu paints into the ViceScreen bitmap it creates. CreateSaveFileBitmap fills slot lines,
 * and MergeTextNImage then caches nine finished menus built from those lines. MoveViceSelection
 * sets the target and enables tmrViceAnimator, while MoveSelection advances the bar one step per
 * call and stops the timer on arrival.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
	// VB.NET Module mdlViceAnimator: the start screen that lists the eight save slots on the black window
	internal sealed class mdlViceAnimator
	{
		public const int ViceSaveLeft = 92;
		public const int ViceSaveTop = 106;
		public const int ViceSlotHeight = 30;
		private const int ViceSaveWidth = 440;
		private const int ViceStep = 6;

		/// <summary>
		/// -1 means no slot has been highlighted yet.
		/// </summary>
		public static int ActiveSFSlot = -1;
		/// <summary>
		/// A slot asked for while the bar is still moving, or -1 for none.
		/// </summary>
		public static int SlotNextTime = -1;
		/// <summary>The slot list: [0] with no slot highlighted, [n] with slot n - 1 highlighted.</summary>
		public static Bitmap[] ViceMenu = new Bitmap[9];

		private static readonly Bitmap[] SaveFileBitmaps = new Bitmap[8];
		private static readonly Font ViceFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
		private static readonly Brush ViceTextBrush = new SolidBrush(Color.FromArgb(140, 200, 255));
		private static readonly Brush ViceHighlightBrush = new SolidBrush(Color.FromArgb(200, 60, 150));
		private static Bitmap ViceScreen;
		private static int HighlightTop;

		public static void InitializeViceStyle()
		{
			frmMain f = MyProject.Forms.frmMain;
			PictureBox other = f.picLoadOtherFile;
			// Sized to reach the "Load other file" box plus its margin, so the black screen covers
			// it.
			ViceScreen = new Bitmap(other.Right + other.Margin.Right, other.Bottom + other.Margin.Bottom);
			using (Graphics g = Graphics.FromImage(ViceScreen))
			{
				g.Clear(Color.Black);
				g.DrawString("Load game", new Font(ViceFont.FontFamily, 22f, FontStyle.Bold), ViceHighlightBrush, ViceSaveLeft, 40);
				g.DrawString("Load other file", ViceFont, ViceTextBrush, other.Left + 4, other.Top + 6);
			}
			f.BackgroundImageLayout = ImageLayout.None;
			f.BackgroundImage = ViceScreen;
		}

		/// <summary>Draws one slot's line: its name and, for a slot whose file exists, its date.</summary>
		public static void CreateSaveFileBitmap(string name, DateTime date, int slot)
		{
			Bitmap line = new Bitmap(ViceSaveWidth, ViceSlotHeight);
			using (Graphics g = Graphics.FromImage(line))
			{
				g.DrawString(name, ViceFont, ViceTextBrush, 4, 5);
				// A default date marks a slot with no file, so only its name is drawn.
				if (date != default(DateTime))
				{
					string text = date.ToString();
					// Right-aligned: x = 440 - 4 - the measured text width.
					g.DrawString(text, ViceFont, ViceTextBrush, ViceSaveWidth - 4 - g.MeasureString(text, ViceFont).Width, 5);
				}
			}
			SaveFileBitmaps[slot] = line;
		}

		/// <summary>
		/// Copies only the slot lines that exist now, so call it after the CreateSaveFileBitmap
		/// calls.
		/// </summary>
		public static void MergeTextNImage()
		{
			ViceMenu[0] = DrawMenu(-1);
			for (int i = 1; i <= 8; i++)
				ViceMenu[i] = DrawMenu((i - 1) * ViceSlotHeight);
		}

		/// <summary>Starts the highlight towards the slot, kept within 0..7; that slot is the active one from now on.</summary>
		public static void MoveViceSelection(int slot)
		{
			int target = Math.Max(0, Math.Min(7, slot));
			if (ActiveSFSlot == -1)
				HighlightTop = target * ViceSlotHeight;
			ActiveSFSlot = target;
			MyProject.Forms.frmMain.tmrViceAnimator.Enabled = true;
		}

		/// <summary>One step of the highlight; once there, SlotNextTime is taken and, if it is a slot, moved on to.</summary>
		public static void MoveSelection()
		{
			int targetTop = ActiveSFSlot * ViceSlotHeight;
			// Moves at most 6 px, clamped so the last step lands exactly; going from 0 to slot 2
			// (top 60) takes ten steps.
			HighlightTop += Math.Sign(targetTop - HighlightTop) * Math.Min(ViceStep, Math.Abs(targetTop - HighlightTop));
			if (HighlightTop != targetTop)
			{
				// The frame can be disposed at once, because ShowMenu copies it into ViceScreen.
				using (Bitmap frame = DrawMenu(HighlightTop))
					ShowMenu(frame);
				return;
			}
			MyProject.Forms.frmMain.tmrViceAnimator.Enabled = false;
			ShowMenu(ViceMenu[ActiveSFSlot + 1]);
			int slot = SlotNextTime;
			// Cleared before use, so a queued slot is taken only once.
			SlotNextTime = -1;
			if (slot > -1 && slot != ActiveSFSlot)
				MoveViceSelection(slot);
		}

		private static Bitmap DrawMenu(int highlightTop)
		{
			Bitmap menu = new Bitmap(ViceSaveWidth, ViceSlotHeight * 8);
			using (Graphics g = Graphics.FromImage(menu))
			{
				g.Clear(Color.Black);
				if (highlightTop >= 0)
					g.FillRectangle(ViceHighlightBrush, 0, highlightTop, ViceSaveWidth, ViceSlotHeight);
				for (int i = 0; i < SaveFileBitmaps.Length; i++)
					if (SaveFileBitmaps[i] != null)
						g.DrawImage(SaveFileBitmaps[i], 0, i * ViceSlotHeight);
			}
			return menu;
		}

		private static void ShowMenu(Bitmap menu)
		{
			frmMain f = MyProject.Forms.frmMain;
			// When frmMain shows no background image, nothing is drawn.
			if (f.BackgroundImage == null)
				return;
			using (Graphics g = Graphics.FromImage(ViceScreen))
				g.DrawImage(menu, ViceSaveLeft, ViceSaveTop);
			// Only the menu area is repainted.
			f.Invalidate(new Rectangle(ViceSaveLeft, ViceSaveTop, menu.Width, menu.Height));
		}
	}
}
