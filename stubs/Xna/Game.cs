// Stand-in of the XNA 3.1 game loop (Game, GameWindow, GameTime, GraphicsDeviceManager): no renderer, a hidden WinForms form as the window.
// Lifecycle: the first Tick() (Run() calls it too) does what XNA's start does: GraphicsDeviceManager.ApplyChanges
// (raises PreparingDeviceSettings, creates the GraphicsDevice), then Initialize (whose base calls LoadContent);
// that start runs once, even when it throws. Every Tick() then runs one Update and one Draw with
// ElapsedGameTime = 1/60 s. Run() ticks from a WinForms Timer (16 ms) inside Application.Run until Exit()
// or Application.Exit(); an exception from a frame ends Run and is rethrown. Tests construct the game and call Tick().
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework
{
    public class Game
    {
        internal GraphicsDeviceManager graphicsDeviceManager;
        private bool bolStarted;
        private bool bolExit;
        private ApplicationContext appRun;

        public Game()
        {
            Window = new GameWindow();
            Content = new Microsoft.Xna.Framework.Content.ContentManager();
        }

        public Microsoft.Xna.Framework.Graphics.GraphicsDevice GraphicsDevice { get; internal set; }
        public Microsoft.Xna.Framework.Content.ContentManager Content { get; }
        public GameWindow Window { get; }
        public bool IsMouseVisible { get; set; }

        public void Run()
        {
            Tick();
            Timer tmrFrame = new Timer();
            tmrFrame.Interval = 16;
            ExceptionDispatchInfo errFrame = null;
            // The timer stops during a frame, so a dialog opened by Update or Draw does not start the next frame
            // inside its own message loop; an exception ends the loop and leaves Run, as in XNA.
            tmrFrame.Tick += delegate
            {
                tmrFrame.Stop();
                try { if (!bolExit) Tick(); }
                catch (Exception ex) { errFrame = ExceptionDispatchInfo.Capture(ex); bolExit = true; }
                if (bolExit) appRun.ExitThread(); else tmrFrame.Start();
            };
            appRun = new ApplicationContext();
            tmrFrame.Start();
            if (!bolExit) Application.Run(appRun);
            tmrFrame.Dispose();
            errFrame?.Throw();
        }

        public void Tick()
        {
            if (!bolStarted)
            {
                bolStarted = true;
                graphicsDeviceManager.ApplyChanges();
                Initialize();
            }
            GameTime gameTime = new GameTime(TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60));
            Update(gameTime);
            GraphicsDevice.intFrame++;
            Draw(gameTime);
        }

        public void Exit()
        {
            bolExit = true;
        }

        protected virtual void Initialize()
        {
            LoadContent();
        }

        protected virtual void LoadContent() { }
        protected virtual void UnloadContent() { }
        protected virtual void Update(GameTime gameTime) { }
        protected virtual void Draw(GameTime gameTime) { }
    }

    public class GameWindow
    {
        internal readonly Form frmWindow = new Form();
        // Last client size reported; Mono raises the form's event twice per change and also without a change.
        private System.Drawing.Size szClient = new System.Drawing.Size(800, 600);

        internal GameWindow()
        {
            frmWindow.ClientSize = szClient;
            frmWindow.ClientSizeChanged += delegate
            {
                if (frmWindow.ClientSize == szClient) return;
                szClient = frmWindow.ClientSize;
                ClientSizeChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public IntPtr Handle => frmWindow.Handle;

        public bool AllowUserResizing
        {
            get => frmWindow.FormBorderStyle == FormBorderStyle.Sizable;
            set
            {
                // The border changes, the client area keeps its size (Mono would keep the outer size).
                frmWindow.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
                frmWindow.ClientSize = szClient;
            }
        }

        public Rectangle ClientBounds
        {
            get
            {
                System.Drawing.Point ptOrigin = frmWindow.PointToScreen(System.Drawing.Point.Empty);
                return new Rectangle(ptOrigin.X, ptOrigin.Y, frmWindow.ClientSize.Width, frmWindow.ClientSize.Height);
            }
        }

        public event EventHandler ClientSizeChanged;
    }

    public class GameTime
    {
        internal GameTime(TimeSpan elapsedGameTime)
        {
            ElapsedGameTime = elapsedGameTime;
        }

        public TimeSpan ElapsedGameTime { get; }
    }

    public class GraphicsDeviceManager
    {
        private readonly Game game;

        public GraphicsDeviceManager(Game game)
        {
            this.game = game;
            game.graphicsDeviceManager = this;
        }

        public event EventHandler<PreparingDeviceSettingsEventArgs> PreparingDeviceSettings;
        public bool IsFullScreen { get; set; }
        public int PreferredBackBufferWidth { get; set; } = 800;
        public int PreferredBackBufferHeight { get; set; } = 600;

        // Raises PreparingDeviceSettings, creates the device the first time (later calls keep the same device
        // object, as an XNA reset does) and sizes the window's client area to the back buffer.
        public void ApplyChanges()
        {
            GraphicsDeviceInformation gdiDevice = new GraphicsDeviceInformation();
            gdiDevice.PresentationParameters.DeviceWindowHandle = game.Window.Handle;
            PreparingDeviceSettings?.Invoke(this, new PreparingDeviceSettingsEventArgs(gdiDevice));
            if (game.GraphicsDevice == null)
                game.GraphicsDevice = new Microsoft.Xna.Framework.Graphics.GraphicsDevice(PreferredBackBufferWidth, PreferredBackBufferHeight);
            game.Window.frmWindow.ClientSize = new System.Drawing.Size(PreferredBackBufferWidth, PreferredBackBufferHeight);
        }
    }

    public class PreparingDeviceSettingsEventArgs : EventArgs
    {
        public PreparingDeviceSettingsEventArgs(GraphicsDeviceInformation graphicsDeviceInformation)
        {
            GraphicsDeviceInformation = graphicsDeviceInformation;
        }

        public GraphicsDeviceInformation GraphicsDeviceInformation { get; }
    }

    public class GraphicsDeviceInformation
    {
        public Microsoft.Xna.Framework.Graphics.PresentationParameters PresentationParameters { get; } = new Microsoft.Xna.Framework.Graphics.PresentationParameters();
    }
}
