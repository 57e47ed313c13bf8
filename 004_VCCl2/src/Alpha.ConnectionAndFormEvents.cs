/*
 * Handles the SimConnect callbacks, the connection lifecycle and the form's load, resize, move and
 * close events for the main form. System events fill intSIMSTATUS and intPAUSE, open, quit and
 * exception callbacks set bolConnect, and each data reply copies one Struct1 snapshot into the
 * form's fields. FSXCommunicate sends data and asks for a new snapshot of the user aircraft, which
 * comes back later through simconnect_OnRecvSimobjectDataBytype. Alpha_Load checks the three DLL
 * versions against GlobalVariables.strEdition and loads XML between the checks, and tmrStart_Tick
 * then shows or closes the form according to bolContinueLoad. Messages from every step go into
 * GlobalVariables.strLog as timestamped lines, and Alpha_FormClosed writes that log to disk.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using VCCShared;
using VCCl2Data;
using VCCl2Graphics;
using Microsoft.FlightSimulator.SimConnect;

namespace VCCl2
{
    public partial class Alpha : System.Windows.Forms.Form
    {
        #region Events

        #region Simconnect_Events
        /// <summary>
        /// Receives the system events this client subscribed to and stores each event's dwData as
        /// an int. dwData is a uint, so a value above int.MaxValue makes Convert.ToInt32 throw an
        /// OverflowException, which is caught and logged while the old value is kept.
        /// </summary>
        private void simconnect_OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
        {
            try {
                // Only SIMSTATUS and PAUSE are handled here. Other event IDs are ignored.
                switch (data.uEventID)
                {
                    // The stored value is the raw event data, with no mapping. Other code reads
                    // intSIMSTATUS and intPAUSE as plain numbers.
                    case (uint)EVENTS.SIMSTATUS:
                        intSIMSTATUS = Convert.ToInt32(data.dwData);
                        break;
                    case (uint)EVENTS.PAUSE:
                        intPAUSE = Convert.ToInt32(data.dwData);
                        break;
                }
            } catch (Exception ex) {
                // Each log entry has the form "timestamp, two spaces, [LEVEL] [code] text,
                // newline". The entries build up in memory and are written to VCCl2Log.txt only in
                // Alpha_FormClosed.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [4350] OnRecvEvent.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Runs when SimConnect finishes the open handshake. bolConnect becomes true here, not when
        /// the constructor returns, so it shows that the simulator has really answered.
        /// </summary>
        private void simconnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
            bolConnect = true;
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [170] Connected to FSX." + System.Environment.NewLine;
        }

        /// <summary>
        /// The simulator has shut down. The flag is cleared and FSXCloseConnection disposes the
        /// client and sets simconnect to null, so a later FSXOpenConnection call builds a new
        /// client instead of closing one.
        /// </summary>
        private void simconnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {
            bolConnect = false;
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [180] FSX has exited." + System.Environment.NewLine;
            FSXCloseConnection();
        }
        /// <summary>
        /// A SimConnect exception clears bolConnect but keeps the client object. dwException, the
        /// numeric exception code, is added to both the log line and strErrorText.
        /// </summary>
        private void simconnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
        {
            bolConnect = false;
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [190] Simconnect exception.  " + data.dwException + System.Environment.NewLine;
            // Game1 shows this text on its error panel.
            strErrorText = "Simconnect exception.  " + data.dwException;
        }

        /// <summary>
        /// Receives the reply to the RequestDataOnSimObjectType call in FSXCommunicate. Only
        /// REQUEST_1 is handled, and any other request ID is logged and dropped. The cast needs
        /// dwData[0] to be a Struct1, and a mismatch throws InvalidCastException, which the catch
        /// below logs.
        /// </summary>
        private void simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {
            try {
                switch ((DATA_REQUESTS)data.dwRequestID)
                {
                    case DATA_REQUESTS.REQUEST_1:
                        // Each field is copied as it comes, with no scaling or unit conversion,
                        // into the matching form field. The struct layout has to follow the order
                        // in which the variables were added to the SimConnect data definition, so
                        // a new variable needs a struct member in the right place plus a copy line
                        // here.
                        Struct1 result = (Struct1)data.dwData[0];
                        strTitle = result.Title;
                        intUNITSOFMEASURE = result.UNITSOFMEASURE;
                        dblINDICATEDALTITUDEf = result.INDICATEDALTITUDEf;
                        dblINDICATEDALTITUDEm = result.INDICATEDALTITUDEm;
                        dblKOHLSMANSETTINGHG = result.KOHLSMANSETTINGHG;
                        dblKOHLSMANSETTINGMB = result.KOHLSMANSETTINGMB;
                        dblAIRSPEEDINDICATED = result.AIRSPEEDINDICATED;
                        dblAIRSPEEDTRUE = result.AIRSPEEDTRUE;
                        dblAIRSPEEDSELECTINDICATEDORTRUE = result.AIRSPEEDSELECTINDICATEDORTRUE;
                        dblFSX_VERTICAL_SPEED = result.VERTICAL_SPEED;
                        intFSX_ENG_COMBUSTION = result.ENG_COMBUSTION;
                        dblATTITUDEINDICATORPITCHDEGREES1 = result.ATTITUDEINDICATORPITCHDEGREES1;
                        dblATTITUDEINDICATORBANKDEGREES1 = result.ATTITUDEINDICATORBANKDEGREES1;
                        dblPLANEHEADINGDEGREESGYRO = result.PLANEHEADINGDEGREESGYRO;
                        dblAUTOPILOTHEADINGLOCKDIR = result.AUTOPILOTHEADINGLOCKDIR;
                        dblGYRODRIFTERROR = result.GYRODRIFTERROR;
                        dblRADIOHEIGHT = result.RADIOHEIGHT;
                        dblDECISIONHEIGHT = result.DECISIONHEIGHT;
                        dblDELTAHEADINGRATE = result.DELTAHEADINGRATE;
                        dblTURNCOORDINATORBALL = result.TURNCOORDINATORBALL;
                        dblADFRADIAL1 = result.ADFRADIAL;
                        dblNAVRADIAL1 = result.NAVRADIAL;
                        intNAVHASGLIDESLOPE1 = result.NAVHASGLIDESLOPE1;
                        intNAVHASNAV1 = result.NAVHASNAV1;
                        intNAVTOFROM1 = result.NAVTOFROM1;
                        intAVIONICSMASTERSWITCH = result.AVIONICSMASTERSWITCH;
                        intPARTIALPANELELECTRICAL = result.PARTIALPANELELECTRICAL;
                        intPARTIALPANELTURNCOORDINATOR = result.PARTIALPANELTURNCOORDINATOR;
                        dblNAVGSI1 = result.NAVGSI1;
                        intPARTIALPANELAVIONICS = result.PARTIALPANELAVIONICS;
                        intPARTIALPANELNAV1 = result.PARTIALPANELNAV1;
                        dblNAVCDI1 = result.NAVCDI1;
                        dblNAVOBS1 = result.NAVOBS1;
                        dblNAVOBS2 = result.NAVOBS2;
                        intNAVTOFROM2 = result.NAVTOFROM2;
                        intNAVHASNAV2 = result.NAVHASNAV2;
                        dblNAVCDI2 = result.NAVCDI2;
                        intPARTIALPANELNAV2 = result.PARTIALPANELNAV2;
                        // The struct member here is named intCRASHSEQUENCE, unlike the other
                        // members, which have no type prefix.
                        intCRASHSEQUENCE = result.intCRASHSEQUENCE;
                        dblLOCALTIME = result.LOCALTIME;
                        dblELECTRICALMAINBUSVOLTAGE = result.ELECTRICALMAINBUSVOLTAGE;
                        intLIGHTPANEL = result.LIGHTPANEL;
                        intLIGHTNAV = result.LIGHTNAV;
                        intLIGHTBEACON = result.LIGHTBEACON;
                        intPITOTHEAT = result.PITOTHEAT;
                        intLIGHTSTROBE = result.LIGHTSTROBE;
                        intLIGHTLANDING = result.LIGHTLANDING;
                        intLIGHTTAXI = result.LIGHTTAXI;
                        intAUTOPILOTMASTER = result.AUTOPILOTMASTER;
                        dblAMBIENTTEMPERATURE = result.AMBIENTTEMPERATURE;
                        dblHEADINGINDICATOR = result.HEADINGINDICATOR;
                        dblATTITUDEINDICATORBANKDEGREES2 = result.ATTITUDEINDICATORBANKDEGREES2;
                        dblATTITUDEINDICATORPITCHDEGREES2 = result.ATTITUDEINDICATORPITCHDEGREES2;
                        dblAUTOPILOTPITCHHOLDREF = result.AUTOPILOTPITCHHOLDREF;
                        dblGENERALENGRPM1 = result.GENERALENGRPM1;
                        dblGENERALENGRPM2 = result.GENERALENGRPM2;
                        dblENGMANIFOLDPRESSURE1 = result.ENGMANIFOLDPRESSURE1;
                        dblENGMANIFOLDPRESSURE2 = result.ENGMANIFOLDPRESSURE2;
                        dblGEARHANDLEPOSITION = result.GEARHANDLEPOSITION;
                        dblGEARLEFTPOSITION = result.GEARLEFTPOSITION;
                        dblGEARRIGHTPOSITION = result.GEARRIGHTPOSITION;
                        intPARTIALPANELENGINE1 = result.PARTIALPANELENGINE1;
                        intPARTIALPANELENGINE2 = result.PARTIALPANELENGINE2;
                        intTAILWHEELLOCKON = result.TAILWHEELLOCKON;
                        intCIRCUITGENERALPANELON = result.CIRCUITGENERALPANELON;
                        intELECTRICALMASTERBATTERY = result.ELECTRICALMASTERBATTERY;
                        intFUELTANKSELECTOR1 = result.FUELTANKSELECTOR1;
                        intFUELTANKSELECTOR2 = result.FUELTANKSELECTOR2;
                        dblRUDDERTRIM = result.RUDDERTRIM;
                        dblAILERONTRIM = result.AILERONTRIM;
                        intGENERALENGANTIICEPOSITION1 = result.GENERALENGANTIICEPOSITION1;
                        intGENERALENGANTIICEPOSITION2 = result.GENERALENGANTIICEPOSITION2;
                        dblGENERALENGPROPELLERLEVERPOSITION1 = result.GENERALENGPROPELLERLEVERPOSITION1;
                        dblGENERALENGPROPELLERLEVERPOSITION2 = result.GENERALENGPROPELLERLEVERPOSITION2;
                        dblGENERALENGTHROTTLELEVERPOSITION1 = result.GENERALENGTHROTTLELEVERPOSITION1;
                        dblGENERALENGTHROTTLELEVERPOSITION2 = result.GENERALENGTHROTTLELEVERPOSITION2;
                        dblGENERALENGMIXTURELEVERPOSITION1 = result.GENERALENGMIXTURELEVERPOSITION1;
                        dblGENERALENGMIXTURELEVERPOSITION2 = result.GENERALENGMIXTURELEVERPOSITION2;
                        dblAMBIENTDENSITY = result.AMBIENTDENSITY;
                        dblELEVATORTRIMPOSITION = result.ELEVATORTRIMPOSITION;
                        dblFUELTANKLEFTMAINLEVEL = result.FUELTANKLEFTMAINLEVEL;
                        dblFUELTANKRIGHTMAINLEVEL = result.FUELTANKRIGHTMAINLEVEL;
                        dblFUELTANKCENTERLEVEL = result.FUELTANKCENTERLEVEL;
                        dblFUELTANKCENTER2LEVEL = result.FUELTANKCENTER2LEVEL;
                        dblTRAILINGEDGEFLAPSLEFTPERCENT = result.TRAILINGEDGEFLAPSLEFTPERCENT;
                        dblFLAPSHANDLEPERCENT = result.FLAPSHANDLEPERCENT;
                        intBRAKEPARKINGPOSITION = result.BRAKEPARKINGPOSITION;
                        intGPSDRIVESNAV1 = result.GPSDRIVESNAV1;
                        intGPSISACTIVEWAYPOINT = result.GPSISACTIVEWAYPOINT;
                        dblGPSWPDISTANCE = result.GPSWPDISTANCE;
                        intNAVHASDME1 = result.NAVHASDME1;
                        intNAVHASDME2 = result.NAVHASDME2;
                        dblNAVDME1 = result.NAVDME1;
                        dblNAVDME2 = result.NAVDME2;
                        intMARKERSOUND = result.MARKERSOUND;
                        intCIRCUITAVIONICSON = result.CIRCUITAVIONICSON;
                        dblRECIPENGCOWLFLAPPOSITION1 = result.RECIPENGCOWLFLAPPOSITION1;
                        dblRECIPENGCOWLFLAPPOSITION2 = result.RECIPENGCOWLFLAPPOSITION2;
                        intOUTERMARKER = result.OUTERMARKER;
                        intMIDDLEMARKER = result.MIDDLEMARKER;
                        intINNERMARKER = result.INNERMARKER;
                        dblENGOILPRESSURE1 = result.ENGOILPRESSURE1;
                        dblENGOILPRESSURE2 = result.ENGOILPRESSURE2;
                        dblGENERALENGFUELPRESSURE1 = result.GENERALENGFUELPRESSURE1;
                        dblGENERALENGFUELPRESSURE2 = result.GENERALENGFUELPRESSURE2;
                        intAUTOCOORDINATION = result.AUTOCOORDINATION;
                        intPARTIALPANELFUELINDICATOR = result.PARTIALPANELFUELINDICATOR;
                        dblRECIPENGCYLINDERHEADTEMPERATURE1 = result.RECIPENGCYLINDERHEADTEMPERATURE1;
                        dblRECIPENGCYLINDERHEADTEMPERATURE2 = result.RECIPENGCYLINDERHEADTEMPERATURE2;
                        dblENGOILTEMPERATURE1 = result.ENGOILTEMPERATURE1;
                        dblENGOILTEMPERATURE2 = result.ENGOILTEMPERATURE2;
                        dblRECIPCARBURETORTEMPERATURE1 = result.RECIPCARBURETORTEMPERATURE1;
                        dblRECIPCARBURETORTEMPERATURE2 = result.RECIPCARBURETORTEMPERATURE2;
                        dblENGEXHAUSTGASTEMPERATURE1 = result.ENGEXHAUSTGASTEMPERATURE1;
                        dblENGEXHAUSTGASTEMPERATURE2 = result.ENGEXHAUSTGASTEMPERATURE2;
                        dblNAVACTIVEFREQUENCY1 = result.NAVACTIVEFREQUENCY1;
                        dblNAVACTIVEFREQUENCY2 = result.NAVACTIVEFREQUENCY2;
                        dblCOMACTIVEFREQUENCY1 = result.COMACTIVEFREQUENCY1;
                        dblCOMACTIVEFREQUENCY2 = result.COMACTIVEFREQUENCY2;
                        intNAVSOUND1 = result.NAVSOUND1;
                        intNAVSOUND2 = result.NAVSOUND2;
                        dblADFACTIVEFREQUENCY1 = result.ADFACTIVEFREQUENCY1;
                        dblADFACTIVEFREQUENCY2 = result.ADFACTIVEFREQUENCY2;
                        dblADFSIGNAL1 = result.ADFSIGNAL1;
                        dblADFSIGNAL2 = result.ADFSIGNAL2;
                        intCOMTRANSMIT1 = result.COMTRANSMIT1;
                        intCOMTRANSMIT2 = result.COMTRANSMIT2;
                        strATCID = result.ATCID;
                        intPARTIALPANELHEADING = result.PARTIALPANELHEADING;
                        intPARTIALPANELADF = result.PARTIALPANELADF;
                        intPARTIALPANELPITOT = result.PARTIALPANELPITOT;
                        intPARTIALPANELAIRSPEED = result.PARTIALPANELAIRSPEED;
                        intPARTIALPANELALTIMETER = result.PARTIALPANELALTIMETER;
                        intPARTIALPANELVERTICALVELOCITY = result.PARTIALPANELVERTICALVELOCITY;
                        dblWISKEYCOMPASSINDICATIONDEGREES = result.WISKEYCOMPASSINDICATIONDEGREES;
                        dblCANOPYOPEN = result.CANOPYOPEN;
                        intPROPDEICESWITCH = result.PROPDEICESWITCH;
                        intRECIPENGPRIMER1 = result.RECIPENGPRIMER1;
                        intRECIPENGPRIMER2 = result.RECIPENGPRIMER2;
                        intGENERALENGFUELPUMPSWITCH1 = result.GENERALENGFUELPUMPSWITCH1;
                        intGENERALENGFUELPUMPSWITCH2 = result.GENERALENGFUELPUMPSWITCH2;
                        intGENERALENGGENERATORSWITCH1 = result.GENERALENGGENERATORSWITCH1;
                        intGENERALENGGENERATORSWITCH2 = result.GENERALENGGENERATORSWITCH2;
                        dblELECTRICALGENALTBUSAMPS1 = result.ELECTRICALGENALTBUSAMPS1;
                        dblELECTRICALGENALTBUSAMPS2 = result.ELECTRICALGENALTBUSAMPS2;
                        intRECIPENGRIGHTMAGNETO1 = result.RECIPENGRIGHTMAGNETO1;
                        intRECIPENGRIGHTMAGNETO2 = result.RECIPENGRIGHTMAGNETO2;
                        intRECIPENGLEFTMAGNETO1 = result.RECIPENGLEFTMAGNETO1;
                        intRECIPENGLEFTMAGNETO2 = result.RECIPENGLEFTMAGNETO2;
                        intMASTERIGNITIONSWITCH = result.MASTERIGNITIONSWITCH;
                        intGENERALENGSTARTER1 = result.GENERALENGSTARTER1;
                        intGENERALENGSTARTER2 = result.GENERALENGSTARTER2;
                        intPROPFEATHERSWITCH1 = result.PROPFEATHERSWITCH1;
                        intPROPFEATHERSWITCH2 = result.PROPFEATHERSWITCH2;
                        intTIMEOFDAY = result.TIMEOFDAY;
                        dblAMBIENTWINDVELOCITY = result.AMBIENTWINDVELOCITY;
                        dblAMBIENTWINDDIRECTION = result.AMBIENTWINDDIRECTION;
                        dblMAGVAR = result.MAGVAR;
                        break;
                    // An unknown request ID is only logged as INFO. The handler does not throw, so
                    // SimConnect keeps calling it.
                    default:
                        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [200] Unknown request ID.  " + data.dwRequestID + System.Environment.NewLine;
                        break;
                }
            } catch (Exception ex) {
                // A failed cast or copy is logged with code 200. Fields already copied before the
                // failure keep their new values, so one snapshot can be partly applied.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [200] OnRecvSimobjectDataBytype.  " + ex.Message + System.Environment.NewLine;
            }

        }
        #endregion
        #endregion

        #region Functons

        #region FSX_Connection
        /// <summary>
        /// Starts ConnectThread on a new thread so that creating the SimConnect client does not
        /// block the UI thread. After Alpha_FormClosing sets bolExit, calls do nothing, so no
        /// connection is started during shutdown.
        /// </summary>
        public void FSXOpenConnection()
        {
            try {
                if (bolExit == false)
                {
                    GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [210] FSX open connection thread." + System.Environment.NewLine;
                    // A new Thread is created on each call. It is a foreground thread by default,
                    // so it keeps the process alive until ConnectThread returns.
                    System.Threading.Thread thrOpenConnect = new System.Threading.Thread(ConnectThread);
                    thrOpenConnect.Start();
                }
            } catch (Exception ex) {
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [210] FSX open connection thread.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Creates and sets up the client when none exists. Otherwise it closes the existing one,
        /// so calling FSXOpenConnection twice first connects and then disconnects. intLevel records
        /// the last step started, so the log shows where a failure happened. For example, "Level:
        /// 3" means the constructor and InitializeDataRequest succeeded and InitializeSystemEvent
        /// threw, which leaves simconnect non-null, so the next call closes it.
        /// </summary>
        private void ConnectThread()
        {
            int intLevel = 0;
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [220] Connection thread." + System.Environment.NewLine;
            try {
                if (simconnect == null) {
                    intLevel = 1;
                    // Passes the client name, this form's window handle and the message number
                    // SimConnect uses to signal that data is waiting, with no event handle and
                    // configuration index 0. The constructor throws if no simulator is running,
                    // and intLevel 1 is then logged.
                    simconnect = new SimConnect("Managed System Event", this.Handle, 0x0402, null, 0);
                    intLevel = 2;
                    // The client has to exist before the three initializers run, because each one
                    // registers with this simconnect instance. Their order is the one intLevel
                    // reports, 2 to 4.
                    InitializeDataRequest();
                    intLevel = 3;
                    InitializeSystemEvent();
                    intLevel = 4;
                    InitializeClientEvent();
                } else {
                    intLevel = 5;
                    FSXCloseConnection();
                }
            } catch (Exception ex) {
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [220] Connection thread.  " + ex.Message + "  Level: " + intLevel + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Disposes the client and sets the field to null, so FSXOpenConnection and FSXCommunicate
        /// can see that there is no connection. The null check turns a repeat call into a no-op,
        /// for example when OnRecvQuit has already closed the client before Alpha_FormClosing calls
        /// this. If Dispose throws, simconnect stays set and "Level: 1" is logged.
        /// </summary>
        public void FSXCloseConnection()
        {
            int intLevel = 0;
            try {
                if (simconnect != null) {
                    intLevel = 1;
                    simconnect.Dispose();
                    intLevel = 2;
                    simconnect = null;
                    GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [230] Close connection." + System.Environment.NewLine;
                }
            } catch (Exception ex) {
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [230] Close connection.  " + ex.Message + "  Level: " + intLevel + System.Environment.NewLine;
            }
        }
        #endregion

        /// <summary>
        /// Returns the window handle of picSurface for drawing into, and adds a log line on each
        /// call.
        /// </summary>
        public IntPtr getDrawSurface()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [240] Get draw surface." + System.Environment.NewLine;
            return picSurface.Handle;
        }

        /// <summary>
        /// Overwrites VCCl2Log.txt in the startup folder with the whole in-memory log, because
        /// append is false. If the write fails, a message box reports it and shutdown goes on.
        /// </summary>
        private void Alpha_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [250] Form closed." + System.Environment.NewLine;
            try {
                using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + @"\VCCl2Log.txt", false)) {
                    outputFile.Write(GlobalVariables.strLog);
                }
            } catch (Exception ex) {
                DevComponents.DotNetBar.MessageBoxEx.Show("Failed to create log file.  " + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Application.Exit ends the message loops, and the form is disposed after that.
            Application.Exit();
            base.Dispose();
        }

        private void Alpha_ResizeEnd(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Skips the minimized state so that its shrunken size is not stored. Otherwise it records
        /// the state and size for saving, copies the new surface size into the globals, works out
        /// the surface's screen origin again and flags Game1 to resize.
        /// </summary>
        private void Alpha_SizeChanged(object sender, System.EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized) {
                strWindowState = Convert.ToString(this.WindowState);
                intWindowSizeW = this.Size.Width;
                intWindowSizeH = this.Size.Height;
                GlobalVariables.intSurfaceWidth = picSurface.Width;
                GlobalVariables.intSurfaceHeight = picSurface.Height;
                // Without a border the surface starts at the window corner. With a border the
                // origin moves past one side border and the title bar, using the same formula as
                // Alpha_Load.
                if (this.FormBorderStyle == FormBorderStyle.None) {
                    GlobalVariables.intMouseX = this.Location.X;
                    GlobalVariables.intMouseY = this.Location.Y;
                }
                else {
                    GlobalVariables.intMouseX = this.Location.X + GlobalVariables.intBorderWidth / 2;
                    GlobalVariables.intMouseY = this.Location.Y + GlobalVariables.intBorderHeight - GlobalVariables.intBorderWidth / 2;
                }
                // Game1 learns of the new size only through this static flag, not through a call.
                Game1.bolResizeAll = true;
            }
        }

        /// <summary>
        /// Hides the system cursor while the pointer is over the drawing surface. Cursor.Hide and
        /// Cursor.Show keep a count, so each enter has to be matched by a leave.
        /// </summary>
        private void picSurface_MouseEnter(object sender, System.EventArgs e)
        {
            Cursor.Hide();
        }

        private void picSurface_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor.Show();
        }

        /// <summary>
        /// Loads the settings, shows the splash form and then loads the XML in steps, moving the
        /// progress bar from 10 to 100. A version check comes before each group of loads. On any
        /// failure bolContinueLoad becomes false and the later loads are skipped, but the rest of
        /// this method still runs and tmrStart_Tick closes the form.
        /// </summary>
        private void Alpha_Load(object sender, System.EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [270] Form load." + System.Environment.NewLine;
            claFormSetting.Load();
            claDefault.Load();
            frmLoad.Show();
            frmLoad.Refresh();
            CreateDataTable();
            frmLoad.prbLoad.Value = 10;
            // The shared DLL has to report the same edition string as GlobalVariables.strEdition.
            // A mismatch skips all the XML loading.
            if (Shared.GetVersion() != GlobalVariables.strEdition) {
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [270] Form load.  Shared dll failed verification." + System.Environment.NewLine;
                DevComponents.DotNetBar.MessageBoxEx.Show("Shared dll failed verification.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bolContinueLoad = false;
            }
            else {
                LoadGraphicsXML();
                frmLoad.prbLoad.Value = 25;
                // The data DLL is checked only after the graphics XML has loaded. A mismatch skips
                // the profile, scale, control and input XML.
                if (Data.GetVersion() != GlobalVariables.strEdition) {
                    GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [270] Form load.  Data dll failed verification." + System.Environment.NewLine;
                    DevComponents.DotNetBar.MessageBoxEx.Show("Data dll failed verification.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bolContinueLoad = false;
                }
                else {
                    LoadProfileXML();
                    frmLoad.prbLoad.Value = 40;
                    LoadScaleXML();
                    frmLoad.prbLoad.Value = 55;
                    LoadControlPanelXML();
                    frmLoad.prbLoad.Value = 70;
                    LoadControlIndicatorXML();
                    frmLoad.prbLoad.Value = 85;
                    LoadInputRegionXML();
                    frmLoad.prbLoad.Value = 100;
                    // The graphics DLL is checked last, after every XML file has loaded. It shows
                    // its message only if no earlier failure has already been flagged.
                    if (GFX.GetVersion() != GlobalVariables.strEdition && bolContinueLoad) {
                        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [270] Form load.  Graphics dll failed verification." + System.Environment.NewLine;
                        DevComponents.DotNetBar.MessageBoxEx.Show("Graphics dll failed verification.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bolContinueLoad = false;
                    }
                }
            }
            // Lets threads other than the UI thread, such as ConnectThread reading this.Handle,
            // use controls without the cross-thread exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            GlobalVariables.intSurfaceWidth = picSurface.Width;
            GlobalVariables.intSurfaceHeight = picSurface.Height;
            // The border sizes are measured as the window size minus the surface size. For
            // example, a 816x639 window around an 800x600 surface gives a border width of 16 and a
            // border height of 39. The origin is then the location plus 8 across and the location
            // plus 39 minus 8, so 31, down, because one side border is half the width and the
            // bottom border is taken to be the same size.
            GlobalVariables.intBorderWidth = this.Width - picSurface.Width;
            GlobalVariables.intBorderHeight = this.Height - picSurface.Height;
            // The surface origin on screen is the window location offset by the left border and
            // the title bar. Mouse positions are taken relative to this point.
            GlobalVariables.intMouseX = this.Location.X + GlobalVariables.intBorderWidth / 2;
            GlobalVariables.intMouseY = this.Location.Y + GlobalVariables.intBorderHeight - GlobalVariables.intBorderWidth / 2;
            // With the border setting off, the border is removed and the window grows by the
            // measured border sizes. The resize raises SizeChanged, and that handler now sees
            // FormBorderStyle.None and uses the plain location as the origin.
            if (GlobalVariables.MyAlpha.bolWindowBorder == false) {
                GlobalVariables.MyAlpha.FormBorderStyle = FormBorderStyle.None;
                GlobalVariables.MyAlpha.Width += GlobalVariables.intBorderWidth;
                GlobalVariables.MyAlpha.Height += GlobalVariables.intBorderHeight;
            }           
            // The splash is closed and the form shown or closed only in tmrStart_Tick, after Load
            // has returned.
            tmrStart.Enabled = true;
        }

        /// <summary>
        /// Sends outgoing data through FSXDataSend and then asks for one Struct1 snapshot of the
        /// user aircraft, with radius 0. The reply comes back later in
        /// simconnect_OnRecvSimobjectDataBytype, not in this method. With no connection the call
        /// throws, and the exception is only logged.
        /// </summary>
        public void FSXCommunicate()
        {
            try {
                FSXDataSend();
                simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
            } catch (Exception ex) {
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [ERROR] [280] FSX communicate.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// bolExit is set before the connection is closed, so FSXOpenConnection can no longer start
        /// a new connect thread. Settings are saved only if loading succeeded, so a failed version
        /// check does not overwrite the stored settings.
        /// </summary>
        private void Alpha_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(System.DateTime.Now) + "  [INFO] [290] Form closing." + System.Environment.NewLine;
            bolExit = true;
            FSXCloseConnection();
            if (bolContinueLoad) {
                // The final state and size are captured here as well, because SizeChanged may not
                // have run for the last change. Minimized windows are skipped, as in
                // Alpha_SizeChanged.
                if (this.WindowState != FormWindowState.Minimized) {
                    strWindowState = Convert.ToString(this.WindowState);
                    intWindowSizeW = this.Size.Width;
                    intWindowSizeH = this.Size.Height;
                }
                claFormSetting.Save();
                claDefault.Save();
            }
        }

        /// <summary>
        /// Records the window location for the saved settings and works out the surface's screen
        /// origin again, with the same bordered and borderless cases as Alpha_SizeChanged.
        /// Minimized positions are not stored.
        /// </summary>
        private void Alpha_Move(object sender, System.EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized) {
                intWindowLocationX = this.Location.X;
                intWindowLocationY = this.Location.Y;
                if (this.FormBorderStyle == FormBorderStyle.None) {
                    GlobalVariables.intMouseX = this.Location.X;
                    GlobalVariables.intMouseY = this.Location.Y;
                }
                else {
                    GlobalVariables.intMouseX = this.Location.X + GlobalVariables.intBorderWidth / 2;
                    GlobalVariables.intMouseY = this.Location.Y + GlobalVariables.intBorderHeight - GlobalVariables.intBorderWidth / 2;
                }
            }
        }

        /// <summary>
        /// Runs once, because the timer disables itself first. It closes the splash and then either
        /// closes the main form after a failed load or makes it visible by setting Opacity.
        /// </summary>
        private void tmrStart_Tick(object sender, System.EventArgs e)
        {
            tmrStart.Enabled = false;
            frmLoad.Close();
            if (bolContinueLoad == false) {
                this.Close();
            }
            else
                this.Opacity = 100;
        }
        #endregion

        /// <summary>
        /// The usual designer dispose: it releases the designer's component container when it
        /// exists and disposing is true, and then calls the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
