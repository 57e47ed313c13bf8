/*
 * Builds and re-centres the modal panels (volume, about, environmental lighting, error and info).
 * Each Create method loads a panel texture through GFX.GetTexture, centres it in recScreenSize,
 * and places every control as a fixed pixel offset from the panel's top-left corner. Touch regions
 * are recorded either as Rectangles in a list paired with DataTable rows, or directly as
 * coordinate rows in a DataTable. The Reposition methods redo the same offsets from the textures
 * that are already loaded, so a panel's Create must run first, or the null texture throws and only
 * a log line results. No exception leaves these methods; each failure appends a tagged line to
 * GlobalVariables.strLog.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using VCCl2Data;
using VCCl2Graphics;
using VCCShared;
using Keys = Microsoft.Xna.Framework.Input.Keys;
using Point = Microsoft.Xna.Framework.Point;

namespace VCCl2
{
  public partial class Game1 : Game
  {

    /// <summary>
    /// Loads the volume panel and registers four touch regions in order: knob, mute, OK and scale.
    /// The knob's top edge is Y + 228 - fltVolume * 200, truncated to int. For example, fltVolume 0
    /// gives Y+228, 0.5 gives Y+128 and 1.0 gives Y+28, so the knob travels the 200 px height of
    /// recVolumeScale.
    /// </summary>
    private void VolumePanelCreate()
    {
      // An exception, such as a texture file that cannot be loaded, skips every later step, so the
      // list and table may hold only the regions added before the failure.
      try
      {
        // volume panel
        t2dVolumePanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VolumePanel"));
        // Integer division centres the panel. For example, a 1920 px wide screen and a 75 px wide
        // texture give X = (1920 - 75) / 2 = 922.
        recVolumePanel = new Rectangle((recScreenSize.Width - t2dVolumePanel.Width) / 2, (recScreenSize.Height - t2dVolumePanel.Height) / 2, t2dVolumePanel.Width, t2dVolumePanel.Height);

        // volume knob
        t2dVolumeKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VolumeKnob"));
        // Uses the current volume, so the knob opens at the stored level rather than at a fixed
        // position.
        recVolumeKnob = new Rectangle(recVolumePanel.X + 14, recVolumePanel.Y + 228 - (int)(GlobalVariables.fltVolume * 200), t2dVolumeKnob.Width, t2dVolumeKnob.Height);

        // volume mute check
        t2dVolumeMuteCheck = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VolumeMuteCheck"));
        recVolumeMuteCheck = new Rectangle(recVolumePanel.X + 12, recVolumePanel.Y + 267, t2dVolumeMuteCheck.Width, t2dVolumeMuteCheck.Height);

        // Each list Add is paired with a table row whose first value is the row count before the
        // add. When the table starts empty, that value is also this rectangle's index in
        // aryVolumePanelRec (0 for the knob), and the second value (1 to 4) identifies the
        // control.
        aryVolumePanelRec.Add(recVolumeKnob);
        dtaVolumePanel.Rows.Add(dtaVolumePanel.Rows.Count, 1);

        // The mute hit area spans the full panel width and is 26 px tall from Y+264, so it covers
        // the check mark drawn at Y+267.
        recVolumeMute = new Rectangle(recVolumePanel.X, recVolumePanel.Y + 264, recVolumePanel.Width, 26);
        aryVolumePanelRec.Add(recVolumeMute);
        dtaVolumePanel.Rows.Add(dtaVolumePanel.Rows.Count, 2);

        // The OK button is a 52 px square starting 305 px below the panel top.
        recVolumeOK = new Rectangle(recVolumePanel.X + 11, recVolumePanel.Y + 305, 52, 52);
        aryVolumePanelRec.Add(recVolumeOK);
        dtaVolumePanel.Rows.Add(dtaVolumePanel.Rows.Count, 3);

        // The scale region is 200 px tall from Y+46, matching the 200 multiplier in the knob
        // formula.
        recVolumeScale = new Rectangle(recVolumePanel.X + 10, recVolumePanel.Y + 46, 55, 200);
        aryVolumePanelRec.Add(recVolumeScale);
        dtaVolumePanel.Rows.Add(dtaVolumePanel.Rows.Count, 4);
      }
      catch (Exception ex)
      {
        // Errors are logged with the time and a numeric tag, and the method returns normally.
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2850] Volume panel create.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Rebuilds the rectangles from the current screen size and volume without reloading textures.
    /// The list is refilled in the same order as in VolumePanelCreate, and dtaVolumePanel is left
    /// unchanged, so the stored indices and ids still match.
    /// </summary>
    private void VolumePanelReposition()
    {
      try
      {
        // Clearing is required; without it the new rectangles would be appended after the old
        // ones, and indices 0 to 3 would still point at the stale positions.
        aryVolumePanelRec.Clear();
        recVolumePanel = new Rectangle((recScreenSize.Width - t2dVolumePanel.Width) / 2, (recScreenSize.Height - t2dVolumePanel.Height) / 2, t2dVolumePanel.Width, t2dVolumePanel.Height);
        recVolumeMuteCheck = new Rectangle(recVolumePanel.X + 12, recVolumePanel.Y + 267, t2dVolumeMuteCheck.Width, t2dVolumeMuteCheck.Height);
        recVolumeKnob = new Rectangle(recVolumePanel.X + 14, recVolumePanel.Y + 228 - (int)(GlobalVariables.fltVolume * 200), t2dVolumeKnob.Width, t2dVolumeKnob.Height);
        aryVolumePanelRec.Add(recVolumeKnob);
        recVolumeMute = new Rectangle(recVolumePanel.X, recVolumePanel.Y + 264, recVolumePanel.Width, 26);
        aryVolumePanelRec.Add(recVolumeMute);
        recVolumeOK = new Rectangle(recVolumePanel.X + 11, recVolumePanel.Y + 305, 52, 52);
        aryVolumePanelRec.Add(recVolumeOK);
        recVolumeScale = new Rectangle(recVolumePanel.X + 10, recVolumePanel.Y + 46, 55, 200);
        aryVolumePanelRec.Add(recVolumeScale);
      }
      catch (Exception ex)
      {
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2860] Volume panel reposition.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Loads the about panel, which has a single touch region, its OK button.
    /// </summary>
    private void AboutPanelCreate()
    {
      try
      {
        // panel
        t2dAboutPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AboutPanel"));
        recAboutPanel = new Rectangle((recScreenSize.Width - t2dAboutPanel.Width) / 2, (recScreenSize.Height - t2dAboutPanel.Height) / 2, t2dAboutPanel.Width, t2dAboutPanel.Height);

        // The OK button is a 52 px square at offset (418, 230) inside the panel.
        recAboutOK = new Rectangle(recAboutPanel.X + 418, recAboutPanel.Y + 230, 52, 52);
        aryAboutPanelRec.Add(recAboutOK);
        dtaAboutPanel.Rows.Add(dtaAboutPanel.Rows.Count, 1);   // OK button
      }
      catch (Exception ex)
      {
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2870] About panel create.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Re-centres the about panel and rebuilds its one-entry list; the table row added at creation
    /// is kept, because index 0 still refers to the OK button.
    /// </summary>
    private void AboutPanelReposition()
    {
      try
      {
        aryAboutPanelRec.Clear();
        recAboutPanel = new Rectangle((recScreenSize.Width - t2dAboutPanel.Width) / 2, (recScreenSize.Height - t2dAboutPanel.Height) / 2, t2dAboutPanel.Width, t2dAboutPanel.Height);
        recAboutOK = new Rectangle(recAboutPanel.X + 418, recAboutPanel.Y + 230, 52, 52);
        aryAboutPanelRec.Add(recAboutOK);      // OK button
      }
      catch (Exception ex)
      {
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2880] About panel reposition.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Builds the environmental lighting panel. Drawing rectangles go into fields, and touch
    /// regions go into dtaEnvironmentalLightingPanel as rows of X, Y, width and height, in this
    /// order: checkbox, dusk/dawn knob and area, day knob and area, night knob and area, red, green
    /// and blue digit boxes, OK and Cancel. Code that reads the table relies on this order.
    /// </summary>
    private void EnvironmentalLightingCreate()
    {
      try
      {
        // panel
        t2dEnvironmentalLightingPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EnvironmentalLightingPanel"));
        // The panel is centred the same way as the other panels; every later offset is measured
        // from this rectangle.
        recEnvironmentalLightingPanel = new Rectangle((recScreenSize.Width - t2dEnvironmentalLightingPanel.Width) / 2, (recScreenSize.Height - t2dEnvironmentalLightingPanel.Height) / 2, t2dEnvironmentalLightingPanel.Width, t2dEnvironmentalLightingPanel.Height);

        // gauges
        t2dEnvironmentalLightingGauge = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EnvironmentalLightingGauge"));
        // The four 100 px gauges sit in a column at X+480, stacked every 100 px from Y+67.
        recEnvironmentalLightingGaugeDuskDawn = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 67, 100, 100);
        recEnvironmentalLightingGaugeDay = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 167, 100, 100);
        recEnvironmentalLightingGaugeNight = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 267, 100, 100);
        recEnvironmentalLightingGaugePanelLight = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 367, 100, 100);

        // enable checkbox
        t2dEnvironmentalLightingCheck = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EnvironmentalLightingCheck"));
        // The checkbox holder starts out as the transparent texture, so the check mark is not
        // drawn until something else assigns t2dEnvironmentalLightingCheck to it.
        t2dEnvironmentalLightingCheckHolder = t2dTransparent;
        recEnvironmentalLightingCheck = new Rectangle(recEnvironmentalLightingPanel.X + 61, recEnvironmentalLightingPanel.Y + 26, 48, 38);

        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 60, recEnvironmentalLightingPanel.Y + 18, 50, 50);    // enable checkbox
        t2dEnvironmentalLightingKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EnvironmentalLightingKnob"));
        // A lighting value from 0 to 255 maps onto 400 px of knob travel starting at X+26, and
        // Convert.ToInt32 rounds the result. For example, a value of 127.5 gives X + 26 + 200 =
        // X+226.
        recEnvironmentalLightingDuskDawnKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDuskDawn / 255) * 400)), recEnvironmentalLightingPanel.Y + 114, 56, 44);
        // The knob's touch row uses the same formula, so the hit box follows the drawn knob.
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDuskDawn / 255) * 400), recEnvironmentalLightingPanel.Y + 114, 56, 44);   // duskdawn knob
        // The dusk/dawn drag area is 420 px wide from X+40, taller than the knob, so a touch
        // anywhere on the track is caught.
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 40, recEnvironmentalLightingPanel.Y + 107, 420, 50); // duskdawn area

        recEnvironmentalLightingDayKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDay / 255) * 400)), recEnvironmentalLightingPanel.Y + 214, 56, 44);
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDay / 255) * 400), recEnvironmentalLightingPanel.Y + 214, 56, 44);   // day knob
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 40, recEnvironmentalLightingPanel.Y + 207, 420, 50); // day area

        // The night knob's touch row uses the same 0 to 255 onto 400 px mapping as the other two
        // knobs, with its track 100 px lower.
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingNight / 255) * 400), recEnvironmentalLightingPanel.Y + 314, 56, 44);   // night knob
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 40, recEnvironmentalLightingPanel.Y + 307, 420, 50);                                            // night area

        // Three 32 px digit cells sit side by side, 32 px apart; the red, green and blue groups
        // start at X+68, X+214 and X+360.
        recEnvironmentalLightingRedDigitPlacement1 = new Rectangle(recEnvironmentalLightingPanel.X + 68, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingRedDigitPlacement2 = new Rectangle(recEnvironmentalLightingPanel.X + 100, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingRedDigitPlacement3 = new Rectangle(recEnvironmentalLightingPanel.X + 132, recEnvironmentalLightingPanel.Y + 411, 32, 44);

        recEnvironmentalLightingGreenDigitPlacement1 = new Rectangle(recEnvironmentalLightingPanel.X + 214, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingGreenDigitPlacement2 = new Rectangle(recEnvironmentalLightingPanel.X + 246, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingGreenDigitPlacement3 = new Rectangle(recEnvironmentalLightingPanel.X + 278, recEnvironmentalLightingPanel.Y + 411, 32, 44);

        recEnvironmentalLightingBlueDigitPlacement1 = new Rectangle(recEnvironmentalLightingPanel.X + 360, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingBlueDigitPlacement2 = new Rectangle(recEnvironmentalLightingPanel.X + 392, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingBlueDigitPlacement3 = new Rectangle(recEnvironmentalLightingPanel.X + 424, recEnvironmentalLightingPanel.Y + 411, 32, 44);

        // Each colour group has one 100 by 50 touch box covering its three digits (96 px wide),
        // starting 2 px left of and 3 px above the first digit.
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 66, recEnvironmentalLightingPanel.Y + 408, 100, 50);
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 212, recEnvironmentalLightingPanel.Y + 408, 100, 50);
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 358, recEnvironmentalLightingPanel.Y + 408, 100, 50);

        // The three input panels use fixed screen coordinates, not offsets from the panel, and
        // take their size from t2dIncreaseDecreasePanel, which must already be loaded.
        // EnvironmentalLightingReposition does not recompute them.
        recEnvironmentalLightingPanelRInputPanel = new Rectangle(66, 460, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
        recEnvironmentalLightingPanelGInputPanel = new Rectangle(212, 460, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
        recEnvironmentalLightingPanelBInputPanel = new Rectangle(358, 460, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);

        // The OK and Cancel touch rows are 50 px squares, placed 100 px
        // apart.
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 225, recEnvironmentalLightingPanel.Y + 487, 50, 50); // OK
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 325, recEnvironmentalLightingPanel.Y + 487, 50, 50); // Cancel
      }
      catch (Exception ex)
      {
        // A failure here can leave the table with only part of its rows, which shifts any row
        // positions that code reading the table relies on.
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4370] Environmental Lighting panel create.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Recomputes every rectangle from the current screen size and the stored lighting values,
    /// including the night knob rectangle, and rebuilds the table. Here the rows hold coordinates
    /// rather than indices, so they must be regenerated whenever the panel moves.
    /// </summary>
    private void EnvironmentalLightingReposition()
    {
      try
      {
        recEnvironmentalLightingPanel = new Rectangle((recScreenSize.Width - t2dEnvironmentalLightingPanel.Width) / 2, (recScreenSize.Height - t2dEnvironmentalLightingPanel.Height) / 2, t2dEnvironmentalLightingPanel.Width, t2dEnvironmentalLightingPanel.Height);
        recEnvironmentalLightingGaugeDuskDawn = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 67, 100, 100);
        recEnvironmentalLightingGaugeDay = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 167, 100, 100);
        recEnvironmentalLightingGaugeNight = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 267, 100, 100);
        recEnvironmentalLightingGaugePanelLight = new Rectangle(recEnvironmentalLightingPanel.X + 480, recEnvironmentalLightingPanel.Y + 367, 100, 100);

        recEnvironmentalLightingCheck = new Rectangle(recEnvironmentalLightingPanel.X + 61, recEnvironmentalLightingPanel.Y + 26, 48, 38);

        recEnvironmentalLightingDuskDawnKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDuskDawn / 255) * 400)), recEnvironmentalLightingPanel.Y + 114, 56, 44);
        recEnvironmentalLightingDayKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDay / 255) * 400)), recEnvironmentalLightingPanel.Y + 214, 56, 44);
        recEnvironmentalLightingNightKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingNight / 255) * 400)), recEnvironmentalLightingPanel.Y + 314, 56, 44);

        // Clearing first keeps the row order fixed; without it, the 13 new rows would follow the
        // old ones, and lookups by position would find stale coordinates.
        dtaEnvironmentalLightingPanel.Rows.Clear();
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 60, recEnvironmentalLightingPanel.Y + 18, 50, 50);    // enable checkbox
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDuskDawn / 255) * 400), recEnvironmentalLightingPanel.Y + 114, 56, 44);   // duskdawn knob
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 40, recEnvironmentalLightingPanel.Y + 107, 420, 50); // duskdawn area

        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingDay / 255) * 400), recEnvironmentalLightingPanel.Y + 214, 56, 44);   // day knob
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 40, recEnvironmentalLightingPanel.Y + 207, 420, 50); // day area

        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 26 + ((GlobalVariables.dblEnvironmentalLightingNight / 255) * 400), recEnvironmentalLightingPanel.Y + 314, 56, 44);   // night knob
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 40, recEnvironmentalLightingPanel.Y + 307, 420, 50);                                            // night area

        recEnvironmentalLightingRedDigitPlacement1 = new Rectangle(recEnvironmentalLightingPanel.X + 68, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingRedDigitPlacement2 = new Rectangle(recEnvironmentalLightingPanel.X + 100, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingRedDigitPlacement3 = new Rectangle(recEnvironmentalLightingPanel.X + 132, recEnvironmentalLightingPanel.Y + 411, 32, 44);

        recEnvironmentalLightingGreenDigitPlacement1 = new Rectangle(recEnvironmentalLightingPanel.X + 214, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingGreenDigitPlacement2 = new Rectangle(recEnvironmentalLightingPanel.X + 246, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingGreenDigitPlacement3 = new Rectangle(recEnvironmentalLightingPanel.X + 278, recEnvironmentalLightingPanel.Y + 411, 32, 44);

        recEnvironmentalLightingBlueDigitPlacement1 = new Rectangle(recEnvironmentalLightingPanel.X + 360, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingBlueDigitPlacement2 = new Rectangle(recEnvironmentalLightingPanel.X + 392, recEnvironmentalLightingPanel.Y + 411, 32, 44);
        recEnvironmentalLightingBlueDigitPlacement3 = new Rectangle(recEnvironmentalLightingPanel.X + 424, recEnvironmentalLightingPanel.Y + 411, 32, 44);

        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 66, recEnvironmentalLightingPanel.Y + 408, 100, 50);
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 212, recEnvironmentalLightingPanel.Y + 408, 100, 50);
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 358, recEnvironmentalLightingPanel.Y + 408, 100, 50);

        // OK and Cancel are re-added last, keeping them at the same row positions as in
        // EnvironmentalLightingCreate.
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 225, recEnvironmentalLightingPanel.Y + 487, 50, 50); // OK
        dtaEnvironmentalLightingPanel.Rows.Add(recEnvironmentalLightingPanel.X + 325, recEnvironmentalLightingPanel.Y + 487, 50, 50); // Cancel
      }
      catch (Exception ex)
      {
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4380] Environmental Lighting panel reposition.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Loads the error panel, which has one OK button and a text anchor 20 px in and 67 px down
    /// from the panel corner.
    /// </summary>
    private void ErrorPanelCreate()
    {
      try
      {
        // panel
        t2dErrorPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ErrorPanel"));
        recErrorPanel = new Rectangle((recScreenSize.Width - t2dErrorPanel.Width) / 2, (recScreenSize.Height - t2dErrorPanel.Height) / 2, t2dErrorPanel.Width, t2dErrorPanel.Height);
        // The OK button is a 52 px square at (274, 328), the same offset the info panel uses for
        // its exit button.
        recErrorOK = new Rectangle(recErrorPanel.X + 274, recErrorPanel.Y + 328, 52, 52);
        // The row stores the table's count before the add (0 when empty) with id 1 for the OK
        // button.
        dtaErrorPanel.Rows.Add(dtaErrorPanel.Rows.Count, 1);     // OK button
        // vc2ErrorText is the top-left position for the error message text, fixed relative to the
        // centred panel.
        vc2ErrorText = new Vector2(recErrorPanel.X + 20, recErrorPanel.Y + 67);
      }
      catch (Exception ex)
      {
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2890] Error panel create.  " + ex.Message + Environment.NewLine;
      }
    }

    /// <summary>
    /// Loads the info panel with the same layout as the error panel: an exit button at (274, 328)
    /// and text starting at (20, 67).
    /// </summary>
    private void InfoPanelCreate()
    {
      try
      {
        // panel
        t2dInfoPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("InfoPanel"));
        recInfoPanel = new Rectangle((recScreenSize.Width - t2dInfoPanel.Width) / 2, (recScreenSize.Height - t2dInfoPanel.Height) / 2, t2dInfoPanel.Width, t2dInfoPanel.Height);
        recInfoExit = new Rectangle(recInfoPanel.X + 274, recInfoPanel.Y + 328, 52, 52);
        // As with the other panels, the first value is the table's row count before the add and
        // the second, 1, identifies the exit button.
        dtaInfoPanel.Rows.Add(dtaInfoPanel.Rows.Count, 1);     // Exit button
        vc2InfoText = new Vector2(recInfoPanel.X + 20, recInfoPanel.Y + 67);
      }
      catch (Exception ex)
      {
        // Errors are logged with their own numeric tag, so they can be told apart from error panel
        // failures in strLog.
        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2900] Info panel create.  " + ex.Message + Environment.NewLine;
      }
    }
  }
}
