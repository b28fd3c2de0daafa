/*
 * Resets all saved user settings to defaults when the debug flag is on; otherwise does nothing.
 */
using RalneTec.Properties;

namespace RalneTec
{
    class Debugging
    {
        public static void Run()
        {
            if (!AppConstants.DEBUG_MODE)
            {
                return;
            }
            Settings.Default.Reset();
        }
    }
}
