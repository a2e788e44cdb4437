/*
 * Fills the colour dialog's boxes from a flat table of colour triples, and makes the vehicle
 * grid's check box columns draw and toggle their own cells. FlagColumn picks out the cells that
 * get this handling and IsTicked decides whether a cell counts as ticked. The paint handler and
 * the content click handler both go through these two helpers, so what is drawn always matches
 * what a click toggles.
 */
using System.Drawing;
using System.Windows.Forms;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Gives the colour dialog's boxes the game's car colours, index for index with the colour byte in the save.
		/// </summary>
		private void InitializeVehicleColors()
		{
			// Each colour is three ints (red, green, blue) in 0..255, and box i takes triple i, so
			// the table's order is the colour index order; trailing values that don't make a full
			// triple are never read.
			int[] rgb = new int[]
			{
				0, 0, 0, 245, 245, 245, 42, 119, 161, 132, 4, 16, 38, 55, 57, 134, 68, 110, 215, 142, 16, 76, 117, 183,
				189, 190, 198, 94, 112, 114, 70, 89, 122, 101, 106, 121, 93, 126, 141, 88, 89, 90, 214, 218, 214, 156, 161, 163,
				51, 95, 63, 115, 14, 26, 123, 10, 42, 159, 157, 148, 59, 78, 120, 115, 46, 62, 105, 30, 59, 150, 145, 140,
				81, 84, 89, 63, 62, 69, 165, 169, 167, 99, 92, 90, 61, 74, 104, 151, 149, 146, 66, 31, 33, 95, 39, 43,
				132, 148, 171, 118, 123, 124, 100, 100, 100, 90, 87, 82, 37, 37, 39, 45, 58, 53, 147, 163, 150, 109, 122, 136,
				34, 25, 24, 111, 103, 95, 124, 28, 42, 95, 10, 21, 25, 56, 38, 93, 27, 32, 157, 152, 114, 122, 117, 96,
				152, 149, 134, 173, 176, 176, 132, 137, 136, 48, 79, 69, 77, 98, 104, 22, 34, 72, 39, 47, 75, 125, 98, 86,
				158, 164, 171, 156, 141, 113, 109, 24, 34, 78, 104, 129, 156, 156, 152, 145, 115, 71, 102, 28, 38, 148, 157, 159,
				164, 167, 165, 142, 140, 70, 52, 26, 30, 106, 122, 140, 170, 173, 142, 171, 152, 143, 133, 31, 46, 111, 130, 151,
				88, 88, 83, 154, 167, 144, 96, 26, 35, 32, 32, 44, 164, 160, 150, 170, 157, 132, 120, 34, 43, 14, 49, 109,
				114, 42, 63, 123, 113, 94, 116, 29, 40, 30, 46, 50, 77, 50, 47, 124, 27, 68, 46, 91, 32, 57, 90, 131,
				109, 40, 55, 167, 162, 143, 175, 177, 177, 54, 65, 85, 109, 108, 110, 15, 106, 137, 32, 75, 107
			};
			// The dialog must have at least rgb.Length / 3 boxes or the loop throws; boxes beyond
			// the table keep whatever BackColor they had.
			PictureBox[] boxes = MyProject.Forms.dlgColorSelection.ColorBoxes;
			for (int i = 0; i < rgb.Length / 3; i++)
				boxes[i].BackColor = Color.FromArgb(rgb[i * 3], rgb[i * 3 + 1], rgb[i * 3 + 2]);
		}

		// The Owner and Available cells hold the file's numbers, ticked when they equal the column's TrueValue.
		// Mono's check box cells read bool values only (and write a toggle as 1), so these cells draw and toggle themselves.
		private DataGridViewCheckBoxColumn FlagColumn(int columnIndex, int rowIndex)
		{
			// Column or row -1 (headers) gives null, and so does any column that isn't a check box
			// column, so both handlers leave those cells to the grid.
			return columnIndex >= 0 && rowIndex >= 0 ? dgvVehicles.Columns[columnIndex] as DataGridViewCheckBoxColumn : null;
		}

		private static bool IsTicked(object value, DataGridViewCheckBoxColumn column)
		{
			// Both sides are compared as strings, so a cell holding the number 1 is ticked when
			// TrueValue is the string "1"; a TrueValue that is not a string never matches.
			return Equals(System.Convert.ToString(value), column.TrueValue);
		}

		private void dgvVehicles_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridViewCheckBoxColumn column = FlagColumn(e.ColumnIndex, e.RowIndex);
			if (column == null)
				return;
			// Paints background and selection but not the content, so the default check glyph
			// never appears under the one drawn next.
			e.PaintBackground(e.ClipBounds, true);
			// Centres a 13-pixel square: a 60×22 cell at (100, 40) puts the box at (123, 44).
			Point box = new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2);
			CheckBoxRenderer.DrawCheckBox(e.Graphics, box, IsTicked(e.Value, column) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
			// Without Handled the grid would paint the cell again itself, reading the value as a
			// bool.
			e.Handled = true;
		}

		private void dgvVehicles_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCheckBoxColumn column = FlagColumn(e.ColumnIndex, e.RowIndex);
			// A ticked cell gets FalseValue, and any other value gets TrueValue, so a cell holding
			// something else (say 5) becomes ticked on the first click.
			if (column != null)
				dgvVehicles[e.ColumnIndex, e.RowIndex].Value = IsTicked(dgvVehicles[e.ColumnIndex, e.RowIndex].Value, column) ? column.FalseValue : column.TrueValue;
		}
	}
}
