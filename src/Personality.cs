/*
 * Holds every message box the app shows, all titled with one shared caption. Yes/No prompts go
 * through Ask and report whether Yes was clicked, while notices go through Tell and return
 * nothing. CanSetConfigurationFiles alone mixes the two, showing its notice only when
 * FileHandler.CheckLoadableState reports false.
 */
using System.Windows.Forms;

namespace RalneTec
{
    class Personality
    {
        private static string caption = "RLSS";

        /// <summary>
        /// Blocks until the user answers; any result other than Yes yields false, so callers treat
        /// it as a refusal.
        /// </summary>
        private static bool Ask(string Question)
        {
            return MessageBox.Show(Question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private static void Tell(string Message)
        {
            MessageBox.Show(Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool SingleMonitor()
        {
            return Ask("Only one monitor here. Split screen works best on two. Go on anyway?");
        }

        public static bool ConfirmAutoInstall()
        {
            return Ask("Found Rocket League's config folder. Use it?");
        }

        public static void NoAssumedPath(string Path)
        {
            Tell("No Rocket League config here:\n" + Path + "\nSet the folder yourself.");
        }

        public static void NoRequiredFile()
        {
            // The file name comes from AppConstants.TARGET_FILENAME, so this message follows that
            // constant.
            Tell("That folder has no " + AppConstants.TARGET_FILENAME + ". Pick Rocket League's config folder.");
        }

        public static void NoRocketLeagueDirectory()
        {
            Tell("No Rocket League folder set yet.");
        }

        public static bool CanSetConfigurationFiles()
        {
            // When the state is loadable the method returns at once with no message; otherwise the
            // user is told and false comes back.
            if (FileHandler.CheckLoadableState())
            {
                return true;
            }

            Tell("Set the Rocket League folder first.");
            return false;
        }

        public static bool ConfirmRecreateScreenFiles()
        {
            return Ask("Screen files exist already. Make them again?");
        }

        public static bool ConfirmUpdateMode()
        {
            return Ask("Replace this mode's stored file with the game's current settings?");
        }

        public static void AskCloseRocketLeague()
        {
            Tell("Close Rocket League before changing modes.");
        }

        public static void MissingFiles()
        {
            Tell("The screen files are missing. Use SET SCREEN FILES first.");
        }
    }
}
