#region

using System;
using System.IO;
using System.Reflection;

#endregion

namespace VCCShared
{
    public class Shared
    {
        /// <summary>
        /// Pass the bare name without folder or ".xml"; a missing resource yields null. Callers
        /// hand the stream to XmlReader.Create.
        /// </summary>
        public static Stream GetData(string _strData)
        {
            Stream stream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    "VCCShared.Data." + _strData + ".xml");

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
