/*
 * Exercises the viewer's start-up: Program.Main and the Alpha form are run with the sample profile
 * stored beside the program, and the tables Alpha fills are inspected afterwards. Before each test
 * the constructor points GlobalVariables.strArg at that sample and empties strLog, so a form
 * opened without Main still finds a profile and the log holds only this test's lines. Private
 * members are reached by reflection, so an exception thrown inside them arrives wrapped in
 * TargetInvocationException.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using VCCl2;
using Xunit;

namespace VCC.Tests
{
    public class ViewerStartTests : IDisposable
    {
        private readonly string strSample = Path.Combine(Application.StartupPath, "Viewer", "data", "Sample.vcc");

        public ViewerStartTests()
        {
            MessageBoxEx.Answer = DialogResult.OK;
            GlobalVariables.strArg = strSample;
            GlobalVariables.strLog = "";
        }

        public void Dispose()
        {
            MessageBoxEx.Answer = null;
        }

        /// <summary>
        /// Program and its Main are private, so both are found by name through reflection in
        /// Alpha's assembly.
        /// </summary>
        private static void Main(string[] args) =>
            typeof(Alpha).Assembly.GetType("VCCl2.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });

        /// <summary>
        /// Only parameterless private instance methods can be called this way, since Invoke is
        /// passed no arguments.
        /// </summary>
        private static object Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);

        /// <summary>
        /// The cast assumes the ControlID column holds int values; any other column type throws
        /// InvalidCastException.
        /// </summary>
        private static int[] ControlIDs(Alpha MyA) =>
            MyA.dtaControl.Rows.Cast<System.Data.DataRow>().Select(r => (int)r["ControlID"]).ToArray();

        [Fact]
        public void StartRefusesAtTheGraphicsEditionCheckAfterTheLoadersRan()
        {
            string strLogFile = Path.Combine(Application.StartupPath, "VCCl2Log.txt");
            File.Delete(strLogFile);
            // As Main starts it: the form's Load runs the loaders, then the edition checks, and the
            // start timer closes the form.
            ViewerJobsRig.RunOnOwnThread(() => Main(new[] { strSample }));

            // Main is expected to have stored its form in MyAlpha, which is read here after the
            // form has closed.
            Alpha MyA = GlobalVariables.MyAlpha;
            Assert.False(MyA.bolContinueLoad);
            Assert.Equal("Graphics dll failed verification.  Program will exit.", MessageBoxEx.LastText);
            // The loaders ran before the refusal: the sample's four controls and four panels are
            // present.
            Assert.Equal(new[] { 1, 2, 18, 63 }, ControlIDs(MyA));
            Assert.Equal(4, MyA.dtaPanel.Rows.Count);
            Assert.True(MyA.dtaScale.Rows.Count > 0 && MyA.dtaControlPanel.Rows.Count > 0 && MyA.dtaControlIndicator.Rows.Count > 0 && MyA.dtaInputRegion.Rows.Count > 0);
            // The closed form wrote this run's log beside the program.
            Assert.Contains("[ERROR] [270] Form load.  Graphics dll failed verification.", File.ReadAllText(strLogFile));
            File.Delete(strLogFile);
        }

        [Fact]
        public void StartRefusesAProfileOfAnotherEditionAndAMissingArgument()
        {
            string strOther = Path.Combine(Path.GetTempPath(), "OtherEdition.vcc");
            // A copy whose edition text is swapped for NOVA, so the file is a well-formed profile
            // of an edition the viewer must refuse.
            File.WriteAllText(strOther, File.ReadAllText(strSample).Replace("DC3 Airways Edition", "NOVA"));
            GlobalVariables.strArg = strOther;
            Alpha MyA = new Alpha();
            // Show raises Load, so the refusal has already happened when Show returns.
            MyA.Show();

            Assert.False(MyA.bolContinueLoad);
            Assert.StartsWith("Invalid file.  The file you are attempting to open is not valid", MessageBoxEx.LastText);
            ((Form)MyA.GetType().GetField("frmLoad", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MyA)).Close();
            MyA.Dispose();
            File.Delete(strOther);

            // With no arguments Main stops at its argument check and shows only that message.
            Main(new string[0]);
            Assert.Equal("Launcher argument not present.  ", MessageBoxEx.LastText);
        }

        [Fact]
        public void BehindTheCheckTheProfileLoadsAndGame1StartsAndTicks()
        {
            Alpha MyA = new Alpha();
            // The steps of Alpha_Load that fill the tables, in its order, without its edition checks.
            foreach (string strStep in new[] { "CreateDataTable", "LoadGraphicsXML", "LoadProfileXML", "LoadScaleXML", "LoadControlPanelXML", "LoadControlIndicatorXML", "LoadInputRegionXML" })
                Call(MyA, strStep);

            Assert.True(MyA.bolContinueLoad);
            Assert.Equal(new[] { 1, 2, 18, 63 }, ControlIDs(MyA));
            // Of the four panels loaded, three are marked Active in the sample.
            Assert.Equal(3, MyA.dtaPanel.Select("[Active] = true").Length);

            // As Main runs it, on Alpha's draw surface; the first Tick initializes and loads content.
            Game1 Game = new Game1(MyA.getDrawSurface());
            // With the stub game loop, this one Tick applies the graphics settings, runs
            // Initialize and LoadContent, then one Update and one Draw.
            Game.Tick();

            Assert.Contains("[INFO] [360] Load content.", GlobalVariables.strLog);
            // Checks that no step of the start, including the first frame, wrote an error into the
            // log.
            Assert.DoesNotContain("[ERROR]", GlobalVariables.strLog);
        }
    }
}
