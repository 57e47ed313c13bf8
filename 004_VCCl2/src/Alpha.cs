#region Namespaces
// System
using System;
using System.Xml;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices; // SimConnect

// DevComponents
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

// SimConnect
using Microsoft.FlightSimulator.SimConnect;

#endregion

namespace VCCl2
{
    public partial class Alpha : Form
    {
        #region Private Variables
        /// <summary>
        /// Window message number kept as a constant so every place that uses it shares one value.
        /// </summary>
        private const int WM_USER_SIMCONNECT = 0x0402;
        /// <summary>
        /// Created together with the form, so each Alpha instance holds its own Load object from
        /// construction on.
        /// </summary>
        private Load frmLoad = new Load();
        private FormSetting claFormSetting = new FormSetting();
        private Default claDefault = new Default();
        #endregion

        #region Public Variables
        /// <summary>
        /// Saved window layout: the state text starts empty and the size and location values start
        /// at zero until other code assigns them.
        /// </summary>
        public String strWindowState = "";
        public int intWindowSizeW = 0;
        public int intWindowSizeH = 0;
        public int intWindowLocationX = 0;
        public int intWindowLocationY = 0;
        /// <summary>
        /// Border starts enabled; other forms can read or change these public fields directly.
        /// </summary>
        public bool bolWindowBorder = true;
        /// <summary>
        /// Array of rows picked from a DataTable; it stays null until some other code assigns it.
        /// </summary>
        public DataRow[] drMasterData;
        /// <summary>
        /// Master data table held privately; CreateDataTable does not add columns to it.
        /// </summary>
        private DataTable dtaMasterData = new DataTable();
        /// <summary>
        /// Each public table gets its columns from CreateDataTable and is filled elsewhere; rows
        /// are added by position, so the column order set there is part of the contract.
        /// </summary>
        public DataTable dtaControl = new DataTable();
        public DataTable dtaControlPanel = new DataTable();
        public DataTable dtaControlIndicator = new DataTable();
        public DataTable dtaPanel = new DataTable();
	    public DataTable dtaSendData = new DataTable();
        public DataTable dtaScale = new DataTable();
        public DataTable dtaInputRegion = new DataTable();
        /// <summary>
        /// Private lookup of graphic sizes per control, filled only by LoadGraphicsXML after
        /// CreateDataTable has added its four columns.
        /// </summary>
        private DataTable dtaGraphics = new DataTable();
        #endregion

        #region Connection Variables
        /// <summary>
        /// Connection state flags; bolConnect is public, so other code can test it directly.
        /// </summary>
        public bool bolConnect = false;
        private bool bolExit = false;
        /// <summary>
        /// Stays null until a SimConnect session is opened, so any code that uses it must check for
        /// null first.
        /// </summary>
        private SimConnect simconnect = null;
        public string strErrorText = "";
        /// <summary>
        /// Starts true; LoadGraphicsXML sets it to false when reading the graphics data throws, so
        /// later loading steps can test it and stop.
        /// </summary>
        public bool bolContinueLoad = true;
        #endregion

