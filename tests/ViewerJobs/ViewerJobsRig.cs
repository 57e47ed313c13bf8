using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.FlightSimulator.SimConnect;
using VCCl2;
using Xunit;
using XRect = Microsoft.Xna.Framework.Rectangle;

namespace VCC.Tests
{
    /// <summary>
    /// The viewer as Program.Main builds it once Alpha_Load's edition checks have passed: Alpha,
    /// the loaders Alpha_Load calls after the checks, the surface values it sets, then Game1 on
    /// Alpha's draw surface, started by one Tick. The mouse is the one the XNA stand-in reads: the
    /// pointer is moved on the X display, the left button is Mono's X11 button state.
    /// </summary>
    internal sealed class ViewerJobsRig : IDisposable
    {
        public const string Sample = @"Viewer/data/Sample.vcc";
        public const string Jobs = @"ViewerJobs/data/Jobs.vcc";

        public readonly Alpha Alpha;
        public readonly Game1 Game;

        public ViewerJobsRig(string profile)
        {
            // The defaults GlobalVariables declares; an earlier test may have changed them.
            GlobalVariables.bolMouseCursor = true;
            GlobalVariables.bolVolumeMute = false;
            GlobalVariables.bolDigital = false;
            GlobalVariables.bolInput = false;
            GlobalVariables.fltVolume = 1.0f;
            GlobalVariables.bolEnvironmentalLighting = false;
            GlobalVariables.dblEnvironmentalLightingDuskDawn = 76;
            GlobalVariables.dblEnvironmentalLightingDay = 255;
            GlobalVariables.dblEnvironmentalLightingNight = 22;
            GlobalVariables.intEnvironmentalLightingRed = 250;
            GlobalVariables.intEnvironmentalLightingGreen = 128;
            GlobalVariables.intEnvironmentalLightingBlue = 114;
            Game1.bolResizeAll = true;
            SimConnect.AircraftState.Clear();
            SimConnect.TransmittedEvents.Clear();
            MessageBoxEx.Answer = DialogResult.OK;
            SetButton(false);

            GlobalVariables.strArg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, profile);
            Alpha = new Alpha();
            IntPtr hndAlpha = Alpha.Handle;
            foreach (string strLoader in new[] { "CreateDataTable", "LoadGraphicsXML", "LoadProfileXML", "LoadScaleXML", "LoadControlPanelXML", "LoadControlIndicatorXML", "LoadInputRegionXML" })
                Call(Alpha, strLoader);
            Assert.True(Alpha.bolContinueLoad, GlobalVariables.strLog);
            // What Alpha_Load does after its checks.
            Control.CheckForIllegalCrossThreadCalls = false;
            GlobalVariables.intSurfaceWidth = Alpha.picSurface.Width;
            GlobalVariables.intSurfaceHeight = Alpha.picSurface.Height;
            GlobalVariables.intBorderWidth = Alpha.Width - Alpha.picSurface.Width;
            GlobalVariables.intBorderHeight = Alpha.Height - Alpha.picSurface.Height;
            GlobalVariables.intMouseX = Alpha.Location.X + GlobalVariables.intBorderWidth / 2;
            GlobalVariables.intMouseY = Alpha.Location.Y + GlobalVariables.intBorderHeight - GlobalVariables.intBorderWidth / 2;

            Game = new Game1(Alpha.getDrawSurface());
            Game.Tick();
        }

        public T Get<T>(string strField) => (T)Field(Game, strField).GetValue(Game);

        public static object Call(object objTarget, string strMethod, params object[] aryArgs) =>
            objTarget.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objTarget, aryArgs);

        private static FieldInfo Field(object objTarget, string strField) =>
            objTarget.GetType().GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        /// <summary>
        /// Runs a start or an exit as the program would, on an STA thread of its own: FormClosed ends
        /// with Application.Exit, which posts a quit to that thread's queue, so the runner's thread
        /// keeps pumping. What the run threw fails the test.
        /// </summary>
        public static void RunOnOwnThread(Action actRun)
        {
            Exception errRun = null;
            Thread thrRun = new Thread(() =>
            {
                try { actRun(); }
                catch (Exception ex) { errRun = ex; }
            });
            thrRun.SetApartmentState(ApartmentState.STA);
            thrRun.Start();
            thrRun.Join();
            Assert.Null(errRun);
        }

        public void Tick(int intFrames = 1)
        {
            for (int i = 0; i < intFrames; i++) Game.Tick();
        }

        #region Mouse

        internal static void SetButton(bool bolDown) =>
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MouseState", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, bolDown ? MouseButtons.Left : MouseButtons.None);

        /// <summary>Puts the pointer on surface point x, y.</summary>
        public void Move(int x, int y) => Cursor.Position = new System.Drawing.Point(GlobalVariables.intMouseX + x, GlobalVariables.intMouseY + y);

        /// <summary>Button down on x, y for one frame.</summary>
        public void Press(int x, int y)
        {
            Move(x, y);
            SetButton(true);
            Tick();
        }

        public void Release()
        {
            SetButton(false);
            Tick();
        }

        public void Click(int x, int y)
        {
            Press(x, y);
            Release();
        }

        public void Click(XRect recTarget) => Click(recTarget.X + recTarget.Width / 2, recTarget.Y + recTarget.Height / 2);

        /// <summary>Clicks the rectangle with index i of a list of hot spots (the menu bar, a panel's buttons).</summary>
        public void Click(string strList, int i) => Click((XRect)Get<ArrayList>(strList)[i]);

        /// <summary>Clicks row i of a hot spot table with X, Y, W and H columns.</summary>
        public void ClickRow(string strTable, int i)
        {
            DataRow drHotSpot = Get<DataTable>(strTable).Rows[i];
            Click(new XRect((int)drHotSpot["X"], (int)drHotSpot["Y"], (int)drHotSpot["W"], (int)drHotSpot["H"]));
        }

        #endregion

        #region Simulator

        /// <summary>
        /// The first frame started the connection thread; once it has set up the session the form's
        /// messages are pumped until the simulator's open arrives.
        /// </summary>
        public void Connect()
        {
            Wait(() => Field(Alpha, "simconnect").GetValue(Alpha) is SimConnect scSession && Count(scSession) == 104);
            Wait(() => { Application.DoEvents(); return Alpha.bolConnect; });
        }

        private static int Count(SimConnect scSession)
        {
            lock (scSession.ClientEvents) return scSession.ClientEvents.Count;
        }

        /// <summary>One frame (sends the queued clicks, asks for data), then the reply is delivered.</summary>
        public void Pump()
        {
            Tick();
            Application.DoEvents();
        }

        private static void Wait(Func<bool> fncDone)
        {
            DateTime dtmEnd = DateTime.Now.AddSeconds(10);
            while (!fncDone())
            {
                Assert.True(DateTime.Now < dtmEnd, "Timed out.  " + GlobalVariables.strLog);
                Thread.Sleep(10);
            }
        }

        #endregion

        public void Dispose()
        {
            SetButton(false);
            MessageBoxEx.Answer = null;
            Alpha.FSXCloseConnection();
            Alpha.Dispose();
        }
    }
}
