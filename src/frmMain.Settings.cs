using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
	public partial class frmMain : Form
	{

		private void Button1_Click(System.Object sender, EventArgs e)
		{
			MyProject.Computer.Clipboard.SetText("start");
			int i=0;
			int loopTo = ListBox1.Items.Count - 1;
			for (i = 0; i <= loopTo; i++)
			{
				Microsoft.VisualBasic.MyServices.ClipboardProxy computer = MyProject.Computer.Clipboard;
				var str1 = MyProject.Computer.Clipboard.GetText() + "\r\n";
				str1+= ListBox1.Items[i];
				str1+= " | ";
				str1+= i;
				str1+= " | ";
				str1+= lstGarageCars[i].Location;
				str1+= " | ";
				str1+= lstGarageCars[i].Angle1;
				str1+= " | ";
				str1+= lstGarageCars[i].Angle2;
				computer.SetText(str1);	
			}
			Interaction.MsgBox(ListBox1.SelectedIndex);
		}

		private void SaveSettings()
		{
			try
			{
				var writer = new System.IO.StreamWriter("settings.ini");
				System.IO.StreamWriter sw = writer;
				sw.WriteLine(MyProject.Forms.dlgSettings.chkSound.Checked);
				sw.WriteLine(MyProject.Forms.dlgSettings.chkSaveTime.Checked);
				sw.Close();
				sw = null;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox("Failed to save settings.", MsgBoxStyle.Critical);
				ProjectData.ClearProjectError();
			}
		}
	}
}
