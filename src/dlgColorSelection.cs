using System;
using System.Windows.Forms;
using VC_Savegame_Editor.My.Resources;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// Picks a car colour: boxes 0..94 are the game's car colours (the colour byte in the save), box 95 stands for random (-1).
	/// </summary>
	public partial class dlgColorSelection : Form
	{
		public PictureBox[] ColorBoxes = new PictureBox[96];
		private int _SelectedColor;

		public dlgColorSelection()
		{
			InitializeComponent();
			for (int i = 0; i < ColorBoxes.Length; i++)
			{
				PictureBox box = new PictureBox();
				box.BorderStyle = BorderStyle.FixedSingle;
				box.Cursor = Cursors.Hand;
				box.Location = new System.Drawing.Point(12 + (i % 12) * 26, 12 + (i / 12) * 26);
				box.Size = new System.Drawing.Size(22, 22);
				box.SizeMode = PictureBoxSizeMode.StretchImage;
				box.Tag = i;
				box.Click += ColorBox_Click;
				ColorBoxes[i] = box;
				Controls.Add(box);
			}
			ColorBoxes[95].Image = Resources.kerdojel_nagy;
		}

		/// <summary>The colour chosen, -1 for random.</summary>
		public int SelectedColor
		{
			get { return _SelectedColor; }
			set
			{
				_SelectedColor = value;
				ColorPreview.Image = value == -1 ? Resources.kerdojel_nagy : null;
			}
		}

		private void ColorBox_Click(object sender, EventArgs e)
		{
			int index = (int)((PictureBox)sender).Tag;
			SelectedColor = index == 95 ? -1 : index;
			ColorPreview.BackColor = ColorBoxes[index].BackColor;
		}
	}
}
