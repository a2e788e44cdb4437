using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// Filters the parking cars grid by type, by zone (a custom one dragged on the map) and by availability.
	/// </summary>
	public partial class dlgVehicleFilter : Form
	{
		/// <summary>The corners of the custom zone, in game coordinates.</summary>
		public Coord[] zone = new Coord[2];

		public dlgVehicleFilter()
		{
			InitializeComponent();
		}

		private void cboZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Equals(cboZone.SelectedItem, "(Custom)"))
				BeginInvoke(new Action(DragCustomZone)); // once the list of the combo box has closed
			else
				MyProject.Forms.dlgMap.RectangleShape1.Visible = false;
		}

		/// <summary>Lets the user drag the custom zone on the map; its corners go into zone.</summary>
		private void DragCustomZone()
		{
			dlgMap map = MyProject.Forms.dlgMap;
			map.DropWindow();
			map.DeleteMarks();
			map.DrawingZone = true;
			map.ShowDialog(this);
			map.DrawingZone = false;
			Rectangle r = map.RectangleShape1.Bounds;
			zone[0] = mdlMisc.LocationToCoord(r.Location);
			zone[1] = mdlMisc.LocationToCoord(new Point(r.Right, r.Bottom));
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			List<string> filters = new List<string>();
			if (cboType.SelectedIndex > 0)
				filters.Add(string.Format("Type = '{0}'", Convert.ToString(cboType.SelectedItem).Replace("'", "''")));
			if (Equals(cboZone.SelectedItem, "(Custom)"))
				filters.Add(string.Format(CultureInfo.InvariantCulture, "CoordX >= {0} AND CoordX <= {1} AND CoordY >= {2} AND CoordY <= {3}",
					Math.Min(zone[0].X, zone[1].X), Math.Max(zone[0].X, zone[1].X), Math.Min(zone[0].Y, zone[1].Y), Math.Max(zone[0].Y, zone[1].Y)));
			if (chkAvailable.CheckState == CheckState.Checked)
				filters.Add("Available <> 0");
			else if (chkAvailable.CheckState == CheckState.Unchecked)
				filters.Add("Available = 0");
			MyProject.Forms.frmMain.dataVehiclesView.RowFilter = string.Join(" AND ", filters);
			DialogResult = DialogResult.OK;
		}
	}
}
