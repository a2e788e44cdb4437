using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace VC_Savegame_Editor.My
{
	/// <summary>
	/// What Visual Basic's My namespace gives the program: the computer and a default instance of each form.
	/// </summary>
	internal static class MyProject
	{
		public static readonly Computer Computer = new Computer();
		public static readonly MyForms Forms = new MyForms();

		/// <summary>One default instance of each form, made anew once the old one is disposed.</summary>
		internal sealed class MyForms
		{
			private frmMain _frmMain;
			private dlgMap _dlgMap;
			private dlgSettings _dlgSettings;
			private dlgVehicleFilter _dlgVehicleFilter;
			private dlgColorSelection _dlgColorSelection;
			private frmAbout _frmAbout;

			public frmMain frmMain { get { return GetInstance(ref _frmMain); } }
			public dlgMap dlgMap { get { return GetInstance(ref _dlgMap); } }
			public dlgSettings dlgSettings { get { return GetInstance(ref _dlgSettings); } }
			public dlgVehicleFilter dlgVehicleFilter { get { return GetInstance(ref _dlgVehicleFilter); } }
			public dlgColorSelection dlgColorSelection { get { return GetInstance(ref _dlgColorSelection); } }
			public frmAbout frmAbout { get { return GetInstance(ref _frmAbout); } }

			private static T GetInstance<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
					instance = new T();
				return instance;
			}
		}
	}
}
