#region

using System;
using System.IO;
using System.Reflection;

#endregion

namespace VCCpdData
{
    public class Data
    {
        /// <summary>
        /// Pass the bare name without folder or ".xml"; a missing resource yields null. Callers
        /// hand the stream to XmlReader.Create.
        /// </summary>
        public static Stream GetData(string _strData)
        {
            Stream stream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    "VCCpdData.Data." + _strData + ".xml");

            return stream;
        }
#region Version
        public static string GetVersion()
        {
            return "SolvoDor Edition";
        }
#endregion
    }
}
