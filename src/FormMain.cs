/*
 * Runs the main window. The constructor builds a rounded, borderless form, wires hover effects and
 * click handlers, and reads the game's current settings file to show single or double mode; the
 * form starts minimized. On Load it checks the monitor count and whether the saved monitor still
 * exists at its saved resolution, creating a ResolutionCheck window if not, then tries an
 * auto-install; on Shown it hides behind that window. MonitorSelected brings this form back
 * through the static instance and resolutionCheckScreen, so Load and Shown must have run first.
 * ChangeMode keeps singlePlayerMode, the mode label, the picture and the swapped file in step.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalneTec
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The mode being shown and swapped. ChangeMode sets or flips it, and it stays false if
        /// startup matches neither mode.
        /// </summary>
        private bool singlePlayerMode = false;
        /// <summary>
        /// Set in OnFormLoad only when a monitor check is needed. MonitorSelected dereferences it,
        /// so it must be non-null before that call.
        /// </summary>
        private static ResolutionCheck resolutionCheckScreen;
        /// <summary>
        /// Set in OnFormShown so the static MonitorSelected can restore this window.
        /// </summary>
        private static FormMain instance;
        /// <summary>
        /// Whether the configuration panel is open. Both animation timers read it on every tick, so
        /// a click during an animation reverses it partway.
        /// </summary>
        private bool configurationToggled = false;

        public FormMain()
        {
            InitializeComponent();

            // Form design
            Region = Region.FromHrgn(FormDesign.CreateRoundRectRgn(0, 0, Width, Height, 20, 20));

            // Use debug mode?
            Debugging.Run();

            // Halt GUI Until Resolution check is completed
            WindowState = FormWindowState.Minimized;

            // User interaction
            UserInteraction.Initialize(this);
            UserInteraction.AppActions(buttonExit, buttonMinimize, 4);
            UserInteraction.DragFunctionality(panelTopBar, this);
            UserInteraction.PlayerModeChangeObject(pButtonChangeMode, 4);
            UserInteraction.ChangeCustomFont(buttonUpdateMode, Properties.Resources.SpartanMB_Regular, FontStyle.Regular);
            UserInteraction.ChangeCustomFont(labelCompanyHeader, Properties.Resources.SpartanMB_Regular, FontStyle.Regular);
            UserInteraction.ChangeCustomFont(labelModeName, Properties.Resources.SpartanMB_Regular, FontStyle.Regular);
            UserInteraction.ChangeCustomFont(labelProjectHeader, Properties.Resources.SpartanMB_Bold, FontStyle.Bold);
            UserInteraction.ChangeCustomFont(labelCurrentMode, Properties.Resources.SpartanMB_Bold, FontStyle.Bold);
            UserInteraction.ChangeCustomFont(buttonConfiguration, Properties.Resources.SpartanMB_Bold, FontStyle.Bold);

            // File checks
            FileHandler.Initialize();

            // Mode Change . Click
            pButtonChangeMode.MouseClick += delegate { ChangeMode(); };
            buttonUpdateMode.MouseClick += delegate
            {
                if (!Personality.ConfirmUpdateMode())
                {
                    return;
                }

                FileHandler.UpdateMode();
            };

            // Label hover expansions
            Indicator.SetLabelHover(buttonConfiguration, Color.FromArgb(65, 116, 175), Color.FromArgb(83, 139, 206));
            Indicator.SetFullHoverExpansion(buttonConfiguration, 4);
            Indicator.SetLabelHover(buttonUpdateMode, Color.FromArgb(200, 200, 200), Color.White);
            Indicator.SetFullHoverExpansion(buttonUpdateMode, 4);
            // The tooltip shows the saved game path as it stood at construction.
            toolTip.SetToolTip(buttonSetScreenFiles, Properties.Settings.Default.RocketLeaguePath);

            // Buttons to hover config menu
            List<Control> configButtons = new List<Control>() { buttonSetRLFolder, buttonSetScreenFiles, buttonTryAutoInstall };
            foreach (Control control in configButtons)
            {
                Indicator.SetLabelHover(control, Color.FromArgb(157, 167, 237), Color.FromArgb(117, 127, 177));
                // Upward is true here, so these labels grow on hover, while the two labels above
                // shrink.
                Indicator.SetFullHoverExpansion(control, 4, true);
            }

            // Config buttons and hover to config menu events
            List<Control> completed = new List<Control>();
            // Captured after the custom fonts are applied. The slide-in lines each config label's
            // right edge up with this X and stacks the labels downward from this Y.
            int defConfigXLocation = buttonSetRLFolder.Right;
            int defConfigYLocation = buttonSetRLFolder.Top;
            Timer configButtonsAnimMove = new Timer();
            Timer configTextAnim = new Timer();
            configButtonsAnimMove.Interval = 10;
            configButtonsAnimMove.Tick += delegate
            {
                if (configurationToggled)
                {
                    this.Height += 8;
                    // From 311, sixteen ticks of 8 reach 439, which passes 435, and the height is
                    // set back to 425. Only then does the slide-in timer start, so the labels move
                    // once the form is tall enough to show them.
                    if (this.Height >= 435)
                    {
                        this.Height = 425;
                        configButtonsAnimMove.Stop();
                        configTextAnim.Start();
                    }
                }
                else
                {
                    this.Height -= 8;
                    // When closing from 425, sixteen ticks reach 297, and the height is reset to
                    // the designer's 311.
                    if (this.Height <= 300)
                    {
                        this.Height = 311;
                        configButtonsAnimMove.Stop();
                    }
                }

                // The rounded region is rebuilt from the new size on every tick; otherwise the
                // clipping would stay at the old height.
                Region = Region.FromHrgn(FormDesign.CreateRoundRectRgn(0, 0, Width, Height, 20, 20));
            };
            configTextAnim.Interval = 10;
            configTextAnim.Tick += delegate
            {
                // Each tick moves every config label 25 pixels left. If configuration was turned
                // off while this timer is still running, the label is placed at (0, 0) instead.
                foreach (Control control in configButtons)
                {
                    Point location = new Point();
                    if (configurationToggled)
                    {
                        location = control.Location;
                        location.Offset(-25, 0);
                    }
                    control.Location = location;

                    // A label at or past the target right edge snaps so its right edge equals
                    // defConfigXLocation, and it is counted once in completed. Example: a 189-wide
                    // label starting at Left 348 has Right 537; nine ticks bring it to 312, which
                    // is at or below a target of 336, so it snaps to Left 147.
                    if (configurationToggled && control.Right <= defConfigXLocation)
                    {
                        control.Left = defConfigXLocation - control.Width;
                        if (!completed.Contains(control))
                        {
                            completed.Add(control);
                        }
                    }

                    // Once every label has arrived, completed is emptied for the next opening and
                    // the timer stops.
                    if (completed.Count == configButtons.Count)
                    {
                        completed.Clear();
                        configTextAnim.Stop();
                    }
                }
            };

            buttonConfiguration.MouseClick += delegate
            {
                // Each click flips the panel state and parks every label just past the form's
                // right edge, stacked with a 5-pixel gap; 17-pixel labels sit at Y, Y + 22 and Y +
                // 44. Only the height timer starts here, and it starts the slide-in itself when
                // opening.
                configurationToggled = !configurationToggled;
                int count = 0;
                foreach (Control control in configButtons)
                {
                    control.Left = Width;
                    control.Top = defConfigYLocation + (control.Height * count) + (count * 5);
                    count++;
                }

                configButtonsAnimMove.Start();
            };

            // Config buttons activation
            CommonOpenFileDialog folderBrowserDialog = new CommonOpenFileDialog();
            // A single dialog is reused by every click, and its start folder is the saved path as
            // read here at construction.
            folderBrowserDialog.InitialDirectory = Properties.Settings.Default.RocketLeaguePath;
            folderBrowserDialog.IsFolderPicker = true;

            buttonSetScreenFiles.MouseClick += delegate
            {
                if (!Personality.CanSetConfigurationFiles())
                {
                    return;
                }

                // Existing screen files are replaced only after the user confirms. The files are
                // built for the primary screen's width.
                if (FileHandler.CheckScreenFilesExist() && !Personality.ConfirmRecreateScreenFiles())
                {
                    return;
                }

                FileHandler.CreateScreenFiles(Screen.PrimaryScreen.Bounds.Width);
            };
            buttonSetRLFolder.MouseClick += delegate
            {
                // Only an OK result changes the folder; cancelling leaves the settings untouched.
                if(folderBrowserDialog.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    FileHandler.SetRocketLeagueFolder(folderBrowserDialog.FileName);
                }
            };
            buttonTryAutoInstall.MouseClick += delegate
            {
                AutoInstallProcedure(true);
            };

            // Show the mode of the current game file
            if (!String.IsNullOrEmpty(Properties.Settings.Default.RocketLeaguePath))
            {
                // Integer division of the file's X resolution by the primary width picks the mode:
                // 3840 on a 1920 screen gives 2 (double), and 1920 gives 1 (single). Any other
                // quotient leaves the mode unset. CallSwap false only updates the display and
                // touches no files.
                switch (FileHandler.GetCurrentResX(Path.Combine(Properties.Settings.Default.RocketLeaguePath, AppConstants.TARGET_FILENAME), Screen.PrimaryScreen.Bounds.Width) / Screen.PrimaryScreen.Bounds.Width)
                {
                    case 1:
                        ChangeMode(1, false);
                        break;
                    case 2:
                        ChangeMode(2, false);
                        break;
                }
            }
            else
            {
                // With no game path, OverrideValue 0 and MissingFile true show NO FILE. Because
                // CallSwap is true, an open game process makes ChangeMode return first.
                ChangeMode(0, true, false, true);
            }

            // Load and Shown are hooked last, after the initial mode is displayed.
            Load += OnFormLoad;
            Shown += OnFormShown;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Resolution check living here to play nice with custom Form design
            if(Screen.AllScreens.Length < 2 && !Personality.SingleMonitor())
            {
                // Exits when there is only one monitor and Personality.SingleMonitor returns
                // false.
                Environment.Exit(0);
            }

            // Finds the screen whose device name matches the saved one; if several match, the last
            // one wins.
            Screen lastScreen = null;
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.DeviceName.Equals(Properties.Settings.Default.LastMonitor))
                {
                    lastScreen = screen;
                }
            }

            // A check window is needed when the saved monitor is gone or its current bounds differ
            // from the saved resolution. It is only created here and is shown later in
            // OnFormShown.
            if (lastScreen == null || (lastScreen != null && !new Size(lastScreen.Bounds.Width, lastScreen.Bounds.Height).Equals(Properties.Settings.Default.LastMonitorResolution)))
            {
                resolutionCheckScreen = new ResolutionCheck();
            }

            // Setting the game folder if possible
            AutoInstallProcedure();
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            // Load the GUI once the small resolution check is completed
            instance = this;
            // Without a check window nothing happens here, so the form keeps whatever state the
            // constructor's minimize and AutoInstallProcedure left it in.
            if (resolutionCheckScreen != null)
            {
                this.Hide();
                resolutionCheckScreen.Show();
            }
        }

        /// <summary>
        /// Expects OnFormLoad to have created resolutionCheckScreen and OnFormShown to have set
        /// instance. It saves the chosen monitor and resolution so that the next start can skip the
        /// check if they still match, then restores the main form and focuses it.
        /// </summary>
        public static void MonitorSelected(string DeviceName, Size Resolution)
        {
            Properties.Settings.Default.LastMonitor = DeviceName;
            Properties.Settings.Default.LastMonitorResolution = Resolution;
            Properties.Settings.Default.Save();

            resolutionCheckScreen.Destroy();

            instance.Show();
            instance.WindowState = FormWindowState.Normal;
            instance.Activate();
        }

        private void AutoInstallProcedure(bool AlertFailure = false)
        {
            // A null or empty result means no path was found. The literal "exists" result skips
            // installing and only restores the window.
            string autoPath = FileHandler.TryGetAutoInstallPath();
            if((!String.IsNullOrEmpty(autoPath)))
            {
                // A path other than "exists" that the user confirms is installed: the folder is
                // saved, FileHandler is re-initialized against it, screen files are created for
                // the primary width, and single mode is forced through ChangeMode with its process
                // check and file swap.
                if ((!autoPath.Equals("exists")) && Personality.ConfirmAutoInstall())
                {
                    FileHandler.SetRocketLeagueFolder(autoPath);

                    FileHandler.Initialize();
                    FileHandler.CreateScreenFiles(Screen.PrimaryScreen.Bounds.Width);
                    ChangeMode(1);
                }
                else
                {
                    // Declining, or the "exists" result, brings the minimized form back to normal.
                    Show();
                    WindowState = FormWindowState.Normal;
                    Activate();
                }
            }
            else if(AlertFailure)
            {
                // Only a manual request (AlertFailure true) reports a failed search; the startup
                // call stays silent.
                Personality.NoAssumedPath(FileHandler.GetAssumedPath());
            }
        }

        /// <summary>
        /// OverrideValue 1 forces single, 0 toggles, and any other value forces double. CallSwap
        /// false changes only the display, with no process check and no file swap. CheckMissingFile
        /// false skips the CanSwapMode test, and MissingFile true forces the NO FILE display.
        /// </summary>
        private void ChangeMode(int OverrideValue = 0, bool CallSwap = true, bool CheckMissingFile = true, bool MissingFile = false)
        {
            // An open game process returns before any state changes, so the flag and the display
            // stay as they were.
            if (CallSwap && FileHandler.RocketLeagueProcessOpen())
            {
                Personality.AskCloseRocketLeague();
                return;
            }

            // Example: singlePlayerMode true with OverrideValue 0 becomes false, and OverrideValue
            // 2 gives false whatever the current value.
            singlePlayerMode = (OverrideValue == 1) ? true : (OverrideValue == 0) ? !singlePlayerMode : false;

            if(!FileHandler.CanSwapMode() && CheckMissingFile)
            {
                Personality.MissingFiles();
                MissingFile = true;
            }

            // The flag has already been updated at this point, so a missing file still changes
            // singlePlayerMode while the display shows NO FILE and no file is swapped.
            if(MissingFile)
            {
                labelModeName.Text = "NO FILE";
                pButtonChangeMode.Image = Properties.Resources.Missing_Data_Orange;
                return;
            }

            if (singlePlayerMode)
            {
                labelModeName.Text = "SINGLE";
                pButtonChangeMode.Image = Properties.Resources._1Player_Orange;
                // The number passed to SwapModeFile matches the mode: 1 for single, 2 for double.
                if (CallSwap)
                {
                    FileHandler.SwapModeFile(1);
                }
            }
            else
            {
                labelModeName.Text = "DOUBLE";
                pButtonChangeMode.Image = Properties.Resources._2Player_Orange;
                if (CallSwap)
                {
                    FileHandler.SwapModeFile(2);
                }
            }
        }
    }
}
