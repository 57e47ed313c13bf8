/*
 * Hosts an XNA game loop that renders into a Windows Forms picture surface and lets the user
 * select and drag controls whose data lives in DataTables on GlobalVariables.MyAlphaPD. The
 * constructor routes device output and mouse input to the supplied handle and hides the XNA form,
 * and LoadContent loads the textures. Each Update tracks the surface size, turns mouse input into
 * selection and dragging by editing the rows' X and Y, swaps the panel background when flagged,
 * and rebuilds each control's rectangle from its row and the zoom. Draw paints the background, the
 * controls with highlights, then the tab strip. Failures are appended to GlobalVariables.strLog
 * instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using ButtonState = Microsoft.Xna.Framework.Input.ButtonState;

using VCCpdGraphics;
using System.IO;

namespace NorleVo
{
    /// <summary>
    /// This is the main class.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        // Transparency 2D texture.
        private Texture2D t2dTransparent;

        // Highlight 2D texture.
        private Texture2D t2dHighLight;

        // Panel tabs 2D textures and rectangular drawing dimension.
        private Texture2D t2dPanelTabsBackground;
        /// <summary>
        /// Recomputed on every Update by UpdatePanelTabs as a full-width band along the bottom of
        /// the surface, 50 pixels tall before zoom, so it follows both resizing and zoom changes
        /// without further bookkeeping.
        /// </summary>
        private Rectangle recPanelTabsBackground;

        /// <summary>
        /// UpdatePanelTabs reads this texture's Width to size the marker, so it must be loaded
        /// before the first Update; LoadTextures runs from LoadContent, which XNA calls before the
        /// loop starts. If loading it fails, the exception escapes LoadTextures, because its
        /// control loop is the only part with its own catch.
        /// </summary>
        private Texture2D t2dPanelTabsMarker;
        /// <summary>
        /// Horizontally centred inside recPanelTabsBackground, with the same top and height as the
        /// band and a width equal to the marker texture's width times the zoom.
        /// </summary>
        private Rectangle recPanelTabsMarker;

        // XNA main class.
        private GraphicsDeviceManager graphics;

        // SpriteBatch.
        private SpriteBatch spriteBatch;

        // Drawing surface handle.
        private IntPtr drawSurface;
        
        // Panel base 2D texture and rectangular drawing dimensions.
        private Texture2D t2dPanelHolder;

        /// <summary>
        /// Slot pattern used for every ControlID from 1 to 77: t2dN holds the texture loaded for
        /// ControlID N and recN holds where it is drawn. LoadTextures fills the textures, Update
        /// fills the rectangles through UpdateControl, and Draw pairs them in DrawControl. A
        /// ControlID outside 1 to 77 matches no case in any of the three switches, so it is
        /// silently neither loaded, positioned nor drawn.
        /// </summary>
        private Texture2D t2d1;
        /// <summary>
        /// Holds screen pixels after zoom and row Scale are applied. It stays at the default empty
        /// rectangle until the first Update that sees a row with this ControlID.
        /// </summary>
        private Rectangle rec1;

        private Texture2D t2d2;
        private Rectangle rec2;

        private Texture2D t2d3;
        private Rectangle rec3;

        private Texture2D t2d4;
        private Rectangle rec4;

        private Texture2D t2d5;
        private Rectangle rec5;

        private Texture2D t2d6;
        private Rectangle rec6;

        private Texture2D t2d7;
        private Rectangle rec7;

        private Texture2D t2d8;
        private Rectangle rec8;

        private Texture2D t2d9;
        private Rectangle rec9;

        private Texture2D t2d10;
        private Rectangle rec10;

        private Texture2D t2d11;
        private Rectangle rec11;

        private Texture2D t2d12;
        private Rectangle rec12;

        private Texture2D t2d13;
        private Rectangle rec13;

        private Texture2D t2d14;
        private Rectangle rec14;

        private Texture2D t2d15;
        private Rectangle rec15;

        private Texture2D t2d16;
        private Rectangle rec16;

        private Texture2D t2d17;
        private Rectangle rec17;

        private Texture2D t2d18;
        private Rectangle rec18;

        private Texture2D t2d19;
        private Rectangle rec19;

        private Texture2D t2d20;
        private Rectangle rec20;

        private Texture2D t2d21;
        private Rectangle rec21;

        private Texture2D t2d22;
        private Rectangle rec22;

        private Texture2D t2d23;
        private Rectangle rec23;

        private Texture2D t2d24;
        private Rectangle rec24;

        private Texture2D t2d25;
        private Rectangle rec25;

        private Texture2D t2d26;
        private Rectangle rec26;

        private Texture2D t2d27;
        private Rectangle rec27;

        private Texture2D t2d28;
        private Rectangle rec28;

        private Texture2D t2d29;
        private Rectangle rec29;

        private Texture2D t2d30;
        private Rectangle rec30;

        private Texture2D t2d31;
        private Rectangle rec31;

        private Texture2D t2d32;
        private Rectangle rec32;

        private Texture2D t2d33;
        private Rectangle rec33;

        private Texture2D t2d34;
        private Rectangle rec34;

        private Texture2D t2d35;
        private Rectangle rec35;

        private Texture2D t2d36;
        private Rectangle rec36;

        private Texture2D t2d37;
        private Rectangle rec37;

        private Texture2D t2d38;
        private Rectangle rec38;

        private Texture2D t2d39;
        private Rectangle rec39;

        private Texture2D t2d40;
        private Rectangle rec40;

        private Texture2D t2d41;
        private Rectangle rec41;

        private Texture2D t2d42;
        private Rectangle rec42;

        private Texture2D t2d43;
        private Rectangle rec43;

        private Texture2D t2d44;
        private Rectangle rec44;

        private Texture2D t2d45;
        private Rectangle rec45;

        private Texture2D t2d46;
        private Rectangle rec46;

        private Texture2D t2d47;
        private Rectangle rec47;

        private Texture2D t2d48;
        private Rectangle rec48;

        private Texture2D t2d49;
        private Rectangle rec49;

        private Texture2D t2d50;
        private Rectangle rec50;

        private Texture2D t2d51;
        private Rectangle rec51;

        private Texture2D t2d52;
        private Rectangle rec52;

        private Texture2D t2d53;
        private Rectangle rec53;

        private Texture2D t2d54;
        private Rectangle rec54;

        private Texture2D t2d55;
        private Rectangle rec55;

        private Texture2D t2d56;
        private Rectangle rec56;

        private Texture2D t2d57;
        private Rectangle rec57;

        private Texture2D t2d58;
        private Rectangle rec58;

        private Texture2D t2d59;
        private Rectangle rec59;

        private Texture2D t2d60;
        private Rectangle rec60;

        private Texture2D t2d61;
        private Rectangle rec61;

        private Texture2D t2d62;
        private Rectangle rec62;

        private Texture2D t2d63;
        private Rectangle rec63;

        private Texture2D t2d64;
        private Rectangle rec64;

        private Texture2D t2d65;
        private Rectangle rec65;

        private Texture2D t2d66;
        private Rectangle rec66;

        private Texture2D t2d67;
        private Rectangle rec67;

        private Texture2D t2d68;
        private Rectangle rec68;

        private Texture2D t2d69;
        private Rectangle rec69;

        private Texture2D t2d70;
        private Rectangle rec70;

        private Texture2D t2d71;
        private Rectangle rec71;

        private Texture2D t2d72;
        private Rectangle rec72;

        private Texture2D t2d73;
        private Rectangle rec73;

        private Texture2D t2d74;
        private Rectangle rec74;

        private Texture2D t2d75;
        private Rectangle rec75;

        private Texture2D t2d76;
        private Rectangle rec76;

        private Texture2D t2d77;
        /// <summary>
        /// Last slot; a new ControlID needs a new field pair here plus a matching case in the
        /// Update, Draw and LoadTextures switches, or it is skipped everywhere.
        /// </summary>
        private Rectangle rec77;


        // Mouse State for current and previous mouse pointer.
        private MouseState mstCurrent;
        /// <summary>
        /// Copied from mstCurrent at the end of every Update, so comparing the two tells a fresh
        /// press (released last frame, pressed now) from a held button (pressed in both frames).
        /// That difference decides between MouseClick and MouseClickContinue.
        /// </summary>
        private MouseState mstPrevious;

        // Picture surface width and height.
        private int intPicSurfaceWidth = 0;
        /// <summary>
        /// Together with intPicSurfaceWidth this caches the size last applied to the back buffer;
        /// Update compares it with picSurface each frame to detect a resize. UpdatePanelTabs also
        /// uses the height to pin the tab band to the bottom edge.
        /// </summary>
        private int intPicSurfaceHeight = 0;


        // Mouse click continue process variables.
        public bool bolMouseClickContinue = false;
        /// <summary>
        /// Drag anchors captured by MouseClick when a control is hit. The mouse start values are in
        /// zoomed screen pixels as reported by Mouse.GetState, while the control start values are
        /// the row's unzoomed X and Y. MouseClickContinue needs both sets to convert mouse movement
        /// into a row offset. bolMouseClickContinue, which gates the drag, is public, so code
        /// outside this class can also read or clear it.
        /// </summary>
        private int intMouseXStart = 0;
        private int intMouseYStart = 0;
        /// <summary>
        /// Row X and Y at the moment of the grab. Dragging adds the mouse delta to these fixed
        /// values rather than to the row's current values, so rounding does not build up over many
        /// frames.
        /// </summary>
        private int intControlStartX = 0;
        private int intControlStartY = 0;


        /// <summary>
        /// Game1 constructor.
        /// </summary>
        /// <param name="drawSurface">This is the picture surface handle for this instance. -IntPtr</param>
        public Game1(IntPtr drawSurface)
        {
            // The GraphicsDeviceManager is created in the constructor so it is registered with the
            // game before the device exists; the PreparingDeviceSettings handler attached below
            // depends on that timing to redirect output.
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            // Set the drawing surface.
            this.drawSurface = drawSurface;

            // Link to the mouse input.
            Mouse.WindowHandle = drawSurface;


            // Event handlers.
            graphics.PreparingDeviceSettings +=
                new EventHandler<PreparingDeviceSettingsEventArgs>(graphics_PreparingDeviceSettings);
            // The XNA framework still creates its own form. This handler hides that form whenever
            // it becomes visible, so the only visible output is the picture surface whose handle
            // was passed in.
            Control.FromHandle(Window.Handle).VisibleChanged +=
                new EventHandler(Game1_VisibleChanged);


            // Set the drawing surface width and height.
            graphics.PreferredBackBufferWidth = GlobalVariables.MyAlphaPD.picSurface.Width;
            // The back buffer starts at the picture surface's size, so one buffer pixel maps to
            // one surface pixel and the mouse coordinates line up with the drawing coordinates.
            graphics.PreferredBackBufferHeight = GlobalVariables.MyAlphaPD.picSurface.Height;

            // Cached so that the first Update does not see a spurious size change and reset the
            // device for nothing.
            intPicSurfaceWidth = GlobalVariables.MyAlphaPD.picSurface.Width;
            intPicSurfaceHeight = GlobalVariables.MyAlphaPD.picSurface.Height;
        }

        /// <summary>
        /// Graphics device preparing device setting event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void graphics_PreparingDeviceSettings(object sender, PreparingDeviceSettingsEventArgs e)
        {
            // Runs whenever the device is being created or reset, including after ApplyChanges in
            // Update. Replacing DeviceWindowHandle makes presentation target the picture surface
            // rather than the hidden XNA window, so it has to be repeated on every reset and stays
            // attached for the game's lifetime.
            e.GraphicsDeviceInformation.PresentationParameters.DeviceWindowHandle = drawSurface;
        }

        /// <summary>
        /// Game1 visible changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Game1_VisibleChanged(object sender, EventArgs e)
        {
            // Hide the XNA generated form.
            if (Control.FromHandle(Window.Handle).Visible)
                Control.FromHandle(Window.Handle).Visible = false;
        }

        /// <summary>
        /// Intialize.  Allows the game to perform any initialization it needs to before starting to run.  This is where it can query for any required services and load any non-graphic related content.  Calling base.Initialize will enumerate through any components and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Game.Initialize calls LoadContent, so by the time the global reference is published
            // below, the SpriteBatch and all textures are already loaded.
            base.Initialize();

            // Set global reference to game1.
            GlobalVariables.MyGame1 = this;
        }

        /// <summary>
        /// Load content.  LoadContent will be called once per game and is the place to load all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);


            // ** Load textures. **
            LoadTextures();
        }

        /// <summary>
        /// Unload.  UnloadContent will be called once per game and is the place to unload all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }


        /// <summary>
        /// Update.  Allows the game to run logic such as updating the world, checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime"></param>
        protected override void Update(GameTime gameTime)
        {
            // Allows the game to exit.
            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                this.Exit();


            // ** Update Graphics. **


            // Check the width and height of the drawing surface.
            if (intPicSurfaceWidth != GlobalVariables.MyAlphaPD.picSurface.Width ||
                intPicSurfaceHeight != GlobalVariables.MyAlphaPD.picSurface.Height)
            {
                // Set the drawing surface width and height.
                graphics.PreferredBackBufferWidth = GlobalVariables.MyAlphaPD.picSurface.Width;
                // When picSurface has been resized, the new size is copied into the preferred
                // buffer size. Example: a surface resized from 800x600 to 1024x768 differs from
                // the cached values, so this block runs once; on the next frame they match again
                // and it is skipped.
                graphics.PreferredBackBufferHeight = GlobalVariables.MyAlphaPD.picSurface.Height;

                // Updating the cache before ApplyChanges means a failed ApplyChanges is not
                // retried on later frames, because the sizes already compare equal.
                intPicSurfaceWidth = GlobalVariables.MyAlphaPD.picSurface.Width;
                // The new height also moves the tab band, since UpdatePanelTabs later in this same
                // Update anchors it to intPicSurfaceHeight.
                intPicSurfaceHeight = GlobalVariables.MyAlphaPD.picSurface.Height;

                // Apply screen change.
                graphics.ApplyChanges();

                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [INFO] [860] Screen size change.  Width = " +
                    intPicSurfaceWidth + "|Height = " + intPicSurfaceHeight + System.Environment.NewLine;
            }



            // Mouse state start.  Get the current mouse state.
            mstCurrent = Mouse.GetState();

            // Right mouse click.
            if (GlobalVariables.MyAlphaPD.bolRightClick)
                RightClick(mstCurrent.X, mstCurrent.Y);
            // Mouse click.
            else if (mstCurrent.LeftButton == ButtonState.Pressed &&
                mstPrevious.LeftButton == ButtonState.Released &&
                !GlobalVariables.MyAlphaPD.bolDisableMouseClick)
                    MouseClick(mstCurrent.X, mstCurrent.Y);
            // Mouse click continue.
            else if (mstCurrent.LeftButton == ButtonState.Pressed &&
                mstPrevious.LeftButton == ButtonState.Pressed &&
                bolMouseClickContinue &&
                !GlobalVariables.MyAlphaPD.bolDisableMouseClick)
                    MouseClickContinue(mstCurrent.X, mstCurrent.Y,
                    gameTime.ElapsedGameTime);


            // Change the panel.
            if (GlobalVariables.MyAlphaPD.bolPanelChange)
            {
                // The change flag is cleared inside the try before the lookup, so a missing row or
                // an undecodable image is logged once instead of being retried on every frame. On
                // any failure t2dPanelHolder keeps the texture it already had.
                try
                {
                    // Log.
                    GlobalVariables.strLog = GlobalVariables.strLog +
                        System.DateTime.Now + "  [INFO] [870] Change panel background.  PanelID = " +
                        GlobalVariables.MyAlphaPD.intPanelID + System.Environment.NewLine;


                    // Reset change flag.
                    GlobalVariables.MyAlphaPD.bolPanelChange = false;

                    // Get reference to panel image.
                    DataRow[] drPanel = GlobalVariables.MyAlphaPD.dtaPanel.Select("[Tag] = " +
                        GlobalVariables.MyAlphaPD.intPanelID, "", DataViewRowState.CurrentRows);

                    // Only the first row whose Tag equals intPanelID is used; further matches are
                    // ignored. With no match the old background stays in place and a UDO entry is
                    // logged.
                    if (drPanel.Length > 0)
                    {
                        // A null Image column falls back to the texture loaded under the
                        // "Transparent" key, so a panel without an image still has a valid texture
                        // for DrawPanel.
                        if (System.DBNull.Value.Equals(drPanel[0]["Image"]))
                            t2dPanelHolder = t2dTransparent;
                        else
                        {
                            // The cell is cast to byte[]; any other content raises
                            // InvalidCastException, which the catch below logs as an ERROR entry.
                            MemoryStream msPanel = new System.IO.MemoryStream((byte[])drPanel[0]["Image"]);
                            // The decoded texture keeps its own pixel size; DrawPanel later scales
                            // that size by the zoom rather than stretching it to the surface.
                            t2dPanelHolder = Texture2D.FromFile(GraphicsDevice, msPanel);
                        }
                    }
                    else
                    {
                        // ** User defined error. **

                        // Log.
                        GlobalVariables.strLog = GlobalVariables.strLog +
                            System.DateTime.Now + "  [UDO] [870] Change panel background.  PanelID = " +
                            GlobalVariables.MyAlphaPD.intPanelID + System.Environment.NewLine;
                    }
                }
                catch (Exception exp)
                {
                    // Log.
                    GlobalVariables.strLog = GlobalVariables.strLog +
                        System.DateTime.Now + "  [ERROR] [870] Change panel background.  " +
                        exp.Message + System.Environment.NewLine;
                }
            }


            // Update controls.
            try
            {
                // Runs after the mouse handling, so a row X or Y moved by MouseClickContinue in
                // this frame is turned into a rectangle before Draw, and the drag shows without a
                // one-frame lag. The single try covers the whole loop, so one bad row stops the
                // rectangles of every later row for this frame.
                for (int i = 0; i < GlobalVariables.MyAlphaPD.drActiveControls.Length; i++)
                {
                    // The cast unboxes the cell and needs an Int32 value; another numeric type or
                    // DBNull throws InvalidCastException and ends the loop for this frame.
                    switch ((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["ControlID"])
                    {
                        // Passing the field by ref lets UpdateControl write straight into the
                        // stored rectangle. If two active rows share a ControlID they write the
                        // same field and the later row wins.
                        case 1:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec1);
                            break;
                        case 2:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec2);
                            break;
                        case 3:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec3);
                            break;
                        case 4:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec4);
                            break;
                        case 5:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec5);
                            break;
                        case 6:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec6);
                            break;
                        case 7:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec7);
                            break;
                        case 8:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec8);
                            break;
                        case 9:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec9);
                            break;
                        case 10:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec10);
                            break;
                        case 11:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec11);
                            break;
                        case 12:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec12);
                            break;
                        case 13:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec13);
                            break;
                        case 14:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec14);
                            break;
                        case 15:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec15);
                            break;
                        case 16:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec16);
                            break;
                        case 17:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec17);
                            break;
                        case 18:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec18);
                            break;
                        case 19:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec19);
                            break;
                        case 20:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec20);
                            break;
                        case 21:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec21);
                            break;
                        case 22:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec22);
                            break;
                        case 23:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec23);
                            break;
                        case 24:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec24);
                            break;
                        case 25:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec25);
                            break;
                        case 26:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec26);
                            break;
                        case 27:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec27);
                            break;
                        case 28:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec28);
                            break;
                        case 29:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec29);
                            break;
                        case 30:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec30);
                            break;
                        case 31:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec31);
                            break;
                        case 32:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec32);
                            break;
                        case 33:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec33);
                            break;
                        case 34:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec34);
                            break;
                        case 35:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec35);
                            break;
                        case 36:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec36);
                            break;
                        case 37:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec37);
                            break;
                        case 38:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec38);
                            break;
                        case 39:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec39);
                            break;
                        case 40:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec40);
                            break;
                        case 41:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec41);
                            break;
                        case 42:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec42);
                            break;
                        case 43:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec43);
                            break;
                        case 44:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec44);
                            break;
                        case 45:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec45);
                            break;
                        case 46:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec46);
                            break;
                        case 47:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec47);
                            break;
                        case 48:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec48);
                            break;
                        case 49:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec49);
                            break;
                        case 50:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec50);
                            break;
                        case 51:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec51);
                            break;
                        case 52:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec52);
                            break;
                        case 53:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec53);
                            break;
                        case 54:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec54);
                            break;
                        case 55:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec55);
                            break;
                        case 56:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec56);
                            break;
                        case 57:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec57);
                            break;
                        case 58:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec58);
                            break;
                        case 59:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec59);
                            break;
                        case 60:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec60);
                            break;
                        case 61:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec61);
                            break;
                        case 62:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec62);
                            break;
                        case 63:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec63);
                            break;
                        case 64:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec64);
                            break;
                        case 65:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec65);
                            break;
                        case 66:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec66);
                            break;
                        case 67:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec67);
                            break;
                        case 68:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec68);
                            break;
                        case 69:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec69);
                            break;
                        case 70:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec70);
                            break;
                        case 71:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec71);
                            break;
                        case 72:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec72);
                            break;
                        case 73:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec73);
                            break;
                        case 74:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec74);
                            break;
                        case 75:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec75);
                            break;
                        case 76:
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec76);
                            break;
                        case 77:
                            // Each case follows the same pattern; any ControlID without a case
                            // leaves no rectangle and its row is skipped without a log entry.
                            UpdateControl(GlobalVariables.MyAlphaPD.drActiveControls[i], ref rec77);
                            break;
                    }


                    // UI.
                    if ((bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"])
                    {
                        // This assignment repeats on every frame while a row is marked Selected.
                        // If several rows are selected, the last one in the array decides the
                        // final value.
                        GlobalVariables.MyAlphaPD.ControlIDProperty =
                            (int)GlobalVariables.MyAlphaPD.drActiveControls[i]["ControlID"];
                    }
                }
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [880] Update.  " +
                    exp.Message + System.Environment.NewLine;
            }


            // Panel tabs.
            UpdatePanelTabs();


            // Mouse state end.
            mstPrevious = mstCurrent;


            // Called last so that game components see the state left by this frame's input and
            // layout work.
            base.Update(gameTime);
        }

        /// <summary>
        /// Draw.  This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime"></param>
        protected override void Draw(GameTime gameTime)
        {
            // Clear the GraphicsDevice with black color.
            GraphicsDevice.Clear(Color.Black);


            // Begin drawing.
            spriteBatch.Begin();


            // Panel.
            DrawPanel();


            // Controls.
            try
            {
                // Rows are drawn in array order, so a later row paints over an earlier one where
                // they overlap. MouseClick and RightClick scan this same array backwards, which
                // makes a click pick the control drawn on top.
                for (int i = 0; i < GlobalVariables.MyAlphaPD.drActiveControls.Length; i++)
                {
                    // Same ControlID to slot mapping as in Update; a control is drawn with
                    // whatever rectangle Update last computed for its slot.
                    switch ((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["ControlID"])
                    {
                        // The Selected cell is cast to bool, so DBNull or a non-boolean value
                        // throws and stops drawing the remaining controls for this frame; the
                        // catch below logs it.
                        case 1:
                            DrawControl(t2d1, rec1,(bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 2:
                            DrawControl(t2d2, rec2, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 3:
                            DrawControl(t2d3, rec3, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 4:
                            DrawControl(t2d4, rec4, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 5:
                            DrawControl(t2d5, rec5, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 6:
                            DrawControl(t2d6, rec6, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 7:
                            DrawControl(t2d7, rec7, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 8:
                            DrawControl(t2d8, rec8, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 9:
                            DrawControl(t2d9, rec9, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 10:
                            DrawControl(t2d10, rec10, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 11:
                            DrawControl(t2d11, rec11, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 12:
                            DrawControl(t2d12, rec12, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 13:
                            DrawControl(t2d13, rec13, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 14:
                            DrawControl(t2d14, rec14, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 15:
                            DrawControl(t2d15, rec15, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 16:
                            DrawControl(t2d16, rec16, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 17:
                            DrawControl(t2d17, rec17, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 18:
                            DrawControl(t2d18, rec18, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 19:
                            DrawControl(t2d19, rec19, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 20:
                            DrawControl(t2d20, rec20, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 21:
                            DrawControl(t2d21, rec21, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 22:
                            DrawControl(t2d22, rec22, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 23:
                            DrawControl(t2d23, rec23, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 24:
                            DrawControl(t2d24, rec24, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 25:
                            DrawControl(t2d25, rec25, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 26:
                            DrawControl(t2d26, rec26, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 27:
                            DrawControl(t2d27, rec27, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 28:
                            DrawControl(t2d28, rec28, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 29:
                            DrawControl(t2d29, rec29, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 30:
                            DrawControl(t2d30, rec30, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 31:
                            DrawControl(t2d31, rec31, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 32:
                            DrawControl(t2d32, rec32, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 33:
                            DrawControl(t2d33, rec33, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 34:
                            DrawControl(t2d34, rec34, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 35:
                            DrawControl(t2d35, rec35, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 36:
                            DrawControl(t2d36, rec36, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 37:
                            DrawControl(t2d37, rec37, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 38:
                            DrawControl(t2d38, rec38, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 39:
                            DrawControl(t2d39, rec39, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 40:
                            DrawControl(t2d40, rec40, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 41:
                            DrawControl(t2d41, rec41, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 42:
                            DrawControl(t2d42, rec42, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 43:
                            DrawControl(t2d43, rec43, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 44:
                            DrawControl(t2d44, rec44, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 45:
                            DrawControl(t2d45, rec45, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 46:
                            DrawControl(t2d46, rec46, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 47:
                            DrawControl(t2d47, rec47, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 48:
                            DrawControl(t2d48, rec48, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 49:
                            DrawControl(t2d49, rec49, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 50:
                            DrawControl(t2d50, rec50, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 51:
                            DrawControl(t2d51, rec51, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 52:
                            DrawControl(t2d52, rec52, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 53:
                            DrawControl(t2d53, rec53, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 54:
                            DrawControl(t2d54, rec54, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 55:
                            DrawControl(t2d55, rec55, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 56:
                            DrawControl(t2d56, rec56, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 57:
                            DrawControl(t2d57, rec57, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 58:
                            DrawControl(t2d58, rec58, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 59:
                            DrawControl(t2d59, rec59, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 60:
                            DrawControl(t2d60, rec60, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 61:
                            DrawControl(t2d61, rec61, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 62:
                            DrawControl(t2d62, rec62, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 63:
                            DrawControl(t2d63, rec63, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 64:
                            DrawControl(t2d64, rec64, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 65:
                            DrawControl(t2d65, rec65, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 66:
                            DrawControl(t2d66, rec66, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 67:
                            DrawControl(t2d67, rec67, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 68:
                            DrawControl(t2d68, rec68, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 69:
                            DrawControl(t2d69, rec69, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 70:
                            DrawControl(t2d70, rec70, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 71:
                            DrawControl(t2d71, rec71, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 72:
                            DrawControl(t2d72, rec72, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 73:
                            DrawControl(t2d73, rec73, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 74:
                            DrawControl(t2d74, rec74, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 75:
                            DrawControl(t2d75, rec75, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 76:
                            DrawControl(t2d76, rec76, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            break;
                        case 77:
                            DrawControl(t2d77, rec77, (bool)GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"]);
                            // The tab strip, drawn after this switch, comes later in the same
                            // batch, so it always covers controls that reach into the bottom band.
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [890] Draw.  " +
                    exp.Message + System.Environment.NewLine;
            }


            // Panel tabs.
            DrawPanelTabs();


            // Stop drawing.
            spriteBatch.End();

            // Called after spriteBatch.End, so the batch is already flushed before any game
            // components draw.
            base.Draw(gameTime);
        }

        /// <summary>
        /// Load textures.
        /// </summary>
        private void LoadTextures()
        {
            // Log.
            GlobalVariables.strLog = GlobalVariables.strLog +
                System.DateTime.Now + "  [INFO] [900] Load textures." + System.Environment.NewLine;


            // ** Load textures. **


            // Load panel highligt from file.
            t2dHighLight = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("HighLight"));


            // Load panel tabs background from file (VCCpdGraphics).
            t2dPanelTabsBackground = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("PanelTabsBackground"));
            // The marker is loaded together with its background here because UpdatePanelTabs, from
            // the first Update on, reads the marker's Width.
            t2dPanelTabsMarker = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("PanelTabsMarker"));


            // Load transparent image from file.
            t2dTransparent = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("Transparent"));

            // Initial panel.
            t2dPanelHolder = t2dTransparent;


            // Active controls.
            for (int i = 0; i < GlobalVariables.MyAlphaPD.dtaGraphics.Rows.Count; i++)
            {
                // Load the control texture.
                try
                {
                    // Goes through every row of dtaGraphics, not only the active panel's controls,
                    // so each texture is loaded once at startup. The try sits inside the loop, so
                    // a row that fails is logged and the remaining rows still load; that slot then
                    // keeps a null texture.
                    switch ((int)GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])
                    {
                        case 1:
                            // The texture key is the ControlID as text, for example 12 becomes
                            // "12". A later row with the same ControlID loads again and replaces
                            // the earlier texture.
                            t2d1 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 2:
                            t2d2 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 3:
                            t2d3 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 4:
                            t2d4 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 5:
                            t2d5 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 6:
                            t2d6 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 7:
                            t2d7 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 8:
                            t2d8 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 9:
                            t2d9 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 10:
                            t2d10 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 11:
                            t2d11 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 12:
                            t2d12 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 13:
                            t2d13 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 14:
                            t2d14 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 15:
                            t2d15 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 16:
                            t2d16 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 17:
                            t2d17 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 18:
                            t2d18 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 19:
                            t2d19 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 20:
                            t2d20 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 21:
                            t2d21 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 22:
                            t2d22 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 23:
                            t2d23 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 24:
                            t2d24 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 25:
                            t2d25 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 26:
                            t2d26 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 27:
                            t2d27 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 28:
                            t2d28 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 29:
                            t2d29 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 30:
                            t2d30 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 31:
                            t2d31 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 32:
                            t2d32 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 33:
                            t2d33 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 34:
                            t2d34 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 35:
                            t2d35 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 36:
                            t2d36 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 37:
                            t2d37 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 38:
                            t2d38 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 39:
                            t2d39 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 40:
                            t2d40 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 41:
                            t2d41 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 42:
                            t2d42 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 43:
                            t2d43 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 44:
                            t2d44 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 45:
                            t2d45 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 46:
                            t2d46 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 47:
                            t2d47 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 48:
                            t2d48 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 49:
                            t2d49 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 50:
                            t2d50 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 51:
                            t2d51 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 52:
                            t2d52 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 53:
                            t2d53 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 54:
                            t2d54 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 55:
                            t2d55 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 56:
                            t2d56 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 57:
                            t2d57 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 58:
                            t2d58 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 59:
                            t2d59 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 60:
                            t2d60 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 61:
                            t2d61 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 62:
                            t2d62 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 63:
                            t2d63 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 64:
                            t2d64 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 65:
                            t2d65 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 66:
                            t2d66 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 67:
                            t2d67 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 68:
                            t2d68 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 69:
                            t2d69 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 70:
                            t2d70 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 71:
                            t2d71 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 72:
                            t2d72 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 73:
                            t2d73 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 74:
                            t2d74 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 75:
                            t2d75 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 76:
                            t2d76 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            break;
                        case 77:
                            t2d77 = Texture2D.FromFile(GraphicsDevice,
                                GFX.GetTexture(
                                Convert.ToString(GlobalVariables.MyAlphaPD.dtaGraphics.Rows[i]["ControlID"])));
                            // Slot 77 ends the switch; rows with any other ControlID load nothing
                            // and raise no log entry.
                            break;
                    }
                }
                catch (Exception exp)
                {
                    // Log.
                    GlobalVariables.strLog = GlobalVariables.strLog +
                        System.DateTime.Now + "  [ERROR] [900] Load textures.  " +
                        exp.Message + System.Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// Update control dimensions.
        /// </summary>
        /// <param name="_dr"></param>
        /// <param name="_rec"></param>
        private void UpdateControl(DataRow _dr, ref Rectangle _rec)
        {
            // Converts a row's stored position and size into screen pixels. Position is scaled
            // only by the zoom, and size by the row's Scale times the zoom. Example: X=100, Y=40,
            // Width=64, Height=32, Scale=1.5, zoom 0.5 gives the rectangle (50, 20, 48, 24).
            // Because the rectangle is written through ref field by field, a failure midway leaves
            // the earlier fields already updated.
            try
            {
                // Convert.ToInt32 rounds to the nearest integer, sending a .5 to the even
                // neighbour: X=5 at zoom 0.5 is 2.5, which becomes 2, while X=7 gives 3.5, which
                // becomes 4.
                _rec.X = Convert.ToInt32((int)_dr["X"] * GlobalVariables.MyAlphaPD.fltZoomScale);
                // The cast requires Y to hold a boxed Int32; anything else throws before the width
                // and height are touched, while the X just written remains.
                _rec.Y = Convert.ToInt32((int)_dr["Y"] * GlobalVariables.MyAlphaPD.fltZoomScale);

                // The Scale cell must hold a boxed float; a double or DBNull throws
                // InvalidCastException, and the rectangle keeps its new X and Y with its old size.
                _rec.Width = Convert.ToInt32((int)_dr["Width"] *
                    (float)_dr["Scale"] *
                    GlobalVariables.MyAlphaPD.fltZoomScale);
                // Same product as the width, so Scale resizes a control uniformly in both
                // directions.
                _rec.Height = Convert.ToInt32((int)_dr["Height"] *
                    (float)_dr["Scale"] *
                    GlobalVariables.MyAlphaPD.fltZoomScale);
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [910] Update control.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Update panel tabs.
        /// </summary>
        private void UpdatePanelTabs()
        {
            // Rebuilt on every frame, so both rectangles follow resizes and zoom changes without
            // extra state.
            try
            {
                // Example: zoom 0.8 gives a band 40 pixels tall; on an 800x600 surface the
                // background rectangle becomes (0, 560, 800, 40).
                int panelTabsHeight = Convert.ToInt32(50 * GlobalVariables.MyAlphaPD.fltZoomScale);
                recPanelTabsBackground = new Rectangle(0, intPicSurfaceHeight - panelTabsHeight,
                    intPicSurfaceWidth, panelTabsHeight);

                // Continuing the example, a marker texture 200 pixels wide becomes 160 wide at
                // zoom 0.8, and its left edge is (800 - 160) / 2 = 320, which centres it in the
                // band.
                recPanelTabsMarker = new Rectangle(
                    Convert.ToInt32((recPanelTabsBackground.Width - t2dPanelTabsMarker.Width *
                    GlobalVariables.MyAlphaPD.fltZoomScale) / 2),
                    recPanelTabsBackground.Y,
                    Convert.ToInt32(t2dPanelTabsMarker.Width *
                    GlobalVariables.MyAlphaPD.fltZoomScale),
                    recPanelTabsBackground.Height
                    );
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [920] Update panel tabs.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draw panel.
        /// </summary>
        private void DrawPanel()
        {
            // The panel is drawn at the surface origin at its own size times the zoom, not
            // stretched to the surface. Example: a 1000x700 image at zoom 0.5 covers (0, 0, 500,
            // 350); the rest keeps the black clear colour from Draw.
            try
            {
                spriteBatch.Draw(t2dPanelHolder,
                    new Rectangle(0, 0, Convert.ToInt32(t2dPanelHolder.Width * GlobalVariables.MyAlphaPD.fltZoomScale),
                    Convert.ToInt32(t2dPanelHolder.Height * GlobalVariables.MyAlphaPD.fltZoomScale)), Color.White);
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [930] Draw panel.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draw control.
        /// </summary>
        /// <param name="_t2d"></param>
        /// <param name="_rec"></param>
        /// <param name="_bolSelected"></param>
        private void DrawControl(Texture2D _t2d, Rectangle _rec, bool _bolSelected)
        {
            // The highlight texture is stretched over the same rectangle after the control, so it
            // overlays it. If the slot's texture is null the first Draw throws, the catch logs it,
            // and no highlight is drawn for that frame.
            try
            {
                // Draw the control.
                spriteBatch.Draw(_t2d, _rec, Color.White);

                // Draw highlight.
                if (_bolSelected)
                    spriteBatch.Draw(t2dHighLight, _rec, Color.White);
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [940] Draw control.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draw panel tabs.
        /// </summary>
        private void DrawPanelTabs()
        {
            try
            {
                // The background goes first so that the marker, drawn next in the same batch,
                // appears on top of it.
                spriteBatch.Draw(t2dPanelTabsBackground, recPanelTabsBackground, Color.White);
                // Both tab rectangles come from UpdatePanelTabs; drawn at the end of Draw, the
                // strip covers anything in the bottom band.
                spriteBatch.Draw(t2dPanelTabsMarker, recPanelTabsMarker, Color.White);
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [950] Draw panel tabs.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Mouse click event.
        /// </summary>
        /// <param name="_intMouseX"></param>
        /// <param name="_intMouseY"></param>
        private void MouseClick(int _intMouseX, int _intMouseY)
        {
            // Handles a fresh left press. The mouse position plus picSurface.Location must lie
            // within 0 to pnlSurface's width and height, bounds included. Example: with picSurface
            // at (-200, 0), a click at x=150 sums to -50 and is ignored. Otherwise the previous
            // selection is cleared and the topmost control under the pointer is selected and
            // anchored for dragging.
            try
            {
                // Cleared before any test, so a press outside the bounds, on empty space, or one
                // that throws ends any earlier drag.
                bolMouseClickContinue = false;


                // Check the limitation of the drawing surface.
                if (_intMouseX + GlobalVariables.MyAlphaPD.picSurface.Location.X < 0 ||
                    _intMouseX + GlobalVariables.MyAlphaPD.picSurface.Location.X > GlobalVariables.MyAlphaPD.pnlSurface.Width ||
                    _intMouseY + GlobalVariables.MyAlphaPD.picSurface.Location.Y < 0 ||
                    _intMouseY + GlobalVariables.MyAlphaPD.picSurface.Location.Y > GlobalVariables.MyAlphaPD.pnlSurface.Height)
                {
                    // Nothing at all.
                }
                else
                {
                    // Deselect last selected control.
                    DataRow[] drLastControl = GlobalVariables.MyAlphaPD.dtaActiveControls.Select(
                        "[ControlID] = " + GlobalVariables.MyAlphaPD.intControlIDProperty +
                        " And [PanelID] = " + GlobalVariables.MyAlphaPD.intPanelID,
                        "", DataViewRowState.CurrentRows);
                    // The previous selection is found in dtaActiveControls by intControlIDProperty
                    // and the current intPanelID; only the first match is cleared, and nothing
                    // happens when none exists.
                    if (drLastControl.Length > 0)
                        drLastControl[0]["Selected"] = false;


                    // Reset Control Id property.
                    GlobalVariables.MyAlphaPD.ControlIDProperty = 0;


                    // Backward reading the active control DataRow[].
                    for (int i = GlobalVariables.MyAlphaPD.drActiveControls.Length - 1; i > -1; i--)
                    {
                        // Dimensions.
                        int posX = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["X"] * GlobalVariables.MyAlphaPD.fltZoomScale);
                        // The hit test repeats UpdateControl's arithmetic from the row instead of
                        // reading the recN fields, so it works for any ControlID, including ones
                        // with no slot.
                        int posY = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Y"] * GlobalVariables.MyAlphaPD.fltZoomScale);
                        // The tests below are strict, so border pixels do not count. Example:
                        // posX=50 and posWidth=48 accept only mouse x from 51 to 97.
                        int posWidth = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Width"] *
                            (float)GlobalVariables.MyAlphaPD.drActiveControls[i]["Scale"] *
                            GlobalVariables.MyAlphaPD.fltZoomScale);
                        int posHeight = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Height"] *
                            (float)GlobalVariables.MyAlphaPD.drActiveControls[i]["Scale"] *
                            GlobalVariables.MyAlphaPD.fltZoomScale);

                        // If mouse is within this control area.
                        if (_intMouseX > posX && _intMouseX < posX + posWidth &&
                            _intMouseY > posY && _intMouseY < posY + posHeight)
                        {
                            // The Selected mark here is what Draw uses for the highlight and what
                            // Update uses when it copies the ControlID into ControlIDProperty.
                            GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"] = true;
                            GlobalVariables.MyAlphaPD.bolDetailSizeCommitChange = true;


                            // Set Control ID property.
                            GlobalVariables.MyAlphaPD.ControlIDProperty =
                                (int)GlobalVariables.MyAlphaPD.drActiveControls[i]["ControlID"];


                            // Store mouse move calculation variables.
                            intMouseXStart = _intMouseX;
                            // Anchors are stored only on a hit; a press on empty space leaves the
                            // old values, but they are unused because bolMouseClickContinue stays
                            // false.
                            intMouseYStart = _intMouseY;
                            // The row's unzoomed X and Y are captured, matching the units
                            // MouseClickContinue writes back.
                            intControlStartX = (int)GlobalVariables.MyAlphaPD.drActiveControls[i]["X"];
                            // Captured together with X so a drag moves from one consistent
                            // starting point.
                            intControlStartY = (int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Y"];

                            // Mouse click continue.
                            bolMouseClickContinue = true;
                            // Since the scan runs from the end of the array, the first hit is the
                            // control drawn last and so visible on top; controls beneath it are
                            // not selected.
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [960] Mouse click.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Right cilck event.
        /// </summary>
        /// <param name="_intMouseX"></param>
        /// <param name="_intMouseY"></param>
        private void RightClick(int _intMouseX, int _intMouseY)
        {
            // Runs whenever bolRightClick is set, and Update checks that before the left-button
            // branches, so a pending right click takes the frame instead of a left press or drag.
            // Selection works as in MouseClick but stores no drag anchors, and the popup opens
            // even when the bounds check rejects the position.
            try
            {
                // Clearing this flag makes a later held left button skip dragging until a fresh
                // left press sets it again.
                bolMouseClickContinue = false;

                // Right click flag; once.
                GlobalVariables.MyAlphaPD.bolRightClick = false;


                // Check the limitation of the drawing surface.
                if (_intMouseX + GlobalVariables.MyAlphaPD.picSurface.Location.X < 0 ||
                    _intMouseX + GlobalVariables.MyAlphaPD.picSurface.Location.X > GlobalVariables.MyAlphaPD.pnlSurface.Width ||
                    _intMouseY + GlobalVariables.MyAlphaPD.picSurface.Location.Y < 0 ||
                    _intMouseY + GlobalVariables.MyAlphaPD.picSurface.Location.Y > GlobalVariables.MyAlphaPD.pnlSurface.Height)
                {
                    // Nothing at all.
                }
                else
                {
                    // Deselect last selected control.
                    DataRow[] drLastControl = GlobalVariables.MyAlphaPD.dtaActiveControls.Select(
                        "[ControlID] = " + GlobalVariables.MyAlphaPD.intControlIDProperty +
                        " And [PanelID] = " + GlobalVariables.MyAlphaPD.intPanelID,
                        "", DataViewRowState.CurrentRows);
                    // The same lookup as in MouseClick, so a right click also clears the selection
                    // of the previous control first.
                    if (drLastControl.Length > 0)
                        drLastControl[0]["Selected"] = false;


                    // Reset Control Id property.
                    GlobalVariables.MyAlphaPD.ControlIDProperty = 0;


                    // Backward reading the active control DataRow[].
                    for (int i = GlobalVariables.MyAlphaPD.drActiveControls.Length - 1; i > -1; i--)
                    {
                        // Dimensions.
                        int posX = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["X"] * GlobalVariables.MyAlphaPD.fltZoomScale);
                        // The same hit-test arithmetic as MouseClick, so left and right clicks
                        // agree on which control is under the pointer.
                        int posY = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Y"] * GlobalVariables.MyAlphaPD.fltZoomScale);
                        // Widths include the row's Scale, matching the drawn size.
                        int posWidth = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Width"] *
                            (float)GlobalVariables.MyAlphaPD.drActiveControls[i]["Scale"] *
                            GlobalVariables.MyAlphaPD.fltZoomScale);
                        int posHeight = Convert.ToInt32((int)GlobalVariables.MyAlphaPD.drActiveControls[i]["Height"] *
                            (float)GlobalVariables.MyAlphaPD.drActiveControls[i]["Scale"] *
                            GlobalVariables.MyAlphaPD.fltZoomScale);

                        // If mouse is within this control area.
                        if (_intMouseX > posX && _intMouseX < posX + posWidth &&
                            _intMouseY > posY && _intMouseY < posY + posHeight)
                        {
                            // Selecting here lets the popup opened below apply to the control
                            // under the pointer.
                            GlobalVariables.MyAlphaPD.drActiveControls[i]["Selected"] = true;
                            GlobalVariables.MyAlphaPD.bolDetailSizeCommitChange = true;


                            // Set Control ID property.
                            GlobalVariables.MyAlphaPD.ControlIDProperty =
                                (int)GlobalVariables.MyAlphaPD.drActiveControls[i]["ControlID"];
                            // Stops at the topmost hit; a click on empty space leaves no control
                            // selected and ControlIDProperty at 0.
                            break;
                        }
                    }
                }


                // Open the surface right-click menu.
                GlobalVariables.MyAlphaPD.SurfacePopupOpen();
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [970] Right click.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Mouse click continuously.
        /// </summary>
        /// <param name="_intMouseX"></param>
        /// <param name="_intMouseY"></param>
        private void MouseClickContinue(int _intMouseX, int _intMouseY, TimeSpan _tspGameTime)
        {
            // Each frame of a held drag moves the selected row by the mouse travel since the
            // press. Both mouse positions are divided by the zoom and rounded separately, then the
            // difference is added to the grab-time X. Example: zoom 2, press at x=300, now at
            // x=341: 341/2 = 170.5 rounds to 170 (half to even), 300/2 gives 150, so X = 100 + 20
            // = 120. Outside the bounds the row is not moved, but the drag resumes if the pointer
            // comes back while the button is still held.
            try
            {
                // Check the limitation of the drawing surface.
                if (_intMouseX + GlobalVariables.MyAlphaPD.picSurface.Location.X < 0 ||
                    _intMouseX + GlobalVariables.MyAlphaPD.picSurface.Location.X > GlobalVariables.MyAlphaPD.pnlSurface.Width ||
                    _intMouseY + GlobalVariables.MyAlphaPD.picSurface.Location.Y < 0 ||
                    _intMouseY + GlobalVariables.MyAlphaPD.picSurface.Location.Y > GlobalVariables.MyAlphaPD.pnlSurface.Height)
                {
                    // Nothing at all.
                }
                else
                {
                    // Current selected control.
                    DataRow[] drLastControl = GlobalVariables.MyAlphaPD.dtaActiveControls.Select(
                        "[ControlID] = " +
                        GlobalVariables.MyAlphaPD.intControlIDProperty +
                        " And [PanelID] = " + GlobalVariables.MyAlphaPD.intPanelID,
                        "", DataViewRowState.CurrentRows);


                    // Apply new dimensions.
                    if (drLastControl.Length > 0)
                    {
                        // Writing to the row rather than the rectangle means the position is
                        // stored in unzoomed units, and UpdateControl, which runs later in the
                        // same Update, turns it into the drawn rectangle.
                        drLastControl[0]["X"] = 
                            Convert.ToInt32(_intMouseX / GlobalVariables.MyAlphaPD.fltZoomScale) -
                            Convert.ToInt32(intMouseXStart / GlobalVariables.MyAlphaPD.fltZoomScale) +
                            intControlStartX;
                        // Y follows the same steps as X with the Y anchors, so the grab point
                        // stays under the pointer up to the rounding described above.
                        drLastControl[0]["Y"] =
                            Convert.ToInt32(_intMouseY / GlobalVariables.MyAlphaPD.fltZoomScale) -
                            Convert.ToInt32(intMouseYStart / GlobalVariables.MyAlphaPD.fltZoomScale) +
                            intControlStartY;


                        // UI update to reflect the values.
                        GlobalVariables.MyAlphaPD.ControlIDProperty = (int)drLastControl[0]["ControlID"];
                    }
                }
            }
            catch (Exception exp)
            {
                // Log.
                GlobalVariables.strLog = GlobalVariables.strLog +
                    System.DateTime.Now + "  [ERROR] [980] Mouse click continue.  " +
                    exp.Message + System.Environment.NewLine;
            }
        }


    }
}
