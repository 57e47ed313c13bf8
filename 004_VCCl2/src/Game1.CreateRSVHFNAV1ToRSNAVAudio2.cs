/*
 * Loads textures and computes screen rectangles for the VHF NAV1, NAV2, Comm1 and Comm2 radio
 * panels and the two NAV audio mute panels, storing everything in fields of the partial Game1
 * class. Each CreateGraphics method reads image data through GFX.GetTexture and turns it into a
 * Texture2D on the current GraphicsDevice. Each CreateData method selects layout rows from four
 * tables in GlobalVariables.MyAlpha by control id and size, multiplies the stored coordinates by
 * that size's scale factor and keeps the results for later drawing and hit testing. Several
 * textures, such as the knob, digit strips and input panels, are shared fields written by more
 * than one method, so whichever call runs last sets them. A VHF panel's CreateData reads the
 * input-panel texture's size, so that texture must already be loaded. Every method catches any
 * exception and appends a timestamped line with its own numeric code to GlobalVariables.strLog
 * instead of rethrowing.
 */
using DevComponents.DotNetBar;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Data;
using System.Windows.Forms;
using VCCl2Graphics;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
#region RS - VHF
/// <summary>
/// Fills the NAV1 layout fields from the database tables. If any lookup or cast fails, the catch
/// stops the method at that point, so fields after the failing statement keep whatever values they
/// held before the call.
/// </summary>
private void RSVHFNAV1CreateData(Int32 _intControlID, Int32 _intSize)
{
	try
	{
		// Rows are sorted by [Index] so that fixed positions carry meaning below: panel rows 0 and
		// 1 are the two panel parts, and indicator rows 0 to 4 are the tens digit, ones digit,
		// decimal digit, knob and light.
		DataRow[] dtrControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		// The scale table is matched on its ControlID column using the size value rather than the
		// control id, and only its first row is read. If no row matches, the index below throws
		// and the error is logged.
		DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
		// Input regions are stored per size, so the query filters on both control id and Size and
		// is not scaled afterwards.
		DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
		//Scale
		fltRSVHFNAV1Scale = (float)dtrScale[0]["Scale"];
		//Rectangles
		recRSVHFNAV1Panel1 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[0]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["H"]*(float)dtrScale[0]["Scale"]));
		// The casts to int and float unbox the cell values directly, so the column types must be
		// exactly Int32 and Single or an InvalidCastException is logged. Convert.ToInt32 rounds
		// half to even, so X = 5 at scale 0.5 gives 2.5, which becomes 2.
		recRSVHFNAV1Panel2 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[1]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["H"]*(float)dtrScale[0]["Scale"]));
		// Indicator rows are read as x, y, width, height in that order: vX2 and vY2 become the
		// rectangle's width and height, both scaled. For example, vX1 = 40, vX2 = 24 at scale 1.5
		// gives X = 60 and width = 36.
		recRSVHFNAV1DigitPlacementTen =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[0]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[0]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFNAV1DigitPlacementOne =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[1]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[1]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFNAV1DigitPlacementDecimal =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[2]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[2]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vY2"]*(float)dtrScale[0]["Scale"]));
		// Only the knob's position (X, Y) is scaled; Z and W take vX2 and vY2 unchanged, so
		// whatever they hold does not vary with the panel size.
		vc4RSVHFNAV1Knob =new Vector4((float)dtrControlIndicator[3]["vX1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vY1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vX2"],(float)dtrControlIndicator[3]["vY2"]);
		recRSVHFNAV1Light =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[4]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[4]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vY2"]*(float)dtrScale[0]["Scale"]));
		// The input panel sits at the fixed unscaled offset 82, 87, scaled here, while its width
		// and height come straight from the texture. t2dRSNAVInputPanel must already be loaded,
		// for example by RSVHFNAV2CreateGraphics; otherwise this line throws and the input region
		// below is never set.
		recRSVHFNAV1InputPanel =new Rectangle(Convert.ToInt32((float)82*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)87*(float)dtrScale[0]["Scale"]),t2dRSNAVInputPanel.Width,t2dRSNAVInputPanel.Height);
		// These values are used as stored, with no scale factor, because each size already has its
		// own row.
		recRSVHFNAV1InputRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);

	}
	catch (Exception eX)
	{
		// Errors are appended to the in-memory log string with the time, an [ERROR] tag, code 2030
		// and the exception message; nothing is rethrown.
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2030] VHF NAV1 create data.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Loads the NAV2 textures, including the shared knob, digit strips, yellow light, second panel and
/// NAV input panel, then sets the NAV2 light slot to t2dTransparent.
/// </summary>
private void RSVHFNAV2CreateGraphics()
{
	try
	{
		// Each call creates a new Texture2D from the data GFX.GetTexture returns and overwrites
		// the shared field, so the Comm methods below replace these same knob and digit textures
		// when they run.
		t2dRSVHFKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFKnob"));
		t2dRSNumber00_97 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber00_97"));
		t2dRSNumber0_9 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber0_9"));
		t2dRSLightYellowOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSLightYellowOn"));
		t2dRSVHFPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFPanel2"));
		t2dRSNAVInputPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNAVInputPanel"));
		t2dRSVHFNAV2Panel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFNAV2Panel1"));
		// The light holder is a reference to the shared t2dTransparent texture, not a copy, and it
		// stays that way until something else assigns it.
		t2dRSVHFNAV2LightHolder = t2dTransparent;
	}
	catch (Exception eX)
	{
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2040] VHF NAV2 create graphics.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Same lookup and scaling as the NAV1 method, writing the NAV2 fields. A failure part way through
/// leaves the remaining NAV2 fields unchanged.
/// </summary>
private void RSVHFNAV2CreateData(Int32 _intControlID, Int32 _intSize)
{
	try
	{
		DataRow[] dtrControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		// As with NAV1, the scale row is found by matching the size value against the table's
		// ControlID column.
		DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
		DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
		//Scale
		fltRSVHFNAV2Scale = (float)dtrScale[0]["Scale"];
		//Rectangles
		recRSVHFNAV2Panel1 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[0]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["H"]*(float)dtrScale[0]["Scale"]));
		recRSVHFNAV2Panel2 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[1]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["H"]*(float)dtrScale[0]["Scale"]));
		recRSVHFNAV2DigitPlacementTen =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[0]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[0]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFNAV2DigitPlacementOne =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[1]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[1]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFNAV2DigitPlacementDecimal =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[2]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[2]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vY2"]*(float)dtrScale[0]["Scale"]));
		// Knob Z and W stay unscaled here as well; only the X and Y position follow the size.
		vc4RSVHFNAV2Knob =new Vector4((float)dtrControlIndicator[3]["vX1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vY1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vX2"],(float)dtrControlIndicator[3]["vY2"]);
		recRSVHFNAV2Light =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[4]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[4]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vY2"]*(float)dtrScale[0]["Scale"]));
		// The NAV2 input panel uses the same 82, 87 offset and the same t2dRSNAVInputPanel
		// dimensions as NAV1, so both rectangles have the same size at a given scale.
		recRSVHFNAV2InputPanel =new Rectangle(Convert.ToInt32((float)82*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)87*(float)dtrScale[0]["Scale"]),t2dRSNAVInputPanel.Width,t2dRSNAVInputPanel.Height);
		// Taken from the first input-region row for this control and size, without scaling.
		recRSVHFNAV2InputRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);

	}
	catch (Exception eX)
	{
		// Logged with code 2050; code 2040 belongs to the graphics method above.
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2050] VHF NAV2 create data.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Loads the Comm1 textures. It differs from the NAV methods only in loading the Comm input panel
/// and the Comm1 panel face.
/// </summary>
private void RSVHFComm1CreateGraphics()
{
	try
	{
		t2dRSVHFKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFKnob"));
		t2dRSNumber00_97 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber00_97"));
		t2dRSNumber0_9 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber0_9"));
		t2dRSLightYellowOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSLightYellowOn"));
		t2dRSVHFPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFPanel2"));
		// t2dRSCommInputPanel is shared by Comm1 and Comm2, and both CreateData methods read its
		// size, so it must be loaded before either of them runs.
		t2dRSCommInputPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSCommInputPanel"));
		t2dRSVHFComm1Panel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFComm1Panel1"));
		// The Comm1 light slot starts as a reference to t2dTransparent.
		t2dRSVHFComm1LightHolder = t2dTransparent;
	}
	catch (Exception eX)
	{
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2060] VHF Comm1 create graphics.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Builds the Comm1 layout fields with the same row order, casts and rounding as the NAV methods.
/// The input panel size is taken from the Comm input texture instead of the NAV one.
/// </summary>
private void RSVHFComm1CreateData(Int32 _intControlID, Int32 _intSize)
{
	try
	{
		DataRow[] dtrControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
		DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
		//Scale
		fltRSVHFComm1Scale = (float)dtrScale[0]["Scale"];
		//Rectangles
		recRSVHFComm1Panel1 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[0]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["H"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm1Panel2 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[1]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["H"]*(float)dtrScale[0]["Scale"]));
		// Each digit rectangle scales all four indicator values. At scale 1, a row of 10, 5, 12,
		// 18 yields a rectangle at 10, 5 that is 12 wide and 18 high.
		recRSVHFComm1DigitPlacementTen =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[0]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[0]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm1DigitPlacementOne =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[1]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[1]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm1DigitPlacementDecimal =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[2]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[2]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vY2"]*(float)dtrScale[0]["Scale"]));
		vc4RSVHFComm1Knob =new Vector4((float)dtrControlIndicator[3]["vX1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vY1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vX2"],(float)dtrControlIndicator[3]["vY2"]);
		recRSVHFComm1Light =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[4]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[4]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vY2"]*(float)dtrScale[0]["Scale"]));
		// If t2dRSCommInputPanel is still null, this line throws, code 2070 is logged, and
		// recRSVHFComm1InputRegion is not updated.
		recRSVHFComm1InputPanel =new Rectangle(Convert.ToInt32((float)82*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)87*(float)dtrScale[0]["Scale"]),t2dRSCommInputPanel.Width,t2dRSCommInputPanel.Height);
		recRSVHFComm1InputRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);

	}
	catch (Exception eX)
	{
		// Code 2070 identifies a failure in the Comm1 data step.
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2070] VHF Comm1 create data.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Loads the Comm2 textures into the shared knob, digit, light, panel and Comm input fields plus
/// the Comm2 panel face. Any failure after the first load is logged with code 2080, and the loads
/// before it remain in place.
/// </summary>
private void RSVHFComm2CreateGraphics()
{
	try
	{
		t2dRSVHFKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFKnob"));
		t2dRSNumber00_97 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber00_97"));
		t2dRSNumber0_9 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber0_9"));
		t2dRSLightYellowOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSLightYellowOn"));
		t2dRSVHFPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFPanel2"));
		t2dRSCommInputPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSCommInputPanel"));
		t2dRSVHFComm2Panel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFComm2Panel1"));
		// The Comm2 light slot starts as a reference to t2dTransparent.
		t2dRSVHFComm2LightHolder = t2dTransparent;
	}
	catch (Exception eX)
	{
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2080] VHF Comm2 create graphics.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Same steps as the Comm1 data method, writing the Comm2 fields and logging code 2090 on failure.
/// </summary>
private void RSVHFComm2CreateData(Int32 _intControlID, Int32 _intSize)
{
	try
	{
		DataRow[] dtrControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
		DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
		//Scale
		fltRSVHFComm2Scale = (float)dtrScale[0]["Scale"];
		//Rectangles
		recRSVHFComm2Panel1 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[0]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["H"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm2Panel2 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[1]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[1]["H"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm2DigitPlacementTen =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[0]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[0]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm2DigitPlacementOne =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[1]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[1]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[1]["vY2"]*(float)dtrScale[0]["Scale"]));
		recRSVHFComm2DigitPlacementDecimal =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[2]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[2]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[2]["vY2"]*(float)dtrScale[0]["Scale"]));
		vc4RSVHFComm2Knob =new Vector4((float)dtrControlIndicator[3]["vX1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vY1"]*(float)dtrScale[0]["Scale"],(float)dtrControlIndicator[3]["vX2"],(float)dtrControlIndicator[3]["vY2"]);
		recRSVHFComm2Light =new Rectangle(Convert.ToInt32((float)dtrControlIndicator[4]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[4]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[4]["vY2"]*(float)dtrScale[0]["Scale"]));
		// The position scales with the size, but the width and height are the Comm input texture's
		// own pixel size.
		recRSVHFComm2InputPanel =new Rectangle(Convert.ToInt32((float)82*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)87*(float)dtrScale[0]["Scale"]),t2dRSCommInputPanel.Width,t2dRSCommInputPanel.Height);
		recRSVHFComm2InputRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);

	}
	catch (Exception eX)
	{
		// Code 2090 identifies a failure in the Comm2 data step.
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2090] VHF Comm2 create data.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Loads the audio mute panel and the two vertical switch images, then sets the NAV audio 1 switch
/// slot to the down image.
/// </summary>
private void RSNAVAudio1CreateGraphics()
{
	try
	{
		t2dRSAudioMutePanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSAudioMutePanel1"));
		t2dRSSwitchVerticalUp = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSSwitchVerticalUp"));
		t2dRSSwitchVerticalDown = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSSwitchVerticalDown"));
		// The switch holder refers to the same texture object as t2dRSSwitchVerticalDown, so it
		// starts in the down position.
		t2dRSNAVAudio1SwitchHolder = t2dRSSwitchVerticalDown;
	}
	catch (Exception eX)
	{
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2100] NAV Audio1 create graphics.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Builds the NAV audio 1 layout: one panel rectangle, one switch rectangle and the unscaled input
/// region. It reads only panel row 0 and indicator row 0, so a single row of each is enough.
/// </summary>
private void RSNAVAudio1CreateData(Int32 _intControlID, Int32 _intSize)
{
	try
	{
		DataRow[] dtrControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
		DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
		DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
		//Scale
		fltRSNAVAudio1Scale = (float)dtrScale[0]["Scale"];
		//Rectangles
		recRSNAVAudio1Panel1 = new Rectangle(Convert.ToInt32((int)dtrControlPanel[0]["X"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["Y"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["W"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrControlPanel[0]["H"]*(float)dtrScale[0]["Scale"]));
		// The switch rectangle follows the same x, y, width, height reading of vX1, vY1, vX2, vY2
		// as the digit rectangles, scaled and rounded with Convert.ToInt32.
		recRSNAVAudio1SwitchHolder = new Rectangle(Convert.ToInt32((float)dtrControlIndicator[0]["vX1"]*(float)dtrScale[0]["Scale"]),Convert.ToInt32((float)dtrControlIndicator[0]["vY1"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vX2"]*(float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrControlIndicator[0]["vY2"]*(float)dtrScale[0]["Scale"]));
		// Unscaled input region for this control and size, taken from the first matching row.
		recRSNAVAudio1InputRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);

	}
	catch (Exception eX)
	{
		// Code 2110 identifies a failure in the NAV audio 1 data step.
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2110] NAV Audio1 create data.  " + eX.Message + System.Environment.NewLine;
	}
}
/// <summary>
/// Same as the audio 1 graphics method but sets the audio 2 switch slot. It reloads the shared mute
/// panel and switch textures, replacing the objects loaded by audio 1.
/// </summary>
private void RSNAVAudio2CreateGraphics()
{
	try
	{
		t2dRSAudioMutePanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSAudioMutePanel1"));
		t2dRSSwitchVerticalUp = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSSwitchVerticalUp"));
		t2dRSSwitchVerticalDown = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSSwitchVerticalDown"));
		// After this call, the audio 2 holder points to the newly loaded down texture. The audio 1
		// holder still points to the texture that was loaded earlier.
		t2dRSNAVAudio2SwitchHolder = t2dRSSwitchVerticalDown;
	}
	catch (Exception eX)
	{
		// Code 2120 identifies a failure in the NAV audio 2 graphics step.
		GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2120] NAV Audio2 create graphics.  " + eX.Message + System.Environment.NewLine;
	}
}
#endregion
    }
}
