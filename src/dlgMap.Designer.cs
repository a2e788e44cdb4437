using System.Drawing;
using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	public partial class dlgMap : Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMap = new Panel();
			this.picMap = new PictureBox();
			this.RectangleShape1 = new Label();
			this.picInfo = new PictureBox();
			this.lblInfo = new Label();
			this.ttObjectNames = new ToolTip(this.components);
			this.ttObjectNames.ShowAlways = true;
			((System.ComponentModel.ISupportInitialize)this.picMap).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picInfo).BeginInit();
			this.pnlMap.SuspendLayout();
			this.SuspendLayout();
			//pnlMap
			this.pnlMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlMap.AutoScroll = true;
			this.pnlMap.Controls.Add(this.picMap);
			this.pnlMap.Location = new Point(12, 12);
			this.pnlMap.Name = "pnlMap";
			this.pnlMap.Size = new Size(600, 500);
			//picMap
			this.picMap.Location = new Point(0, 0);
			this.picMap.Name = "picMap";
			this.picMap.MouseDown += picMap_MouseDown;
			this.picMap.MouseMove += picMap_MouseMove;
			this.picMap.MouseUp += picMap_MouseUp;
			//RectangleShape1
			this.RectangleShape1.BackColor = Color.Transparent;
			this.RectangleShape1.BorderStyle = BorderStyle.FixedSingle;
			this.RectangleShape1.Name = "RectangleShape1";
			this.RectangleShape1.Visible = false;
			//picInfo
			this.picInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.picInfo.BackColor = Color.SteelBlue;
			this.picInfo.Location = new Point(12, 522);
			this.picInfo.Name = "picInfo";
			this.picInfo.Size = new Size(16, 16);
			this.picInfo.Visible = false;
			//lblInfo
			this.lblInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblInfo.Location = new Point(34, 522);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(578, 18);
			//dlgMap
			this.ClientSize = new Size(624, 548);
			this.Controls.Add(this.pnlMap);
			this.Controls.Add(this.picInfo);
			this.Controls.Add(this.lblInfo);
			this.Name = "dlgMap";
			this.ShowInTaskbar = false;
			this.Text = "Map";
			this.FormClosing += dlgMap_FormClosing;
			((System.ComponentModel.ISupportInitialize)this.picMap).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picInfo).EndInit();
			this.pnlMap.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;
		private Panel pnlMap;
		internal PictureBox picMap;
		internal Label RectangleShape1;
		internal PictureBox picInfo;
		internal Label lblInfo;
		internal ToolTip ttObjectNames;
	}
}
