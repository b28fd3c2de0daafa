/*
 * Shows a rounded form with custom fonts and one clickable label per attached screen. A click
 * hands that screen's device name and pixel size to FormMain.MonitorSelected, and Destroy closes
 * and disposes the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RalneTec
{
    public partial class ResolutionCheck : Form
    {
        public ResolutionCheck()
        {
            InitializeComponent();

            // Form design
            Region = Region.FromHrgn(FormDesign.CreateRoundRectRgn(0, 0, Width, Height, 20, 20));
            UserInteraction.ChangeCustomFont(labelHeader, Properties.Resources.SpartanMB_Bold, FontStyle.Bold);
            UserInteraction.ChangeCustomFont(labelInfo, Properties.Resources.SpartanMB_Regular, FontStyle.Regular);

            // One choice a screen
            foreach (Screen screen in Screen.AllScreens)
            {
                Label buttonScreen = new Label();
                buttonScreen.AutoSize = true;
                buttonScreen.ForeColor = Color.FromArgb(117, 127, 177);
                // A 1920 by 1080 screen shows its device name, two spaces, then 1920 x 1080.
                buttonScreen.Text = $"{screen.DeviceName}  {screen.Bounds.Width} x {screen.Bounds.Height}";
                UserInteraction.ChangeCustomFont(buttonScreen, Properties.Resources.SpartanMB_Regular, FontStyle.Regular);
                Indicator.SetLabelHover(buttonScreen, Color.FromArgb(157, 167, 237), Color.FromArgb(117, 127, 177));
                // Each handler keeps its own screen because a foreach variable is fresh per
                // iteration, so every label reports the screen it was made for.
                buttonScreen.MouseClick += delegate
                {
                    FormMain.MonitorSelected(screen.DeviceName, screen.Bounds.Size);
                };
                panelScreens.Controls.Add(buttonScreen);
            }
        }

        public void Destroy()
        {
            Close();
            Dispose();
        }
    }
}
