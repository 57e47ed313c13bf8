/*
 * Produces a thumbnail of an exact requested size from the texture that GFX.GetTexture returns for
 * a control id. An image that already fits is centered at its natural size. A larger image is
 * scaled down with its aspect ratio kept and then centered, so images are never enlarged. Any
 * failure is logged under code 1000 and returns the shared GlobalVariables.MyAlphaPD.bmpError
 * instead of a new bitmap.
 */
namespace NorleVo
{
    #region using
    using System;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using VCCpdData;
    using VCCpdGraphics;
    using System.Drawing.Drawing2D;
    #endregion using

    class ImageFormat
    {
        #region Create Imagethumbnail
        /// <summary>
        /// Returns a new bitmap of exactly _intWidth by _intHeight. Areas the image does not cover
        /// keep the new bitmap's initial transparent pixels.
        /// </summary>
        public Bitmap ImageThumbnail
        (
            int                     _intControlID,
            int                     _intWidth,
            int                     _intHeight
        )
        {
            #region Local Variables
            Image                   imgTarget;
            Bitmap                  bmpImage;
            Bitmap                  bmpTest;
            Graphics                grf                             = null;
            // These float copies are used for the aspect ratio maths and are then overwritten with
            // the fitted size, while the int parameters keep the canvas size.
            float                   fltWidth                        = (float)Convert.ToDouble(_intWidth);
            float                   fltHeight                       = (float)Convert.ToDouble(_intHeight);
            #endregion

            #region
            try
            {
                // The texture is copied into a new Bitmap keyed by the id as a string, for example
                // "12", and the copy is what gets scaled.
                imgTarget                                           = new Bitmap(GFX.GetTexture(_intControlID.ToString()));
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog                              = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1000] Create thumbnail (" + _intControlID + ".png).  "
                                                                                             + exc.Message
                                                                                             + System.Environment.NewLine;
                return GlobalVariables.MyAlphaPD.bmpError;
            }

            // Fitting includes equal sizes; for example, a 50x30 image in a 100x100 box is drawn
            // unscaled at (25,35).
            if (imgTarget.Width <= fltWidth && imgTarget.Height <= fltHeight)
            {
                try
                {
                    bmpImage                                        = new Bitmap(imgTarget, imgTarget.Width, imgTarget.Height);
                    bmpTest                                         = new Bitmap(_intWidth, _intHeight);
                    grf                                             = Graphics.FromImage(bmpTest);
                    grf.DrawImage(bmpImage, (_intWidth - bmpImage.Width) / 2, (_intHeight - bmpImage.Height) / 2, bmpImage.Width, bmpImage.Height);
                }
                catch (Exception exc)
                {
                    GlobalVariables.strLog                          = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1000] Create thumbnail (" + _intControlID + ".png).  "
                                                                                             + exc.Message
                                                                                             + System.Environment.NewLine;
                    return GlobalVariables.MyAlphaPD.bmpError;
                }
            }
            else
            {
                // The image is limited by whichever side overflows more. For a 100x100 box and a
                // 400x200 image, the image aspect of 2 is greater than 1, so the height becomes
                // 100/2 = 50 and the width stays 100. A 200x400 image instead gets width 100*0.5 =
                // 50.
                float   fltAspectControl                = fltWidth / fltHeight;
                float   fltAspectImage                  = (float)imgTarget.Width / (float)imgTarget.Height;
                if (fltAspectImage > fltAspectControl)
                {
                    fltHeight                           = fltWidth / fltAspectImage;
                    // Clamping to 1 keeps a zero dimension out of the Bitmap constructor; for
                    // example, a 1000x1 image in a 100x100 box would otherwise get a height of
                    // 0.1.
                    if (fltHeight < 1)
                        fltHeight                       = 1;
                }
                else
                {
                    fltWidth                            = fltHeight * fltAspectImage;
                    if (fltWidth < 1)
                        fltWidth                        = 1;
                }

                try
                {
                    // The cast truncates, so a fitted width of 66.67 becomes 66 pixels.
                    bmpImage                                        = new Bitmap(imgTarget, (int)fltWidth, (int)fltHeight);
                    bmpTest                                         = new Bitmap(_intWidth, _intHeight);
                    grf                                             = Graphics.FromImage(bmpTest);
                    // Integer division centers the image, so an odd leftover pixel falls on the
                    // right or bottom edge.
                    grf.DrawImage(bmpImage, (_intWidth - bmpImage.Width) / 2, (_intHeight - bmpImage.Height) / 2, bmpImage.Width, bmpImage.Height);
                }
                catch (Exception exc)
                {
                    GlobalVariables.strLog                          = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1000] Create thumbnail (" + _intControlID + ".png).  "
                                                                                             + exc.Message
                                                                                             + System.Environment.NewLine;
                    return GlobalVariables.MyAlphaPD.bmpError;
                }
            }

            // The source copy, the scaled copy and the Graphics object are released here; only
            // bmpTest is returned, and it belongs to the caller.
            imgTarget.Dispose();
            bmpImage.Dispose();
            grf.Dispose();
            return bmpTest;
            #endregion
        }
        #endregion Create Image thumbnail
    }
}
