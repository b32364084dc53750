using System;
using System.Drawing;
using System.IO;

namespace Siemens.Drawing
{
	/// <summary>
	/// Loads the replaceable images of the colour schemes from the images folder.
	/// </summary>
	public sealed class ImageUtilities
	{
		private static readonly string[] c_aExtensions = { ".png", ".bmp", ".gif", ".jpg", ".ico" };

		private ImageUtilities()
		{
		}

		/// <summary>
		/// Returns the image sFolder\sName with the first of the known extensions found there,
		/// or null when there is none. The file is read into memory, so it stays unlocked.
		/// </summary>
		public static Image LoadImage(string sFolder, string sName)
		{
			foreach (string sExtension in c_aExtensions)
			{
				string sFile = Path.Combine(sFolder, sName + sExtension);
				if (File.Exists(sFile))
					return Image.FromStream(new MemoryStream(File.ReadAllBytes(sFile)));
			}
			return null;
		}
	}
}