        #region SimConnect Variables
        /// <summary>
        /// Simulator values mirrored into public fields; each starts at a neutral default until
        /// data arrives, and the prefix shows the storage type (int, dbl or str).
        /// </summary>
        public string strTitle = "";
        public int intUNITSOFMEASURE = 1;
        public double dblINDICATEDALTITUDEf = 0;
        public double dblINDICATEDALTITUDEm = 0;
        /// <summary>
        /// Altimeter settings start at standard sea-level pressure, 29.92 inches of mercury and
        /// 1013 millibars, so gauges show a sensible value before any data arrives.
        /// </summary>
        public double dblKOHLSMANSETTINGHG = 29.92;
        public double dblKOHLSMANSETTINGMB = 1013;
        public double dblAIRSPEEDINDICATED = 0;
        public double dblAIRSPEEDTRUE = 0;
        public double dblAIRSPEEDSELECTINDICATEDORTRUE = 0;
        public double dblFSX_VERTICAL_SPEED = 0;
        public int intFSX_ENG_COMBUSTION = 0;
        public double dblATTITUDEINDICATORPITCHDEGREES1 = 0;
        public double dblATTITUDEINDICATORBANKDEGREES1 = 0;
        public double dblPLANEHEADINGDEGREESGYRO = 0;
        public double dblAUTOPILOTHEADINGLOCKDIR = 0;
        public double dblGYRODRIFTERROR = 0;
        public double dblRADIOHEIGHT = 0;
        public double dblDECISIONHEIGHT = 0;
        public double dblDELTAHEADINGRATE = 0;
        public double dblTURNCOORDINATORBALL = 0;
        public double dblADFRADIAL1 = 0;
        public double dblNAVRADIAL1 = 0;
        public int intNAVHASGLIDESLOPE1 = 0;
        public int intNAVHASNAV1 = 0;
        public int intNAVTOFROM1 = 0;
        public int intAVIONICSMASTERSWITCH = 0;
        public int intPARTIALPANELELECTRICAL = 0;
        public int intPARTIALPANELTURNCOORDINATOR = 0;
        public double dblNAVGSI1 = 0;
        public int intPARTIALPANELAVIONICS = 0;
        public int intPARTIALPANELNAV1 = 0;
        public double dblNAVCDI1 = 0;
        public double dblNAVOBS1 = 0;
        public double dblNAVOBS2 = 0;
        public int intNAVTOFROM2 = 0;
        public int intNAVHASNAV2 = 0;
        public double dblNAVCDI2 = 0;
        public int intPARTIALPANELNAV2 = 0;
        public int intCRASHSEQUENCE = 0;
        public int intSIMSTATUS = 0;
        public int intPAUSE = 0;
        public double dblLOCALTIME = 0;
        public double dblELECTRICALMAINBUSVOLTAGE = 0;
        public int intLIGHTPANEL = 0;
        public int intLIGHTNAV = 0;
        public int intLIGHTBEACON = 0;
        public int intPITOTHEAT = 0;
        public int intLIGHTSTROBE = 0;
        public int intLIGHTLANDING = 0;
        public int intLIGHTTAXI = 0;
        public int intAUTOPILOTMASTER = 0;
        public double dblAMBIENTTEMPERATURE = 0;
        public double dblHEADINGINDICATOR = 0;
        public double dblATTITUDEINDICATORBANKDEGREES2 = 0;
        public double dblATTITUDEINDICATORPITCHDEGREES2 = 0;
        public double dblAUTOPILOTPITCHHOLDREF = 0;
        public double dblGENERALENGRPM1 = 0;
        public double dblGENERALENGRPM2 = 0;
        public double dblENGMANIFOLDPRESSURE1 = 0;
        public double dblENGMANIFOLDPRESSURE2 = 0;
        public double dblGEARHANDLEPOSITION = 0;
        public double dblGEARLEFTPOSITION = 0;
        public double dblGEARRIGHTPOSITION = 0;
        public int intPARTIALPANELENGINE1 = 0;
        public int intPARTIALPANELENGINE2 = 0;
        public int intTAILWHEELLOCKON = 0;
        public int intCIRCUITGENERALPANELON = 0;
        public int intELECTRICALMASTERBATTERY = 0;
        public int intFUELTANKSELECTOR1 = 0;
        public int intFUELTANKSELECTOR2 = 0;
        public double dblRUDDERTRIM = 0;
        public double dblAILERONTRIM = 0;
        public int intGENERALENGANTIICEPOSITION1 = 0;
        public int intGENERALENGANTIICEPOSITION2 = 0;
        public double dblGENERALENGPROPELLERLEVERPOSITION1 = 0;
        public double dblGENERALENGPROPELLERLEVERPOSITION2 = 0;
        public double dblGENERALENGTHROTTLELEVERPOSITION1 = 0;
        public double dblGENERALENGTHROTTLELEVERPOSITION2 = 0;
        public double dblGENERALENGMIXTURELEVERPOSITION1 = 0;
        public double dblGENERALENGMIXTURELEVERPOSITION2 = 0;
        public double dblAMBIENTDENSITY = 0;
        public double dblELEVATORTRIMPOSITION = 0;
        public double dblFUELTANKLEFTMAINLEVEL = 0;
        public double dblFUELTANKRIGHTMAINLEVEL = 0;
        public double dblFUELTANKCENTERLEVEL = 0;
        public double dblFUELTANKCENTER2LEVEL = 0;
        public double dblTRAILINGEDGEFLAPSLEFTPERCENT = 0;
        public double dblFLAPSHANDLEPERCENT = 0;
        public int intBRAKEPARKINGPOSITION = 0;
        public int intGPSDRIVESNAV1 = 0;
        public int intGPSISACTIVEWAYPOINT = 0;
        public double dblGPSWPDISTANCE = 0;
        public int intNAVHASDME1 = 0;
        public int intNAVHASDME2 = 0;
        public double dblNAVDME1 = 0;
        public double dblNAVDME2 = 0;
        public int intMARKERSOUND = 0;
        public int intCIRCUITAVIONICSON = 0;
        public double dblRECIPENGCOWLFLAPPOSITION1 = 0;
        public double dblRECIPENGCOWLFLAPPOSITION2 = 0;
        public int intOUTERMARKER = 0;
        public int intMIDDLEMARKER = 0;
        public int intINNERMARKER = 0;
        public double dblENGOILPRESSURE1 = 0;
        public double dblENGOILPRESSURE2 = 0;
        public double dblGENERALENGFUELPRESSURE1 = 0;
        public double dblGENERALENGFUELPRESSURE2 = 0;
        public int intAUTOCOORDINATION = 0;
        public int intPARTIALPANELFUELINDICATOR = 0;
        public double dblRECIPENGCYLINDERHEADTEMPERATURE1 = 0;
        public double dblRECIPENGCYLINDERHEADTEMPERATURE2 = 0;
        public double dblENGOILTEMPERATURE1 = 0;
        public double dblENGOILTEMPERATURE2 = 0;
        public double dblRECIPCARBURETORTEMPERATURE1 = 0;
        public double dblRECIPCARBURETORTEMPERATURE2 = 0;
        public double dblENGEXHAUSTGASTEMPERATURE1 = 0;
        public double dblENGEXHAUSTGASTEMPERATURE2 = 0;
        public double dblNAVACTIVEFREQUENCY1 = 0;
        public double dblNAVACTIVEFREQUENCY2 = 0;
        public double dblCOMACTIVEFREQUENCY1 = 0;
        public double dblCOMACTIVEFREQUENCY2 = 0;
        public int intNAVSOUND1 = 0;
        public int intNAVSOUND2 = 0;
        public double dblADFACTIVEFREQUENCY1 = 0;
        public double dblADFACTIVEFREQUENCY2 = 0;
        public double dblADFSIGNAL1 = 0;
        public double dblADFSIGNAL2 = 0;
        public int intCOMTRANSMIT1 = 0;
        public int intCOMTRANSMIT2 = 0;
        public string strATCID = "";
        public int intPARTIALPANELHEADING = 0;
        public int intPARTIALPANELADF = 0;
        public int intPARTIALPANELPITOT = 0;
        public int intPARTIALPANELAIRSPEED = 0;
        public int intPARTIALPANELALTIMETER = 0;
        public int intPARTIALPANELVERTICALVELOCITY = 0;
        public double dblWISKEYCOMPASSINDICATIONDEGREES = 0;
        public double dblCANOPYOPEN = 0;
        public int intPROPDEICESWITCH = 0;
        public int intRECIPENGPRIMER1 = 0;
        public int intRECIPENGPRIMER2 = 0;
        public int intGENERALENGFUELPUMPSWITCH1 = 0;
        public int intGENERALENGFUELPUMPSWITCH2 = 0;
        public int intGENERALENGGENERATORSWITCH1 = 0;
        public int intGENERALENGGENERATORSWITCH2 = 0;
        public double dblELECTRICALGENALTBUSAMPS1 = 0;
        public double dblELECTRICALGENALTBUSAMPS2 = 0;
        public int intRECIPENGRIGHTMAGNETO1 = 0;
        public int intRECIPENGRIGHTMAGNETO2 = 0;
        public int intRECIPENGLEFTMAGNETO1 = 0;
        public int intRECIPENGLEFTMAGNETO2 = 0;
        public int intMASTERIGNITIONSWITCH = 0;
        public int intGENERALENGSTARTER1 = 0;
        public int intGENERALENGSTARTER2 = 0;
        public int intPROPFEATHERSWITCH1 = 0;
        public int intPROPFEATHERSWITCH2 = 0;
        /// <summary>
        /// Starts at 1 rather than 0, unlike most of the integer fields above.
        /// </summary>
        public int intTIMEOFDAY = 1;
        public double dblAMBIENTWINDVELOCITY = 0;
        public double dblAMBIENTWINDDIRECTION = 0;
        public double dblMAGVAR = 0;
        #endregion

