/*
 * Drives FormMain without a user by calling Control's protected mouse handlers through reflection
 * and pumping the message loop until animations finish. Game folders come from
 * FileHandlerTests.MakeGameFolder. Every test shares the static Settings.Default and the real
 * screens, so parallel test runs are turned off for the whole assembly.
 */
using RalneTec.Properties;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalneTec.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void StartsWithSpartanFontsAndNoFileWithoutGameFolder()
        {
            // With no saved game folder the form has no file to show a mode for.
            Settings.Default.Reset();

            using (FormMain form = new FormMain())
            {
                Assert.Equal("NO FILE", form.Controls["labelModeName"].Text);
                Assert.Equal("League Spartan", form.Controls["labelCurrentMode"].Font.FontFamily.Name);
                Assert.True(form.Controls["labelCurrentMode"].Font.Bold);
            }
        }

        [Fact]
        public void StartShowsDoubleForSplitScreenGameFile()
        {
            // Mode 2 leaves the split file in the game folder, which the form reads at start.
            FileHandlerTests.MakeGameFolder(2);

            using (FormMain form = new FormMain())
            {
                Assert.Equal("DOUBLE", form.Controls["labelModeName"].Text);
            }
        }

        [Fact]
        public void UpdateRightAfterStartReplacesShownModeFile()
        {
            string folder = FileHandlerTests.MakeGameFolder(2);
            string game = Path.Combine(folder, AppConstants.TARGET_FILENAME);

            using (FormMain form = new FormMain())
            {
                // The edit is made after the form has started, so UpdateMode must write into the
                // mode the form showed at start (split) and leave single untouched.
                File.AppendAllText(game, "\nChanged=True");
                FileHandler.UpdateMode();
            }

            Assert.Equal(File.ReadAllText(game), File.ReadAllText(Path.Combine(folder, "RalneTecS", AppConstants.SPLITUSER_FILENAME)));
            Assert.DoesNotContain("Changed", File.ReadAllText(Path.Combine(folder, "RalneTecS", AppConstants.SINGLEUSER_FILENAME)));
        }

        [Fact]
        public void MonitorChoiceIsSavedAndShowsMainWindow()
        {
            // With only one screen the form asks with a message box, which would block the test.
            Assert.True(Screen.AllScreens.Length > 1, "start Xvfb with two screens (README): one screen asks with a message box");
            Settings.Default.Reset();
            Screen screen = Screen.AllScreens[1];

            using (FormMain form = new FormMain())
            {
                form.Show();
                Application.DoEvents();
                // After a reset no monitor is saved, so the form stays hidden until one is chosen.
                Assert.False(form.Visible);

                FormMain.MonitorSelected(screen.DeviceName, screen.Bounds.Size);

                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
            Settings.Default.Reload();
            Assert.Equal(screen.DeviceName, Settings.Default.LastMonitor);
            Assert.Equal(screen.Bounds.Size, Settings.Default.LastMonitorResolution);
        }

        [Fact]
        public void ConfigurationClickGrowsWindowAndSecondClickFoldsIt()
        {
            Settings.Default.Reset();

            using (FormMain form = new FormMain())
            {
                Click(form.Controls["buttonConfiguration"]);
                // The window resizes in steps, so the test pumps messages until the expanded
                // height of 425 is reached, and later the folded height of 311.
                PumpUntil(() => form.Height == 425);
                PumpUntil(() => form.Controls["buttonSetRLFolder"].Right < form.Width);

                Click(form.Controls["buttonConfiguration"]);
                PumpUntil(() => form.Height == 311);
            }
        }

        [Fact]
        public void TopBarDragsAndMinimizes()
        {
            Settings.Default.Reset();

            using (FormMain form = new FormMain())
            {
                // Location only follows the drag in the normal state.
                form.WindowState = FormWindowState.Normal;
                Control topBar = form.Controls["panelTopBar"];
                Point start = form.Location;

                // Pressing at (10,10) and moving to (40,30) should shift the form by (30,20).
                Raise(topBar, "OnMouseDown", 10, 10);
                Raise(topBar, "OnMouseMove", 40, 30);
                Raise(topBar, "OnMouseUp", 40, 30);
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);

                Click(topBar.Controls["buttonMinimize"]);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
            }
        }

        private static void Click(Control Target)
        {
            Raise(Target, "OnMouseClick", 1, 1);
        }

        private static void Raise(Control Target, string Handler, int X, int Y)
        {
            MethodInfo method = typeof(Control).GetMethod(Handler, BindingFlags.Instance | BindingFlags.NonPublic);
            method.Invoke(Target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, X, Y, 0) });
        }

        private static void PumpUntil(System.Func<bool> Done)
        {
            // Gives up after 500 rounds of 10 ms, about five seconds, then asserts the condition
            // one last time so a timeout fails the test.
            for (int i = 0; i < 500 && !Done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(Done());
        }
    }
}
