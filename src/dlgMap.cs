using System;
using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// The map (map.jpg): marks of pickups, cars or weapon pickups, reading the game coordinates of a point,
	/// and dragging the vehicle filter's custom zone.
	/// </summary>
	public partial class dlgMap : Form
	{
		public Size mapOrigSize;
		public PictureBox[] marks = new PictureBox[0];
		/// <summary>What the marks are: 0 pickups, 1 cars, 2 weapon pickups, 3 rampages; -1 reads coordinates.</summary>
		public int ShownItems = -1;
		/// <summary>Set while the vehicle filter's custom zone is dragged on the map.</summary>
		public bool DrawingZone;
		private Point ZoneStart;

		public dlgMap()
		{
			InitializeComponent();
		}

		public void RefreshScrollBars()
		{
			pnlMap.AutoScrollMinSize = picMap.Size;
		}

		public void CreateMarks(int count)
		{
			DeleteMarks();
			lblInfo.Text = "";
			picInfo.Visible = false;
			picMap.Cursor = Cursors.Default;
			marks = new PictureBox[count];
			for (int i = 0; i < count; i++)
			{
				marks[i] = new PictureBox();
				marks[i].BackColor = Color.Red;
				marks[i].BorderStyle = BorderStyle.FixedSingle;
				marks[i].Size = new Size(7, 7);
				picMap.Controls.Add(marks[i]);
			}
		}

		/// <summary>
		/// Hides the map and drops its window, as before it was first shown. Mono's ShowDialog turns off every form
		/// that has a window, the dialog itself too: the map, once shown, comes up live as a dialog only without one.
		/// </summary>
		public void DropWindow()
		{
			Hide();
			DestroyHandle();
			Enabled = true;
		}

		public void DeleteMarks()
		{
			foreach (PictureBox mark in marks)
			{
				ttObjectNames.SetToolTip(mark, null);
				mark.Dispose();
			}
			marks = new PictureBox[0];
		}

		private void picMap_MouseDown(object sender, MouseEventArgs e)
		{
			if (DrawingZone && e.Button == MouseButtons.Left)
			{
				ZoneStart = e.Location;
				RectangleShape1.Bounds = new Rectangle(e.Location, Size.Empty);
				RectangleShape1.Visible = true;
			}
		}

		private void picMap_MouseMove(object sender, MouseEventArgs e)
		{
			if (DrawingZone && e.Button == MouseButtons.Left)
				RectangleShape1.Bounds = Rectangle.FromLTRB(Math.Min(ZoneStart.X, e.X), Math.Min(ZoneStart.Y, e.Y), Math.Max(ZoneStart.X, e.X), Math.Max(ZoneStart.Y, e.Y));
		}

		private void picMap_MouseUp(object sender, MouseEventArgs e)
		{
			if (DrawingZone && e.Button == MouseButtons.Left)
			{
				picMap_MouseMove(sender, e);
				// closed once the mouse button's release is through, so that picMap lets the mouse go
				BeginInvoke(new Action(() => DialogResult = DialogResult.OK));
			}
			else if (ShownItems == -1)
			{
				lblInfo.Text = mdlMisc.CoordToStr2D(mdlMisc.LocationToCoord(e.Location));
			}
		}

		private void dlgMap_FormClosing(object sender, FormClosingEventArgs e)
		{
			// frmMain gives the default instance its map only once: closing the window hides it
			if (!Modal && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
