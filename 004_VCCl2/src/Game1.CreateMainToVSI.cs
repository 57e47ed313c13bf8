/*
 * Loads textures for the instrument panel and computes scaled layout rectangles for individual
 * gauges. CommonCreate loads textures shared by many gauges. MainCreate then reads the distinct
 * control IDs from the control table, calls the matching graphics loader for each one, and ends
 * with ChangePanel. The CreateData methods take a control ID and a size, look up panel, indicator,
 * scale and input-region rows in the GlobalVariables.MyAlpha tables, and store the results in
 * Game1 fields. Every method shown catches any exception and appends a timestamped error line to
 * GlobalVariables.strLog instead of rethrowing, so a failure keeps the fields set before the
 * failing statement and skips the rest.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Data;
using System.Deployment.Application;

using VCCl2Graphics;

namespace VCCl2
{
  public partial class Game1 : Game
  {
    #region Subroutines
    /// <summary>
    /// Loads textures that are not tied to one gauge; MainCreate copies t2dTransparent from here,
    /// so calling this first gives it a loaded texture.
    /// </summary>
    private void CommonCreate()
    {
      // Each log entry is concatenated onto GlobalVariables.strLog as the local time, a level, a
      // bracketed code shared by this method's info and error lines, a message and a newline.
      GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [INFO] [1240] Common create." + Environment.NewLine;

      // All loads share one try block: if one texture fails, the textures after it in this list
      // are not loaded and keep their previous values, while those before it stay assigned.
      try
      {
        // Each texture is created on the current GraphicsDevice from whatever GFX.GetTexture
        // returns for the given name, so the device must exist before this runs.
        t2dNumber14x18 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("Number14x18"));
        t2dNumberDigital32x44 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NumberDigital32x44"));
        t2dKnob60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("Knob60x60"));
        t2dDC3AirwaysLightOff60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DC3AirwaysLightOff60x60"));
        t2dDC3AirwaysLightRed60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DC3AirwaysLightRed60x60"));
        t2dDC3AirwaysLightGreen60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DC3AirwaysLightGreen60x60"));
        t2dDC3AirwaysLightBlue60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DC3AirwaysLightBlue60x60"));
        t2dRoundOutline60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RoundOutline60x60"));
        t2dSquareOutline60x60 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SquareOutline60x60"));
        t2dTransparent = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("Transparent"));
        t2dLightGreen34x34 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("LightGreen34x34"));
        t2dLightRed34x34 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("LightRed34x34"));
        t2dSwitchOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SwitchOn"));
        t2dSwitchOff = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SwitchOff"));
        t2dNumber0_9Digital = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("Number0_9Digital"));
        t2dDigitalDisplayIndicator = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DigitalDisplayIndicator"));
        // The field names say DigitalDisplay while the resource names say DisplayDigital; both are
        // numbered 2 to 8 in step.
        t2dDigitalDisplayPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel2"));
        t2dDigitalDisplayPanel3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel3"));
        t2dDigitalDisplayPanel4 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel4"));
        t2dDigitalDisplayPanel5 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel5"));
        t2dDigitalDisplayPanel6 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel6"));
        t2dDigitalDisplayPanel7 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel7"));
        t2dDigitalDisplayPanel8 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("DisplayDigitalPanel8"));
        t2dIRPress = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("IRPress"));
      }
      catch (Exception res)
      {
        // Only the exception message is logged, not which texture failed, so the failing one has
        // to be found by checking which fields are still unset.
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1240] Common create.  " + res.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Builds the screen rectangle, loads graphics for each control listed in dtaControl, and calls
    /// ChangePanel only after every listed control's loader has been called.
    /// </summary>
    private void MainCreate()
    {
      try
      {
        // recScreenSize covers the whole surface from the origin, using the global width and
        // height.
        recScreenSize = new Rectangle(0, 0, GlobalVariables.intSurfaceWidth, GlobalVariables.intSurfaceHeight);

        // The panel background starts as the shared transparent texture; if CommonCreate has not
        // run, this copies whatever reference t2dTransparent holds, possibly null.
        t2dPanelBackground = t2dTransparent;

        //Create the panels and indicators.
        dvwControlUnique = new DataView(GlobalVariables.MyAlpha.dtaControl.DefaultView.ToTable(true, "ControlID"));
        // ToTable(true, "ControlID") keeps one row per distinct ControlID, so a control that
        // appears in several dtaControl rows has its graphics loaded once per MainCreate call.
        for (int intI = 0; intI < dvwControlUnique.Table.Rows.Count; intI++)
        {
          // ControlID must be stored as a boxed int; any other type throws InvalidCastException,
          // which ends the loop, skips ChangePanel and is logged below. IDs outside 1 to 77 match
          // no case and are ignored: rows with IDs 3, 1, 3 and 99 load the VSI and altimeter
          // graphics once each, and 99 does nothing.
          switch ((int)dvwControlUnique.Table.Rows[intI]["ControlID"])
          {
            // Each case calls only the graphics loader for its control; the size-dependent layout
            // from methods such as AltimeterCreateData is not computed in this loop.
            case 1:
              AltimeterCreateGraphics();
              break;
            case 2:
              ASICreateGraphics();
              break;
            case 3:
              VSICreateGraphics();
              break;
            case 4:
              AttitudeCreateGraphics();
              break;
            case 5:
              DirectionalGyroCreateGraphics();
              break;
            case 6:
              RadioAltimeterCreateGraphics();
              break;
            case 7:
              TurnAndBankCreateGraphics();
              break;
            case 8:
              RMICreateGraphics();
              break;
            // Paired controls, such as NAV1 and NAV2 here or the left and right fuel, trim and
            // feather controls further down, each have their own ID and loader, so one can be
            // present without the other.
            case 9:
              NAV1CreateGraphics();
              break;
            case 10:
              NAV2CreateGraphics();
              break;
            case 11:
              TimerCreateGraphics();
              break;
            case 12:
              ClockCreateGraphics();
              break;
            case 13:
              AmmeterCreateGraphics();
              break;
            case 14:
              VoltmeterCreateGraphics();
              break;
            case 15:
              OATCreateGraphics();
              break;
            case 16:
              SperryAutopilotCompassCreateGraphics();
              break;
            case 17:
              SperryAutopilotAHICreateGraphics();
              break;
            case 18:
              RPMCreateGraphics();
              break;
            case 19:
              MANCreateGraphics();
              break;
            case 20:
              GearLeverCreateGraphics();
              break;
            case 21:
              GearLightsCreateGraphics();
              break;
            case 22:
              ECUCreateGraphics();
              break;
            case 23:
              FuelGaugeCreateGraphics();
              break;
            case 24:
              LowFuelCreateGraphics();
              break;
            case 25:
              FlapsPositionCreateGraphics();
              break;
            case 26:
              FlapsLeverCreateGraphics();
              break;
            case 27:
              BrakeLeverCreateGraphics();
              break;
            case 28:
              RadioDMECreateGraphics();
              break;
            case 29:
              CowlFlapsCreateGraphics();
              break;
            case 30:
              OMICreateGraphics();
              break;
            case 31:
              FuelOilPressCreateGraphics();
              break;
            case 32:
              AutoCRDCreateGraphics();
              break;
            case 33:
              OilPressureCreateGraphics();
              break;
            case 34:
              FuelPressureCreateGraphics();
              break;
            case 35:
              CHTCreateGraphics();
              break;
            case 36:
              OilTempCreateGraphics();
              break;
            case 37:
              CarbTempCreateGraphics();
              break;
            case 38:
              EGTCreateGraphics();
              break;
            // IDs 39 to 55 map one to one onto the loaders whose names start with RS, so a panel
            // can list any subset of them.
            case 39:
              RSVHFNAV1CreateGraphics();
              break;
            case 40:
              RSVHFNAV2CreateGraphics();
              break;
            case 41:
              RSVHFComm1CreateGraphics();
              break;
            case 42:
              RSVHFComm2CreateGraphics();
              break;
            case 43:
              RSNAVAudio1CreateGraphics();
              break;
            case 44:
              RSNAVAudio2CreateGraphics();
              break;
            case 45:
              RSADFTuningMajor1CreateGraphics();
              break;
            case 46:
              RSADFTuningMajor2CreateGraphics();
              break;
            case 47:
              RSADFTuningMinor1CreateGraphics();
              break;
            case 48:
              RSADFTuningMinor2CreateGraphics();
              break;
            case 49:
              RSADFAudio1CreateGraphics();
              break;
            case 50:
              RSADFAudio2CreateGraphics();
              break;
            case 51:
              RSMarkerCreateGraphics();
              break;
            case 52:
              RSADFTuneToMaxCreateGraphics();
              break;
            case 53:
              RSNAV1ADF1SelectCreateGraphics();
              break;
            case 54:
              RSNAV2ADF2SelectCreateGraphics();
              break;
            case 55:
              RSComm1_2SelectCreateGraphics();
              break;
            case 56:
              CallSignCreateGraphics();
              break;
            case 57:
              WhiskeyCompassCreateGraphics();
              break;
            case 58:
              ECUFuelLeftCreateGraphics();
              break;
            case 59:
              ECUFuelRightCreateGraphics();
              break;
            case 60:
              ECURudderTrimCreateGraphics();
              break;
            case 61:
              ECUAileronTrimCreateGraphics();
              break;
            case 62:
              CabinDoorsCreateGraphics();
              break;
            case 63:
              BeaconLightCreateGraphics();
              break;
            case 64:
              NAVLightsCreateGraphics();
              break;
            case 65:
              LandLightsCreateGraphics();
              break;
            case 66:
              PropIceCreateGraphics();
              break;
            case 67:
              PitotHeatCreateGraphics();
              break;
            case 68:
              PanelLightsCreateGraphics();
              break;
            case 69:
              PrimerCreateGraphics();
              break;
            case 70:
              BoosterPumpCreateGraphics();
              break;
            case 71:
              RadioMasterCreateGraphics();
              break;
            case 72:
              GeneratorsCreateGraphics();
              break;
            case 73:
              MasterBatteryCreateGraphics();
              break;
            case 74:
              StarterCreateGraphics();
              break;
            case 75:
              PropFeatherLeftCreateGraphics();
              break;
            case 76:
              PropFeatherRightCreateGraphics();
              break;
            case 77:
              // 77 is the highest ID handled; a new control needs both a case here and its own
              // loader.
              WindDirectionCreateGraphics();
              break;
          }
        }

        // Reached only when the loop finishes without an exception reaching the catch below; the
        // loaders shown here catch and log their own errors, so a failed texture load does not
        // prevent this call.
        ChangePanel();
      }
      catch (Exception res)
      {
        // The screen rectangle, the background and any graphics loaded before the failure remain
        // set.
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1250] Main create.  " + res.Message + Environment.NewLine;
      }
    }

    //Altimeter.
    private void AltimeterCreateGraphics()
    {
      // Loads the altimeter's two panel layers and three indicator textures; a failure stops the
      // remaining loads in this list.
      try
      {
        t2dAltimeterPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AltimeterPanel1"));
        t2dAltimeterPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AltimeterPanel2"));
        t2dAltimeterIndicator3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AltimeterIndicator3"));
        t2dAltimeterIndicator4 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AltimeterIndicator4"));
        t2dAltimeterIndicator5 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AltimeterIndicator5"));
      }
      catch (Exception res)
      {
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1260] Altimeter create graphics.  " + res.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Computes the altimeter's scaled layout for one control ID and size. Panel and indicator rows
    /// are filtered by _intControlID and sorted by Index, so array positions follow the Index
    /// values. The code reads panel rows 0 and 1, indicator rows 0 to 10, and row 0 of the scale
    /// and input-region results; fewer rows throw IndexOutOfRangeException, which is logged,
    /// leaving earlier fields updated and later ones untouched.
    /// </summary>
    private void AltimeterCreateData(int _intControlID, int _intSize)
    {
      DataRow[] dtrPanel, dtrIndicator, dtrScale, dtrInputRegion;

      try
      {
        // The filters concatenate the int arguments, so each comparison value is always a numeric
        // literal in the expression.
        dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
        dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
        // The scale row is the one whose ControlID column equals _intSize, not _intControlID; no
        // sort is given, so if several rows match, this call does not fix which one comes first.
        dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
        // Input-region rows are the only ones filtered by both control and size.
        dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

        // The cast needs the Scale column to hold a boxed float; a double would throw
        // InvalidCastException. The same value is read again from the row in every expression
        // below.
        fltAltimeterScale = (float)dtrScale[0]["Scale"];

        // Panel X, Y, W and H are ints multiplied by the float scale and rounded by
        // Convert.ToInt32, which rounds halves to even. With scale 0.75, X 120 gives 90 and W 250
        // gives 187.5, rounded to 188; with scale 0.5, W 45 gives 22.5, rounded to 22.
        recAltimeterPanel1 = new Rectangle(Convert.ToInt32(((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])));
        // Row 1 is scaled the same way; recAltimeterPanel1 must be set before the digital display
        // below, which reads its width.
        recAltimeterPanel2 = new Rectangle(Convert.ToInt32(((int)dtrPanel[1]["X"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[1]["Y"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[1]["W"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[1]["H"] * (float)dtrScale[0]["Scale"])));

        // The digit position rectangles all start as 14 by 18 at the origin, the size in the
        // t2dNumber14x18 name; this method only initialises them and does not move them.
        recAltimeterIndicator1DigitPosition1 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator1DigitPosition2 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator1DigitPosition3 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator1DigitPosition4 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator2DigitPosition1 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator2DigitPosition2 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator2DigitPosition3 = new Rectangle(0, 0, 14, 18);
        recAltimeterIndicator2DigitPosition4 = new Rectangle(0, 0, 14, 18);

        // Indicator rows 0 to 3 place the four digits of the first indicator. All four of vX1,
        // vY1, vX2 and vY2 are scaled and used as X, Y, width and height, so vX2 and vY2 act as a
        // size, not a second corner; these columns must be boxed floats.
        recAltimeterIndicator1DigitPlacement1 = new Rectangle(Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]));
        recAltimeterIndicator1DigitPlacement2 = new Rectangle(Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"]));
        recAltimeterIndicator1DigitPlacement3 = new Rectangle(Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"]));
        recAltimeterIndicator1DigitPlacement4 = new Rectangle(Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"]));
        // Rows 4 to 7 place the second indicator's four digits by the same rule.
        recAltimeterIndicator2DigitPlacement1 = new Rectangle(Convert.ToInt32((float)dtrIndicator[4]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vY2"] * (float)dtrScale[0]["Scale"]));
        recAltimeterIndicator2DigitPlacement2 = new Rectangle(Convert.ToInt32((float)dtrIndicator[5]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vY2"] * (float)dtrScale[0]["Scale"]));
        recAltimeterIndicator2DigitPlacement3 = new Rectangle(Convert.ToInt32((float)dtrIndicator[6]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[6]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[6]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[6]["vY2"] * (float)dtrScale[0]["Scale"]));
        recAltimeterIndicator2DigitPlacement4 = new Rectangle(Convert.ToInt32((float)dtrIndicator[7]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[7]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[7]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[7]["vY2"] * (float)dtrScale[0]["Scale"]));
        // Rows 8 to 10 become vectors for the three indicator textures: X and Y are scaled, while
        // Z and W take vX2 and vY2 unscaled. With scale 0.75 and row values 200, 100, 30 and 30,
        // the vector is (150, 75, 30, 30).
        vc4AltimeterIndicator3 = new Vector4((float)dtrIndicator[8]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[8]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[8]["vX2"], (float)dtrIndicator[8]["vY2"]);
        vc4AltimeterIndicator4 = new Vector4((float)dtrIndicator[9]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[9]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[9]["vX2"], (float)dtrIndicator[9]["vY2"]);
        vc4AltimeterIndicator5 = new Vector4((float)dtrIndicator[10]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[10]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[10]["vX2"], (float)dtrIndicator[10]["vY2"]);

        // The input region is copied unscaled; its rows were already filtered by size, so the
        // stored values are the ones for this size.
        recAltimeterInputRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);
        // This rectangle shares the input region's top-left corner but takes its size from
        // t2dIncreaseDecreasePanel, which must already be loaded. If it is null, the
        // NullReferenceException is caught and logged, and the fields after this line are not set.
        recInputPanelInHG = new Rectangle(recAltimeterInputRegion.X, recAltimeterInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);

        // The digital display sits at the top of the first panel, flush with its right edge: X is
        // the scaled panel width minus the unscaled texture width. A panel 300 wide and a texture
        // 120 wide give X 180, so the display spans 180 to 300. It needs t2dDigitalDisplayPanel5
        // from CommonCreate.
        recAltimeterDigitalDisplay = new Rectangle(recAltimeterPanel1.Width - t2dDigitalDisplayPanel5.Width, 0, t2dDigitalDisplayPanel5.Width, t2dDigitalDisplayPanel5.Height);

        // Five 14 by 18 cells at the origin, one for each position of the five-wide display panel
        // texture.
        recAltimeterDigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
        recAltimeterDigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
        recAltimeterDigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
        recAltimeterDigitalDisplayPosition4 = new Rectangle(0, 0, 14, 18);
        recAltimeterDigitalDisplayPosition5 = new Rectangle(0, 0, 14, 18);
      }
      catch (Exception res)
      {
        // Only the message is logged, so which row or column failed has to be found by checking
        // which altimeter fields are still unset.
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1270] Altimeter create data.  " + res.Message + Environment.NewLine;
      }
    }

    //ASI.
    private void ASICreateGraphics()
    {
      // Loads the ASI's two panel layers and one indicator texture, stopping at the first failure.
      try
      {
        t2dASIPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ASIPanel1"));
        t2dASIPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ASIPanel2"));
        t2dASIIndicator3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ASIIndicator3"));
      }
      catch (Exception res)
      {
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1280] ASI create graphics.  " + res.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Follows the AltimeterCreateData pattern with two panels, three digits per indicator and one
    /// vector. It reads panel rows 0 and 1 and indicator rows 0 to 6, and has no input region or
    /// digital display.
    /// </summary>
    private void ASICreateData(int _intControlID, int _intSize)
    {
      DataRow[] dtrPanel, dtrIndicator, dtrScale;

      try
      {
        dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
        dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
        // As for the altimeter, the scale row is matched on its ControlID column against _intSize.
        dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

        // The stored scale is a boxed float from the first matching row; an empty result throws
        // before any ASI field changes.
        fltASIScale = (float)dtrScale[0]["Scale"];

        // Each int is multiplied by the scale and rounded half to even, as in AltimeterCreateData.
        recASIPanel1 = new Rectangle(Convert.ToInt32(((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])));
        recASIPanel2 = new Rectangle(Convert.ToInt32(((int)dtrPanel[1]["X"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[1]["Y"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[1]["W"] * (float)dtrScale[0]["Scale"])), Convert.ToInt32(((int)dtrPanel[1]["H"] * (float)dtrScale[0]["Scale"])));

        // Six 14 by 18 cells at the origin, three for each indicator; they are only initialised
        // here.
        recASIIndicator1DigitPosition1 = new Rectangle(0, 0, 14, 18);
        recASIIndicator1DigitPosition2 = new Rectangle(0, 0, 14, 18);
        recASIIndicator1DigitPosition3 = new Rectangle(0, 0, 14, 18);
        recASIIndicator2DigitPosition1 = new Rectangle(0, 0, 14, 18);
        recASIIndicator2DigitPosition2 = new Rectangle(0, 0, 14, 18);
        recASIIndicator2DigitPosition3 = new Rectangle(0, 0, 14, 18);

        // Rows 0 to 2 are the first indicator's three digits and rows 3 to 5 the second's, each
        // scaled into X, Y, width and height.
        recASIIndicator1DigitPlacement1 = new Rectangle(Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]));
        recASIIndicator1DigitPlacement2 = new Rectangle(Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"]));
        recASIIndicator1DigitPlacement3 = new Rectangle(Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"]));
        recASIIndicator2DigitPlacement1 = new Rectangle(Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"]));
        recASIIndicator2DigitPlacement2 = new Rectangle(Convert.ToInt32((float)dtrIndicator[4]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vY2"] * (float)dtrScale[0]["Scale"]));
        recASIIndicator2DigitPlacement3 = new Rectangle(Convert.ToInt32((float)dtrIndicator[5]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vY2"] * (float)dtrScale[0]["Scale"]));
        // Row 6 gives a scaled X and Y and an unscaled Z and W for the single indicator texture.
        vc4ASIIndicator3 = new Vector4((float)dtrIndicator[6]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[6]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[6]["vX2"], (float)dtrIndicator[6]["vY2"]);
      }
      catch (Exception res)
      {
        // A failure leaves the ASI fields assigned before it and all later ones unchanged.
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1290] ASI create data.  " + res.Message + Environment.NewLine;
      }
    }

    //VSI.
    private void VSICreateGraphics()
    {
      // Loads the VSI's two panel layers and its single indicator texture, logging any failure
      // with this method's own code.
      try
      {
        t2dVSIPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VSIPanel1"));
        t2dVSIPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VSIPanel2"));
        t2dVSIIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VSIIndicator1"));
      }
      catch (Exception res)
      {
        GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  [ERROR] [1300] VSI create graphics.  " + res.Message + Environment.NewLine;
      }
    }
    #endregion
  }
}
