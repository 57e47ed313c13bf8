#region

using System;
using System.IO;
using System.Reflection;

#endregion

namespace VCCl2Data
{
    public class Data
    {
        /// <summary>
        /// Pass the bare name without folder or ".xml" ("ControlPanel", "ControlIndicator", "Scale",
        /// "InputRegion"); a missing resource yields null.
        /// </summary>
        public static Stream GetData(string _strData)
        {
            Stream stream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    "VCCl2Data.Data." + _strData + ".xml");

            return stream;
        }
#region Version
        public static string GetVersion()
        {
            return "DC3 Airways Edition";
        }
#endregion
    }
}
