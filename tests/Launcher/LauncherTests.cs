/*
 * Drives the launcher form AlphaVCCl1 on the test thread, reading its private controls by
 * reflection and clicking its buttons. Each test gets its own temporary profile folder and may
 * write a settings file beside the program that points the launcher at that folder. In every test
 * that uses them, the settings are written before Start opens the form. Dispose closes the splash,
 * deletes the settings file and removes the folder. MessageBoxEx.Answer stays OK for the whole
 * test, and LastText is read to check what the launcher reported.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Xunit;

namespace VCC.Tests
{
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance, and xUnit makes one instance per test, so tests never share
        /// profile files.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "VCCl1Tests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This file is shared by all tests because it sits in the program's folder; Dispose
        /// deletes it so the next test starts without saved settings.
        /// </summary>
        private readonly string strSettings = Path.Combine(Application.StartupPath, "VCCl1Settings.xml");

        public LauncherTests()
        {
            Directory.CreateDirectory(strFolder);
            MessageBoxEx.Answer = DialogResult.OK;
        }

        public void Dispose()
        {
            MessageBoxEx.Answer = null;
            // Every test calls Start, so MySplash has been set by the time Dispose runs.
            VCCl1.GlobalVariables.MySplash.Close();
            File.Delete(strSettings);
            // Recursive, so the Other subfolder made by the first test goes too.
            Directory.Delete(strFolder, true);
        }

        /// <summary>
        /// GetField returns null for a name the class lacks, so a renamed control makes this throw
        /// NullReferenceException rather than fail an assertion.
        /// </summary>
        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private string Profile(string name, string edition)
        {
            string path = Path.Combine(strFolder, name + ".vcc");
            // The profile holds nothing but its edition; for example Profile("Beta", "NOVA")
            // writes Beta.vcc into the test folder and returns its full path.
            File.WriteAllText(path, "<VCC><Version><Edition>" + edition + "</Edition></Version></VCC>");
            return path;
        }

        // As Main builds it: the splash first, since the start timer closes it.
        private VCCl1.AlphaVCCl1 Start()
        {
            VCCl1.GlobalVariables.MySplash = new VCCl1.SplashScreen();
            VCCl1.GlobalVariables.MySplash.Show();
            var frm = new VCCl1.AlphaVCCl1();
            frm.Show();
            return frm;
        }

        /// <summary>
        /// The path is inserted without XML escaping, which works for the temporary folder names
        /// used here.
        /// </summary>
        private void SavePath(string path) =>
            File.WriteAllText(strSettings, "<VCC><Profile><Path>" + path + "</Path></Profile></VCC>");

        [Fact]
        public void ListsOnlyNovaProfilesOfTheSavedFolderAndOfAFolderPickedWithTheButton()
        {
            Profile("Beta", "NOVA");
            Profile("Alpha", "NOVA");
            Profile("Viewer", "DC3 Airways Edition");
            // Malformed XML (a doubled "<"), so this file, like the one of another edition, must
            // be left out of the list.
            File.WriteAllText(Path.Combine(strFolder, "Broken.vcc"), "<VCC><<Version><Edition>NOVA</Edition></Version></VCC>");
            SavePath(strFolder);

            using (var frm = Start())
            {
                var atrProfile = Field<AdvTree>(frm, "atrProfile");
                // The names are sorted before comparing, so the test does not depend on the order
                // in which the launcher adds nodes.
                Assert.Equal(new[] { "Alpha", "Beta" }, atrProfile.Nodes.Cast<Node>().Select(n => n.Text).OrderBy(s => s));
                Assert.Same(atrProfile.Nodes[0], atrProfile.SelectedNode);

                // The "…" button opens the folder dialog; answering it with another folder lists that one.
                string strOther = Path.Combine(strFolder, "Other");
                Directory.CreateDirectory(strOther);
                File.WriteAllText(Path.Combine(strOther, "Gamma.vcc"), "<VCC><Version><Edition>NOVA</Edition></Version></VCC>");
                var fbdLauncher = Field<FolderBrowserDialog>(frm, "fbdLauncher");
                // The folder dialog blocks the test thread in its own message loop; a WinForms
                // timer still ticks inside that loop and answers it.
                var tmrAnswer = new Timer { Interval = 200 };
                tmrAnswer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // The dialog may not be open yet at the first ticks; keep polling every 200 ms
                    // until it is.
                    if (dialog == null) return;
                    // Stopped before answering so the dialog is answered once only.
                    tmrAnswer.Stop();
                    // SelectedPath is set before the dialog closes, so the launcher reads the
                    // Other folder when ShowDialog returns.
                    fbdLauncher.SelectedPath = strOther;
                    dialog.DialogResult = DialogResult.OK;
                };
                tmrAnswer.Start();
                // PerformClick returns only after the dialog has closed, so tmrAnswer can be
                // disposed right after it.
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtPath").Controls.OfType<Button>().Single().PerformClick();
                tmrAnswer.Dispose();

                // Only Gamma is expected, so picking a folder replaces the earlier list instead of
                // adding to it.
                Assert.Equal(new[] { "Gamma" }, atrProfile.Nodes.Cast<Node>().Select(n => n.Text));
                frm.Close();
            }
        }

        [Fact]
        public void LoadStartsTheViewerWithTheQuotedProfilePathOrSaysTheListIsEmpty()
        {
            string strProfile = Profile("My Panel", "NOVA");
            SavePath(strFolder);

            using (var frm = Start())
            {
                Field<ButtonX>(frm, "btnLoad").PerformClick();

                Process viewer = null;
                // Polls up to 100 times at 100 ms, giving the started process about 10 seconds to
                // appear.
                for (int i = 0; i < 100 && viewer == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    // Contains here is Enumerable.Contains on the argument array, so it matches a
                    // process with an argument exactly equal to the profile path.
                    viewer = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains(strProfile));
                }
                Assert.NotNull(viewer);
                // The arguments are read before Kill, since the /proc entry is gone once the
                // process ends.
                string[] strArgs = CommandLine(viewer);
                viewer.Kill();
                // The viewer of the launcher's folder, with one argument: the whole path, although it holds a space.
                Assert.Equal(Path.Combine(Application.StartupPath, "VCCl2.exe"), strArgs[strArgs.Length - 2].Replace('\\', '/'));
                Assert.Equal(strProfile, strArgs.Last());
                frm.Close();
            }

            // Deleting the only profile leaves the saved folder empty, so the second launcher
            // lists nothing.
            File.Delete(strProfile);
            using (var frm = Start())
            {
                // Cleared so the assertion sees only the message raised by this click.
                MessageBoxEx.LastText = null;
                Field<ButtonX>(frm, "btnLoad").PerformClick();
                Assert.StartsWith("There are no profiles in the list to load.", MessageBoxEx.LastText);
                frm.Close();
            }
        }

        private static string[] CommandLine(Process p)
        {
            // /proc/<pid>/cmdline holds the arguments separated by NUL with a trailing NUL;
            // trimming it avoids an empty last element. A process that has exited or cannot be
            // read yields an empty array and so never matches.
            try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").TrimEnd('\0').Split('\0'); }
            catch { return new string[0]; }
        }

        [Fact]
        public void WithoutSettingsListsTheProgramsProfilesFolderAndExitSavesItAndWritesTheLog()
        {
            // The text the launcher is expected to show and save when no settings exist; it is
            // built with a backslash, while the folder below is created with Path.Combine.
            string strDefault = Application.StartupPath + @"\Profiles";
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Profiles"));
            string strLog = Path.Combine(Application.StartupPath, "VCCl1Log.txt");
            // Deleted so the log checked below holds only this run's lines.
            File.Delete(strLog);

            using (var frm = Start())
            {
                Assert.Equal(strDefault, Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtPath").Text);
                Field<ButtonX>(frm, "btnExit").PerformClick();
            }

            // Clicking Exit must have saved the shown path into the settings file that Dispose
            // later deletes.
            Assert.Contains("<Path>" + strDefault + "</Path>", File.ReadAllText(strSettings));
            Assert.Contains("[INFO] [70] Exit application.", File.ReadAllText(strLog));
        }
    }
}
