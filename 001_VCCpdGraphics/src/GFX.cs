/*
 * Serves embedded PNG textures as resource streams and returns a fixed version string.
 */
using System.IO;
using System.Reflection;

namespace VCCpdGraphics
{
	public class GFX
	{

		public static System.IO.Stream GetTexture(string _strTexture)
		{
			// Pass the name without extension; null comes back if no resource matches.
			Stream ResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("VCCpdGraphics.Resources." + _strTexture + ".png");
			return ResourceStream;
		}

		public static string GetVersion()
		{
			return "Northwind Air Edition";
		}

	}

}
