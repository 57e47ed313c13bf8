/*
 * Loads PNG textures embedded as resources in the executing assembly and returns a fixed release
 * label.
 */
#region

using System;
using System.IO;
using System.Reflection;

#endregion

namespace VCCl2Graphics
{
    public class GFX
    {
        public static Stream GetTexture(string _strTexture)
        {
            // A name such as "grass" maps to "VCCl2Graphics.Resources.grass.png"; a missing
            // resource returns null.
            Stream stream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    "VCCl2Graphics.Resources." + _strTexture + ".png");

            return stream;
        }
#region Version
        public static string GetVersion()
        {
            return "Skyline Carrier Release";
        }
#endregion
    }
}
