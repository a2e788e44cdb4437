/*
 * Checks that the settings dialog persists, and also tests the about box and the exit command. OK
 * writes the two check boxes to settings.ini, one per line, Cancel puts back the previous ticks,
 * and the next start reads the file again.
 */
using System.IO;
using System.Windows.Forms;
using VC_Savegame_Editor.My;
using Xunit;

namespace VC_Savegame_Editor.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void SettingsOkWritesSettingsIniThatTheNextStartReadsAndCancelKeepsTheOldValues()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				Assert.True(MyProject.Forms.dlgSettings.chkSound.Checked);
				Assert.False(MyProject.Forms.dlgSettings.chkSaveTime.Checked);
				Ui.Answer(() => f.SettingsToolStripMenuItem.PerformClick(), form =>
				{
					dlgSettings dialog = (dlgSettings)form;
					dialog.chkSound.Checked = false;
					dialog.chkSaveTime.Checked = true;
					dialog.OK_Button.PerformClick();
				});
				// Sound comes first and save time second, written as True or False.
				Assert.Equal(new[] { "False", "True" }, File.ReadAllLines("settings.ini"));

				Ui.Answer(() => f.SettingsToolStripMenuItem.PerformClick(), form =>
				{
					dlgSettings dialog = (dlgSettings)form;
					dialog.chkSaveTime.Checked = false;
					dialog.Cancel_Button.PerformClick();
				});
				// Cancel undid the untick, so the shared dialog still has save time on.
				Assert.True(MyProject.Forms.dlgSettings.chkSaveTime.Checked);

				// Starting with both lines True must tick both boxes, whatever the previous run
				// saved.
				Ui.Start(settings: "True\nTrue\n");
				Assert.True(MyProject.Forms.dlgSettings.chkSound.Checked);
				Assert.True(MyProject.Forms.dlgSettings.chkSaveTime.Checked);
			});
		}

		[Fact]
		public void AboutOpensAndCloses()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				string shown = null;
				Ui.Answer(() => f.AboutToolStripMenuItem.PerformClick(), form =>
				{
					shown = ((frmAbout)form).lblProductName.Text + " " + ((frmAbout)form).lblVersion.Text;
					((frmAbout)form).OKButton.PerformClick();
				});
				Assert.Equal("VC_Savegame_Editor Version 1.0.0", shown);
				Assert.False(MyProject.Forms.frmAbout.Visible);
			});
		}

		[Fact]
		public void ExitEndsTheProgram()
		{
			Ui.Run(() =>
			{
				frmMain f = Ui.StartWithSample();
				f.ExitToolStripMenuItem.PerformClick();
				Ui.Pump();
				// Exit takes effect once messages are pumped, leaving the form hidden.
				Assert.False(f.Visible);
			});
		}
	}
}
