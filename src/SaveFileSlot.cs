using System.Windows.Forms;

namespace VC_Savegame_Editor
{
	/// <summary>
	/// One save slot of the start screen: its save name, modification time and file (empty when the slot is unused).
	/// </summary>
	public class SaveFileSlot : UserControl
	{
		public string SaveFileName { get; set; }
		public string ModificationTime { get; set; }
		public string SaveFilePath { get; set; }
	}
}
