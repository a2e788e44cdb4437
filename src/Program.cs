using System;
using System.Windows.Forms;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
	internal static class Program
	{
		/// <summary>Runs the default instance of frmMain, as the application framework of a VB program does.</summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(MyProject.Forms.frmMain);
		}
	}
}
