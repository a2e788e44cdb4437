/*
 * Stores two dialog options, sound and save time, as two lines of boolean text in settings.ini in
 * the working directory; LoadSettings reads them in the same order that SaveSettings writes them.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VC_Savegame_Editor.My;

namespace VC_Savegame_Editor
{
	public partial class frmMain : Form
	{

        private void LoadSettings()
        {
            // If the file exists, load it
            if (System.IO.File.Exists("settings.ini"))
            {
                try
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader("settings.ini"))
                    {
                        MyProject.Forms.dlgSettings.chkSound.Checked = Conversions.ToBoolean(sr.ReadLine());
                        MyProject.Forms.dlgSettings.chkSaveTime.Checked = Conversions.ToBoolean(sr.ReadLine());
                        sr.Close();
                    }
                }
                catch (Exception)
                {
                    // An unreadable value resets both options to sound on and save time off. A
                    // missing file leaves the dialog's own defaults.
                    MyProject.Forms.dlgSettings.chkSound.Checked = true;
                    MyProject.Forms.dlgSettings.chkSaveTime.Checked = false;
                }
            }
        }

		private void SaveSettings()
		{
			try
			{
				var sw = new System.IO.StreamWriter("settings.ini");
				sw.WriteLine(MyProject.Forms.dlgSettings.chkSound.Checked);
				sw.WriteLine(MyProject.Forms.dlgSettings.chkSaveTime.Checked);
				sw.Close();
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
