/*
 * Holds program-wide state as public static fields that Default, Program and other classes read
 * and write directly, with no locking or change notification.
 */
using System;

namespace VCCl2
{
    class GlobalVariables
    {
        /// <summary>
        /// Main reads this right after it constructs and shows an Alpha, so it must refer to that
        /// form by then.
        /// </summary>
        public static Alpha MyAlpha;
        public GlobalVariables()
        {
        }

        /// <summary>
        /// Used as the caption of every message box shown in Default and Program.
        /// </summary>
        public static string strProgramName = "Virtual Control Console Viewer";
        public static int intSurfaceWidth = 1024;
        public static int intSurfaceHeight = 768;
        public static int intMouseX = 0;
        public static int intMouseY = 0;
        public static int intBorderWidth = 0;
        public static int intBorderHeight = 0;

        /// <summary>
        /// These initial values stay in effect when the defaults file is missing or leaves an
        /// element out.
        /// </summary>
        public static bool bolMouseCursor = true;
        public static bool bolVolumeMute = false;
        public static bool bolDigital = false;
        public static bool bolInput = false;
        public static float fltVolume = 1.0f;

        public static bool bolEnvironmentalLighting = false;
        /// <summary>
        /// These start within the 0 to 255 range that Default.Load enforces for values read from
        /// the file.
        /// </summary>
        public static double dblEnvironmentalLightingDuskDawn = 76;
        public static double dblEnvironmentalLightingDay = 255;
        public static double dblEnvironmentalLightingNight = 22;
        public static int intEnvironmentalLightingRed = 250;
        public static int intEnvironmentalLightingGreen = 128;
        public static int intEnvironmentalLightingBlue = 114;
        
        /// <summary>
        /// Set by CLArg to the single launch argument.
        /// </summary>
        public static string strArg = "";
        /// <summary>
        /// Grows by one timestamped line per entry for the life of the process, and each entry ends
        /// with a newline.
        /// </summary>
        public static string strLog = "";

        public static string strEdition = "DC3 Airways Edition";
        public static string strCopyright = "";
        public static int intCopyrightFrom = 2012;

        /// <summary>
        /// Empty until Main fills it from the ClickOnce version or the assembly version.
        /// </summary>
        public static string strVersion = "";

        /// <summary>
        /// Key ids the input panels queue in dtaSendData; Alpha.FSXDataSend sends 1/2 as KOHLSMAN_DEC/INC,
        /// 5/6 as GYRO_DRIFT_DEC/INC and 7/8 as HEADING_BUG_DEC/INC, and drops 3/4 (the trim moves locally).
        /// </summary>
        public enum KEYPRESSID { KOHNSITAlt1InHgDKNOB = 1, KOHNSITAlt1InHgIKNOB, ELEVATOR_TRIM_DOWN, ELEVATOR_TRIM_UP, GYRO_DRIFT_DEC, GYRO_DRIFT_INC, KOHANDheadingBUGDec, KOHANDheadingBUGInc }
    }
}
