/*
 * Draws the error and info panels, the brief IR press indicator and input panels inside a
 * SpriteBatch that is already open. It also bakes textures into render targets, word-wraps text to
 * a box, plays the click sound and re-bases the digits of a number. The draw methods read shared
 * Game1 fields (textures, rectangles, strings, positions) and never call Begin or End themselves.
 * The render-target helpers run their own Begin/End and swap the device target and depth-stencil
 * buffer, so they must be called outside any open batch on spriteBatch. Every method catches its
 * exceptions and appends a timestamped, numbered entry to GlobalVariables.strLog instead of
 * rethrowing.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Deployment.Application;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
//
namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region draws
        /// <summary>
        /// Draws the gray overlay first, then the panel, then the text, so each layer lands on top
        /// of the one before it in call order.
        /// </summary>
        private void DrawErrorPanel()
        {
            try
            {
                //gray out
                spriteBatch.Draw(t2dGrayOpaque, recGrayOpaque, Color.White);
                //panel
                spriteBatch.Draw(t2dErrorPanel, recErrorPanel, Color.White);
                //text
                spriteBatch.DrawString(
                    fntWascoSans14,
                    strErrorText,
                    vc2ErrorText,
                    Color.White);
            }
            catch (Exception err)
            {
                // A failed draw is only logged; the frame continues without the panel.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4250] Draw error panel.  " + err.Message + System.Environment.NewLine;
            }
        }
        private void DrawIRPress()
        {
            try
            {
                // The counter advances once per call, so the indicator's lifetime is counted in
                // calls, not in time.
                intIRPressCount++;
                // Calls 1 to 6 draw the indicator; the 7th call draws nothing, resets the counter
                // and clears bolIRPress, ending the effect.
                if (intIRPressCount < 7)
                {
                    spriteBatch.Draw(t2dIRPress, recIRPress, Color.White);
                }
                else
                {
                    intIRPressCount = 0;
                    bolIRPress = false;
                }
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4260] Draw IRPress.  " + err.Message + System.Environment.NewLine;
            }
        }
        private void DrawInfoPanel()
        {
            try
            {
                //gray out
                spriteBatch.Draw(t2dGrayOpaque, recGrayOpaque, Color.White);
                //panel
                spriteBatch.Draw(t2dInfoPanel, recInfoPanel, Color.White);
                //text
                spriteBatch.DrawString(
                    fntWascoSans14,
                    strInfoText,
                    vc2InfoText,
                    Color.White);
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4260] Draw info panel.  " + err.Message + System.Environment.NewLine;
            }
        }
        private void DrawInputPanel(Texture2D _t2dInputPanel, Rectangle _recParent, Rectangle _recInputPanel)
        {
            try
            {
                // The input panel rectangle is relative to its parent. With parent (100,50) and
                // panel (10,20,80,30), it is drawn at (110,70) with size 80x30.
                spriteBatch.Draw(
                    _t2dInputPanel,
                    new Rectangle(_recParent.X + _recInputPanel.X, _recParent.Y + _recInputPanel.Y, _recInputPanel.Width, _recInputPanel.Height),
                    Color.White);
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4270] Draw input panel.  " + err.Message + System.Environment.NewLine;
            }
        }
        #endregion draws
        
        #region misc game
        private void PlaySound()
        {
            try
            {
                // When muted, nothing plays and the volume is left untouched.
                if (GlobalVariables.bolVolumeMute == false)
                {
                    // The volume is copied from the global setting on every play, so a changed
                    // volume takes effect on the next click.
                    sndClickInstance.Volume = GlobalVariables.fltVolume;
                    sndClickInstance.Play();
                }
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4280] Play sound.  " + err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Bakes the texture, stretched to the rectangle's size and tinted by the RGB bytes, into a
        /// new texture on a transparent background.
        /// </summary>
        private Texture2D RenderTargetColor(Texture2D _t2dTexture, Rectangle _recRectangle, byte _bytR, byte _bytG, byte _bytB, string _strLabel)
        {
            RenderTarget2D _rt2d = null;
            try
            {
                // The render target takes only the rectangle's width and height; its X and Y are
                // ignored.
                _rt2d = new RenderTarget2D(GraphicsDevice, 
                    _recRectangle.Width, 
                    _recRectangle.Height, 
                    1, 
                    SurfaceFormat.Color);
                // The current depth-stencil buffer is kept so it can be restored, and a temporary
                // one of the same size as the target is installed while drawing into it.
                DepthStencilBuffer dsbDefault = GraphicsDevice.DepthStencilBuffer;
                DepthStencilBuffer dsbTemp = new DepthStencilBuffer(GraphicsDevice, 
                    _recRectangle.Width, 
                    _recRectangle.Height, 
                    GraphicsDevice.DepthStencilBuffer.Format);
                GraphicsDevice.DepthStencilBuffer = dsbTemp;
                GraphicsDevice.SetRenderTarget(0, _rt2d);
                // The target is cleared to transparent so the texture's own alpha survives in the
                // result.
                GraphicsDevice.Clear(Color.TransparentBlack);
                spriteBatch.Begin();
                spriteBatch.Draw(_t2dTexture, new Rectangle(0, 0, _recRectangle.Width, _recRectangle.Height), new Color(_bytR, _bytG, _bytB));
                spriteBatch.End();
                // Restoring the buffer and resetting the target to null returns drawing to the
                // back buffer; skipping this would send later frame draws into the render target.
                GraphicsDevice.DepthStencilBuffer = dsbDefault;
                GraphicsDevice.SetRenderTarget(0, null);
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4290] Render target color.  " + err.Message + System.Environment.NewLine;
            }
            //
            if (_rt2d == null) return t2dTransparent; else return _rt2d.GetTexture();
        }
        /// <summary>
        /// Composes the texture onto a background cleared to the given RGBA colour. _intPosition
        /// picks the layout, and values other than 0 to 3 draw nothing, leaving only the
        /// background.
        /// </summary>
        private Texture2D RenderTargetImage(Texture2D _t2dTexture, Rectangle _recRectangle, int _intPosition, byte _bytR, byte _bytG, byte _bytB, byte _bytA, bool _bolOverlay, string _strLabel)
        {
            RenderTarget2D _rt2d = null;
            //
            try
            {
                _rt2d = new RenderTarget2D(GraphicsDevice, 
                    _recRectangle.Width, 
                    _recRectangle.Height, 
                    1, 
                    SurfaceFormat.Color);

                //apply render target
                DepthStencilBuffer dsbDefault = GraphicsDevice.DepthStencilBuffer;
                DepthStencilBuffer dsbTemp = new DepthStencilBuffer(GraphicsDevice, _recRectangle.Width, _recRectangle.Height, GraphicsDevice.DepthStencilBuffer.Format);
                GraphicsDevice.DepthStencilBuffer = dsbTemp;
                GraphicsDevice.SetRenderTarget(0, _rt2d);
                GraphicsDevice.Clear(new Color(_bytR, _bytG, _bytB, _bytA));
                spriteBatch.Begin();
                switch (_intPosition)
                {
                    case 0: //original size, top left
                        spriteBatch.Draw(_t2dTexture, new Rectangle(
                            0,
                            0,
                            _t2dTexture.Width,
                            _t2dTexture.Height), Color.White);
                        break;
                    case 1: //original size, middle
                        int _intX = 0;
                        // Centering applies per axis only when the texture is smaller. For a
                        // 200-wide rectangle and a 50-wide texture, X is (200-50)/2 = 75; a wider
                        // texture stays at X 0 and is clipped by the target.
                        if (_t2dTexture.Width < _recRectangle.Width) _intX = (_recRectangle.Width - _t2dTexture.Width) / 2;
                        int _intY = 0;
                        if (_t2dTexture.Height < _recRectangle.Height) _intY = (_recRectangle.Height - _t2dTexture.Height) / 2;
                        spriteBatch.Draw(_t2dTexture, new Rectangle(
                            _intX,
                            _intY,
                            _t2dTexture.Width,
                            _t2dTexture.Height), Color.White);
                        break;
                    case 2: //stretch to fit
                        spriteBatch.Draw(_t2dTexture, new Rectangle(0, 0, _recRectangle.Width, _recRectangle.Height), Color.White);
                        break;
                    case 3: //tile to fill
                        // The tile counts round up so the edge is covered. For a width of 200 and
                        // a 64-wide texture, 200/64 = 3.125 gives 4 columns, and the last one is
                        // clipped by the target.
                        double _dblLoopX = Math.Ceiling((double)_recRectangle.Width / (double)_t2dTexture.Width);
                        double _dblLoopY = Math.Ceiling((double)_recRectangle.Height / (double)_t2dTexture.Height);
                        for (int h = 0; h < _dblLoopX; h++)
                        {
                            for (int v = 0; v < _dblLoopY; v++)
                            {
                                spriteBatch.Draw(_t2dTexture, new Rectangle(
                                    h * _t2dTexture.Width,
                                    v * _t2dTexture.Height,
                                    _t2dTexture.Width,
                                    _t2dTexture.Height), Color.White);
                            }
                        }
                        break;
                }
                spriteBatch.End();
                GraphicsDevice.DepthStencilBuffer = dsbDefault;
                GraphicsDevice.SetRenderTarget(0, null);
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4300] Render target image.  " + err.Message + System.Environment.NewLine;
            }
            //
            if (_rt2d == null) return t2dTransparent; else return _rt2d.GetTexture();
        }
        /// <summary>
        /// Wraps text into lines that fit the box by measuring with the given font. It returns what
        /// was built before an error, or "" if _strText is null.
        /// </summary>
        private string FormatText(string _strText, int _intWidth, int _intHeight, SpriteFont fntFont)
        {
            string _strReturn = "";
            try
            {
                // Each input line is wrapped on its own, so existing line breaks are kept.
                string[] lines = _strText.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.None);
                foreach (string line in lines)
                {
                    string _strLn = "";
                    string[] words = line.Split(' ');
                    Vector2 size = new Vector2(0.0f, 0.0f);
                    foreach (string word in words)
                    {
                        // A word that would make the current line too long first flushes the line
                        // built so far, and the word then starts the next line.
                        if (fntFont.MeasureString(_strLn + word).Length() > _intWidth)
                        {
                            // This break only leaves the word loop for this input line. The
                            // partial line is then handled by the check below.
                            if (fntFont.MeasureString(_strReturn).Y > _intHeight)
                            {
                                break;
                            }
                            _strReturn = _strReturn + _strLn + Environment.NewLine;
                            _strLn = "";
                        }
                        // Every word keeps a trailing space, so output lines end with a space. An
                        // empty input line becomes a single space followed by a newline.
                        _strLn += word + ' ';
                    }
                    if (_strLn != "")
                    {
                        // The last partial line is added only while the text so far is shorter
                        // than _intHeight; otherwise the whole loop stops and later input lines
                        // are dropped.
                        if (fntFont.MeasureString(_strReturn).Y < _intHeight) _strReturn = _strReturn + _strLn + Environment.NewLine;
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4310] Format text.  " + err.Message + System.Environment.NewLine;
            }
            return _strReturn;
        }
        /// <summary>
        /// Recursively reads the digits of Num in base Divider and rebuilds them as digits in base
        /// Factor. For Num 10, Divider 8 and Factor 10, 10/8 gives q 1 and r 2; the call for 1
        /// returns 1, so the result is 1*10+2 = 12. A Divider of 0 throws, which is logged, and 0
        /// is returned.
        /// </summary>
        private uint HornerScheme(uint Num, uint Divider, uint Factor)
        {
            uint _uintReturn = 0;
            try
            {
                uint q;
                uint r;

                q = Num / Divider;
                r = Num % Divider;

                // The recursion stops when both quotient and remainder are zero, which yields 0 as
                // the base value.
                _uintReturn = q != 0 || r != 0 ? _uintReturn = HornerScheme(q, Divider, Factor) * Factor + r : _uintReturn = 0;
            }
            catch (Exception err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4320] horner scheme.  " + err.Message + System.Environment.NewLine;
            }
            return _uintReturn;
        }
        #endregion misc game

        public static int GWL_STYLE = -16;
        public static int WS_BORDER = 0x00800000;
        public static int WS_DLGFRAME = 0x00400000;
        /// <summary>
        /// Combining the two bits gives 0x00C00000, the Win32 caption style value.
        /// </summary>
        public static int WS_CAPTION = WS_BORDER | WS_DLGFRAME;
        public static bool bolResizeAll = true;
    }
}
