using System;
using System.Windows.Forms;
//drawing
using System.Drawing.Drawing2D;
//xml
using System.Xml.Serialization;
//container
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
//split
//flight server object
using VCCl2Data;
using System.Deployment;
using System.Deployment.Application;
//serial
using System.IO.Ports;
//xna
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace VCCl2
{
	class PreRun
	{
        public void CopyrightCheck()
        {
            //copyright from,to
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [4330] Copyright check." + System.Environment.NewLine;
            // With a start year of 2010 in a later year such as 2015, the text is "2010 - 2015".
            // In the start year or earlier, only the start year is shown.
            if (System.DateTime.Now.Year > GlobalVariables.intCopyrightFrom) GlobalVariables.strCopyright = GlobalVariables.intCopyrightFrom.ToString() + " - " + System.DateTime.Now.Year.ToString();
            else GlobalVariables.strCopyright = GlobalVariables.intCopyrightFrom.ToString();
        }
    }
}