        /// <summary>
        /// Builds the form's controls, applies the black Office 2007 colour table, and records this
        /// instance in GlobalVariables.MyAlpha so other forms can reach it; a second Alpha would
        /// replace that reference. The title bar takes the program name from GlobalVariables.
        /// </summary>
        public Alpha()
        {
            // Initialize Alpha component
            InitializeComponent();

            // Apply new office 2007 color style
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, eOffice2007ColorScheme.Black);

            // Set MyAlpha for use in other forms
            GlobalVariables.MyAlpha = this;

            // Set Program Name
            Text = GlobalVariables.strProgramName;
        }

        /// <summary>
        /// Adds the column layout to every shared table except the master data table. It must run
        /// once and before any rows are added, since adding a column name a second time to the same
        /// table throws DuplicateNameException, and LoadGraphicsXML adds graphics rows by position.
        /// </summary>
        private void CreateDataTable()
        {
            #region Log
            // Logging appends timestamped text to one shared string in GlobalVariables, so the log
            // grows for the whole run.
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [60] Create data tables." + Environment.NewLine;
            #endregion

            #region Control Datatable
            // Control placement: X, Y, W and H are integer pixel values keyed by ControlID and
            // PanelID, with a Z-order and a size value per control.
            dtaControl.Columns.Add("ControlID", typeof(int));
            dtaControl.Columns.Add("PanelID", typeof(int));
            dtaControl.Columns.Add("X", typeof(int));
            dtaControl.Columns.Add("Y", typeof(int));
            dtaControl.Columns.Add("W", typeof(int));
            dtaControl.Columns.Add("H", typeof(int));
            dtaControl.Columns.Add("ZOrder", typeof(int));
            dtaControl.Columns.Add("Size", typeof(int));
            #endregion

            #region Control Panel Datatable
            // Keyed by Index as well as ControlID, so one control can own several rectangles.
            dtaControlPanel.Columns.Add("Index", typeof(int));
            dtaControlPanel.Columns.Add("ControlID", typeof(int));
            dtaControlPanel.Columns.Add("X", typeof(int));
            dtaControlPanel.Columns.Add("Y", typeof(int));
            dtaControlPanel.Columns.Add("W", typeof(int));
            dtaControlPanel.Columns.Add("H", typeof(int));
            #endregion

            #region Control Indicator Datatable
            // Indicator coordinates are floats, unlike the integer rectangles above, so fractional
            // positions survive.
            dtaControlIndicator.Columns.Add("Index", typeof(int));
            dtaControlIndicator.Columns.Add("ControlID", typeof(int));
            dtaControlIndicator.Columns.Add("vX1", typeof(float));
            dtaControlIndicator.Columns.Add("vY1", typeof(float));
            dtaControlIndicator.Columns.Add("vX2", typeof(float));
            dtaControlIndicator.Columns.Add("vY2", typeof(float));
            #endregion

            #region Panel Datatable
            // One row per panel, with an Active flag, a display name and its float text position.
            dtaPanel.Columns.Add("PanelID", typeof(int));
            dtaPanel.Columns.Add("Index", typeof(int));
            dtaPanel.Columns.Add("Active", typeof(bool));
            dtaPanel.Columns.Add("Name", typeof(string));
            dtaPanel.Columns.Add("NameDisplay", typeof(string));
            dtaPanel.Columns.Add("NameX", typeof(float));
            dtaPanel.Columns.Add("NameY", typeof(float));
            // Panel image kept as raw bytes in the row rather than as an Image object.
            dtaPanel.Columns.Add("Image", typeof(byte[]));
            #endregion

            #region Send Data Datatable
            // Value is unsigned, so negative numbers cannot be stored here.
            dtaSendData.Columns.Add("ControlID", typeof(int));
            dtaSendData.Columns.Add("Value", typeof(uint));
            #endregion

            #region Scale Datatable
            // One float scale factor per ControlID.
            dtaScale.Columns.Add("ControlID", typeof(int));
            dtaScale.Columns.Add("Scale", typeof(float));
            #endregion

            #region Input Region Datatable
            // Input regions follow the same Index plus ControlID layout as the control panel
            // table, with an extra Size column.
            dtaInputRegion.Columns.Add("Index", typeof(int));
            dtaInputRegion.Columns.Add("ControlID", typeof(int));
            dtaInputRegion.Columns.Add("X", typeof(int));
            dtaInputRegion.Columns.Add("Y", typeof(int));
            dtaInputRegion.Columns.Add("W", typeof(int));
            dtaInputRegion.Columns.Add("H", typeof(int));
            dtaInputRegion.Columns.Add("Size", typeof(int));
            #endregion

            #region Graphics Datatable
            // Column order here must match the order of values passed to Rows.Add in
            // LoadGraphicsXML: ControlID, Name, Width, Height.
            dtaGraphics.Columns.Add("ControlID", typeof(int));
            dtaGraphics.Columns.Add("Name", typeof(string));
            dtaGraphics.Columns.Add("Width", typeof(int));
            dtaGraphics.Columns.Add("Height", typeof(int));
            #endregion
        }
        /// <summary>
        /// Streams the graphics XML node by node and turns each closed Graphics element into one
        /// dtaGraphics row. Child values are held in local variables until the end tag arrives,
        /// then checked and added. A bad number inside a field is logged and skipped, while any
        /// other exception ends the whole read, shows a message box and clears bolContinueLoad.
        /// </summary>
        private void LoadGraphicsXML()
        {
            #region Variables
            // Sentinels: -1 and "" mean the field has not been read yet, so a real Width of -1 in
            // the data would be treated as missing. For example, a record with no Height child
            // keeps _intHeight at -1 and is rejected.
            int _intControlID = -1;
            string _strName = "";
            int _intWidth = -1;
            int _intHeight = -1;

            string _strCurrent = "";
            // Becomes true at the first Graphics start tag and is never set back to false, so text
            // is captured from then on.
            bool _bolIndex = false;
            // Element name that marks one record, both at its start and at its end.
            string _strIndex = "Graphics";
            #endregion

            #region Log
            // The bracketed number is the tag shared by all log lines from this method.
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [4340] Load graphics xml.  " + Environment.NewLine;
            #endregion

            #region Read XML
            try
            {
                // The using block closes the reader even when parsing throws, before the outer
                // catch runs.
                using (XmlReader _XmlReader = XmlReader.Create(VCCShared.Shared.GetData("Graphics")))
                {
                    // Read advances one node at a time; a malformed document throws XmlException
                    // here, which the outer catch handles.
                    while (_XmlReader.Read())
                    {
                        switch (_XmlReader.NodeType)
                        {
                            // Tracks the most recent start tag, so the next text node knows which
                            // field it belongs to.
                            case XmlNodeType.Element:
                                {
                                    _strCurrent = _XmlReader.Name;
                                    if (_XmlReader.Name == _strIndex)
                                    {
                                        _bolIndex = true;
                                    }
                                }
                                break;
                            // Only Text nodes are handled; whitespace between tags comes as a
                            // different node type and is ignored, and an empty element such as
                            // <Name/> yields no text and leaves the field at its sentinel.
                            case XmlNodeType.Text:
                                {
                                    // Text seen before the first Graphics start tag is ignored.
                                    if (_bolIndex == true)
                                    {
                                        switch (_strCurrent)
                                        {
                                            // Example record:
                                            // <Graphics><ControlID>5</ControlID><Name>knob</Name><Width>40</Width><Height>20</Height></Graphics>
                                            // sets these four locals to 5, "knob", 40 and 20
                                            // before the end tag arrives.
                                            case "ControlID":
                                                {
                                                    try
                                                    {
                                                        // Convert.ToInt32 throws on text such as "abc" or
                                                        // "3000000000"; the catch logs it and the field
                                                        // keeps its previous value, so the record usually
                                                        // fails validation instead of stopping the load.
                                                        _intControlID = Convert.ToInt32(_XmlReader.Value);
                                                    }
                                                    catch (Exception eventX)
                                                    {
                                                        #region Log
                                                        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4340] Load graphics xml (ControlID)." + "  " + eventX.Message + Environment.NewLine;
                                                        #endregion
                                                    }
                                                }
                                                break;
                                            // Element names that match none of these cases are
                                            // ignored, and a repeated child overwrites the value
                                            // read earlier.
                                            case "Name":
                                                {
                                                    try
                                                    {
                                                        _strName = _XmlReader.Value;
                                                    }
                                                    catch (Exception eventX)
                                                    {
                                                        #region Log
                                                        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4340] Load graphics xml (Name)." + "  " + eventX.Message + Environment.NewLine;
                                                        #endregion
                                                    }
                                                }
                                                break;
                                            case "Width":
                                                {
                                                    try
                                                    {
                                                        _intWidth = Convert.ToInt32(_XmlReader.Value);
                                                    }
                                                    catch (Exception eventX)
                                                    {
                                                        #region Log
                                                        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4340] Load graphics xml (Width)." + "  " + eventX.Message + Environment.NewLine;
                                                        #endregion
                                                    }
                                                }
                                                break;
                                            case "Height":
                                                {
                                                    try
                                                    {
                                                        _intHeight = Convert.ToInt32(_XmlReader.Value);
                                                    }
                                                    catch (Exception eventX)
                                                    {
                                                        #region Log
                                                        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4340] Load graphics xml (Height)." + "  " + eventX.Message + Environment.NewLine;
                                                        #endregion
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                            // Checking happens only on the Graphics end tag; the end tags of child
                            // elements fall through without any action.
                            case XmlNodeType.EndElement:
                                {
                                    if (_XmlReader.Name == _strIndex)
                                    {
                                        // All four fields must be set; if any sentinel is left,
                                        // the record is logged with its current values and no row
                                        // is added.
                                        if (_intControlID == -1 ||
                                            _strName == "" ||
                                            _intWidth == -1 ||
                                            _intHeight == -1)
                                        {
                                            #region Log
                                            GlobalVariables.strLog += DateTime.Now + "  [UDO] [4340] Load graphics xml failed validation." +
                                                                      "  _intControlID = " + _intControlID +
                                                                      "|_strName = " + _strName +
                                                                      "|_intWidth = " + _intWidth +
                                                                      "|_intHeight = " + _intHeight + Environment.NewLine;
                                            #endregion
                                        }
                                        else
                                        {
                                            #region Create Database Entry
                                            // Values go in positional order matching the columns
                                            // made in CreateDataTable; with the example above this
                                            // adds the row (5, "knob", 40, 20).
                                            dtaGraphics.Rows.Add(_intControlID,
                                                                 _strName,
                                                                 _intWidth,
                                                                 _intHeight);
                                            #endregion

                                            #region Log
                                            GlobalVariables.strLog += DateTime.Now + "  [INFO] [4340] Load graphics xml.  " +
                                                                      "Successful database add " +
                                                                      "ControlID = " + _intControlID + Environment.NewLine;
                                            #endregion

                                            #region Reset Variables
                                            // Sentinels are restored only after a successful add,
                                            // so the next record starts from empty fields.
                                            _intControlID = -1;
                                            _strName = "";
                                            _intWidth = -1;
                                            _intHeight = -1;
                                            #endregion
                                        }
                                    }
                                }
                                break;
                            // XmlReader.Read moves between element, text and end-tag nodes and
                            // does not stop on attributes, so values come only from element text.
                            case XmlNodeType.Attribute:
                                {
                                }
                                break;
                        }
                    }
                }
            }
            catch(Exception eventX)
            {
			    #region Error MessageBox
                // Any error from creating or reading the XML reaches this point; rows added before
                // the error stay in dtaGraphics.
                MessageBoxEx.Show("Error importing Graphics XML file." + Environment.NewLine + eventX.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			    #endregion

                #region Log
                // The same error is written to the shared log after the user has dismissed the
                // message box.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4340] Load graphics xml." + "  " + eventX.Message + Environment.NewLine;
                #endregion

                // Tells the caller that loading should stop; nothing in this method sets the flag
                // back to true.
                bolContinueLoad = false;
            }
            #endregion
        }
    }
}
