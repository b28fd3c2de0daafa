/*
 * Checks FileHandler against throwaway game folders in the temp directory, each holding a copy of
 * the sample game config that sits next to the test assembly. MakeGameFolder builds a folder in a
 * chosen state: bare, or registered with the mode files already made and one mode applied. The
 * tests then call FileHandler directly and compare files in the folder and its "RalneTecS" store.
 * FileHandler keeps its folder in Settings.Default, which lives for the whole test run, so every
 * test resets those settings before it builds a folder.
 */
using RalneTec.Properties;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalneTec.Tests
{
    public class FileHandlerTests
    {
        /// <summary>
        /// Read once for the whole class; every expected file content below is derived from this
        /// text.
        /// </summary>
        private static string sample = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(FileHandlerTests).Assembly.Location), AppConstants.TARGET_FILENAME));

        // A game folder holding the sample, set as the program sets it; with a Mode, the screen files
        // are made and the game's file is that mode's, while the last swap went to the other mode
        public static string MakeGameFolder(int Mode = 0)
        {
            // Clears the folder saved by an earlier test, so each game folder starts unregistered.
            Settings.Default.Reset();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, AppConstants.TARGET_FILENAME), sample);
            if (Mode > 0)
            {
                Assert.True(FileHandler.SetRocketLeagueFolder(folder));
                // The mode files are built from this machine's primary screen width, so their ResX
                // values depend on the display the tests run on.
                FileHandler.CreateScreenFiles(Screen.PrimaryScreen.Bounds.Width);
                // 3 - Mode swaps the two modes (1 gives 2, 2 gives 1), so the last swap is
                // recorded as the other mode. The copy below then overwrites the game file with
                // the requested mode's stored file. Example: Mode 2 records a swap to 1, then puts
                // the split file in place.
                FileHandler.SwapModeFile(3 - Mode);
                string stored = Mode == 1 ? AppConstants.SINGLEUSER_FILENAME : AppConstants.SPLITUSER_FILENAME;
                File.Copy(Path.Combine(folder, "RalneTecS", stored), Path.Combine(folder, AppConstants.TARGET_FILENAME), true);
            }
            return folder;
        }

        /// <summary>
        /// The parameter named File hides System.IO.File, so the call is fully qualified.
        /// </summary>
        private static string Read(string Folder, string File)
        {
            return System.IO.File.ReadAllText(Path.Combine(Folder, File));
        }

        [Fact]
        public void SetRocketLeagueFolderSavesFolderAndMakesStorage()
        {
            string folder = MakeGameFolder();

            Assert.True(FileHandler.SetRocketLeagueFolder(folder));

            // Reload reads the stored values back, so the assertion proves the folder was saved
            // and not only held in memory.
            Settings.Default.Reload();
            Assert.Equal(folder, Settings.Default.RocketLeaguePath);
            Assert.True(Directory.Exists(Path.Combine(folder, "RalneTecS")));
            Assert.True(FileHandler.CheckLoadableState());
        }

        [Fact]
        public void CreateScreenFilesWritesBothModesAndBackup()
        {
            string folder = MakeGameFolder();
            FileHandler.SetRocketLeagueFolder(folder);
            // A newly registered folder has no mode files until CreateScreenFiles runs.
            Assert.False(FileHandler.CheckScreenFilesExist());

            FileHandler.CreateScreenFiles(1920);

            string storage = Path.Combine(folder, "RalneTecS");
            // Single mode turns fullscreen off and borderless on, and drops trailing newlines.
            // Split mode matches it but doubles the width, so 1920 becomes 3840. The .bak file
            // keeps the sample unchanged.
            string expectedSingle = sample.Replace("Fullscreen=True", "Fullscreen=False").Replace("Borderless=False", "Borderless=True").TrimEnd('\n');
            Assert.Equal(expectedSingle, Read(storage, AppConstants.SINGLEUSER_FILENAME));
            Assert.Equal(expectedSingle.Replace("ResX=1920", "ResX=3840"), Read(storage, AppConstants.SPLITUSER_FILENAME));
            Assert.Equal(sample, Read(storage, AppConstants.TARGET_FILENAME + ".bak"));
            Assert.True(FileHandler.CheckScreenFilesExist());
        }

        [Fact]
        public void SwapModeFileCopiesStoredFileUnlessOneIsMissing()
        {
            string folder = MakeGameFolder(1);

            Assert.True(FileHandler.CanSwapMode());
            Assert.True(FileHandler.SwapModeFile(2));
            Assert.Equal(Read(folder, "RalneTecS/" + AppConstants.SPLITUSER_FILENAME), Read(folder, AppConstants.TARGET_FILENAME));

            // A swap needs both stored files, so losing one stops swapping.
            File.Delete(Path.Combine(folder, "RalneTecS", AppConstants.SINGLEUSER_FILENAME));
            Assert.False(FileHandler.CanSwapMode());
        }

        [Fact]
        public void UpdateModeCopiesGameFileIntoSwappedMode()
        {
            string folder = MakeGameFolder(2);
            // The Mode 2 folder recorded a swap to 1, and this swap makes single the current mode.
            // The edit appended next should go back into the single file only.
            FileHandler.SwapModeFile(1);
            File.AppendAllText(Path.Combine(folder, AppConstants.TARGET_FILENAME), "\nChanged=True");

            FileHandler.UpdateMode();

            Assert.Equal(Read(folder, AppConstants.TARGET_FILENAME), Read(folder, "RalneTecS/" + AppConstants.SINGLEUSER_FILENAME));
            Assert.DoesNotContain("Changed", Read(folder, "RalneTecS/" + AppConstants.SPLITUSER_FILENAME));

            // A game file that is neither mode of a 1280 wide screen leaves no mode to update
            FileHandler.GetCurrentResX(Path.Combine(folder, AppConstants.TARGET_FILENAME), 1280);
            // UpdateMode then returns false instead of writing either stored file.
            Assert.False(FileHandler.UpdateMode());
        }

        [Fact]
        public void AutoInstallFindsConfigUnderDocumentsOnly()
        {
            Settings.Default.Reset();
            string assumed = FileHandler.GetAssumedPath();
            string myGames = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Games");
            // The finally block deletes My Games with all its contents, so the test refuses to run
            // where one already exists.
            Assert.False(Directory.Exists(myGames), "a real My Games folder is left alone");
            Assert.Null(FileHandler.TryGetAutoInstallPath());

            try
            {
                Directory.CreateDirectory(assumed);
                // The folder alone is not enough; the config file must be in it.
                Assert.Null(FileHandler.TryGetAutoInstallPath());
                File.WriteAllText(Path.Combine(assumed, AppConstants.TARGET_FILENAME), sample);
                Assert.Equal(assumed, FileHandler.TryGetAutoInstallPath());

                // TRY AUTO INSTALL, answered Yes, makes the files for the primary screen's width
                using (FormMain form = new FormMain())
                {
                    // The timer only fires while the confirmation dialog's modal loop is pumping
                    // messages, and answers the newest open form with Yes.
                    Timer answer = new Timer();
                    answer.Tick += delegate
                    {
                        answer.Stop();
                        Application.OpenForms[Application.OpenForms.Count - 1].DialogResult = DialogResult.Yes;
                    };
                    answer.Start();
                    // OnMouseClick is protected, so it is invoked through reflection to raise the
                    // button's click.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Controls["buttonTryAutoInstall"], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                    Assert.Equal("SINGLE", form.Controls["labelModeName"].Text);
                }
                Assert.Contains("ResX=" + Screen.PrimaryScreen.Bounds.Width, Read(assumed, AppConstants.TARGET_FILENAME));
            }
            finally
            {
                Directory.Delete(myGames, true);
            }
        }
    }
}
