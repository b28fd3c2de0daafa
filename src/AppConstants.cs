/*
 * Holds the names of the game settings file and its two prepared copies, plus a debug switch.
 */
namespace RalneTec
{
    class AppConstants
    {
        public static string SINGLEUSER_FILENAME = "OnePlayer.ini";
        public static string SPLITUSER_FILENAME = "TwoPlayer.ini";
        public static string TARGET_FILENAME = "TASystemSettings.ini";
        public static readonly bool DEBUG_MODE = false;

    }
}
