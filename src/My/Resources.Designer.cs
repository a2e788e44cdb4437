using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace VC_Savegame_Editor.My.Resources
{
	/// <summary>
	/// A strongly typed resource class for the program's images and sounds (My\Resources.resx).
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("VC_Savegame_Editor.My.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static Bitmap kerdojel_nagy
		{
			get { return (Bitmap)ResourceManager.GetObject("kerdojel_nagy", resourceCulture); }
		}

		internal static Bitmap load_of
		{
			get { return (Bitmap)ResourceManager.GetObject("load_of", resourceCulture); }
		}

		internal static UnmanagedMemoryStream sndBack
		{
			get { return ResourceManager.GetStream("sndBack", resourceCulture); }
		}

		internal static UnmanagedMemoryStream sndDisabled
		{
			get { return ResourceManager.GetStream("sndDisabled", resourceCulture); }
		}

		internal static UnmanagedMemoryStream sndGoIn
		{
			get { return ResourceManager.GetStream("sndGoIn", resourceCulture); }
		}
	}
}
