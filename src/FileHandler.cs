/*
 * Keeps two prepared copies of the game's settings file, one at a single screen width and one at
 * double width, in a storage folder under the configured game directory, and swaps one into place
 * on demand. The configured directory comes from saved application settings, and Initialize
 * derives storagePath from it, so most methods depend on Initialize having run after that path was
 * set. CreateScreenFiles builds the copies, SwapModeFile installs one and records CurrentMode, and
 * UpdateMode copies the live file back over the copy for CurrentMode. Parsing is line-based, using
 * word-character regexes over key=value lines.
 */
using RalneTec.Properties;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace RalneTec
{
    class FileHandler
    {
        /// <summary>
        /// Matches one key=value pair made only of word characters, e.g. "ResX=1920"; values with
        /// dots, spaces or signs are not matched.
        /// </summary>
        private static string varPattern = @"\b(\w+=\w+)";
        /// <summary>
        /// Splits a line or pair into word runs, so index 0 is the key and index 1 the value.
        /// </summary>
        private static string valPattern = @"\w+";
        private static Regex varRx = new Regex(varPattern);
        private static Regex valRx = new Regex(valPattern);
        /// <summary>
        /// Player count of the copy last installed or detected: 1 or 2, or 0 when nothing has set
        /// it; UpdateMode uses it to pick which stored copy to refresh.
        /// </summary>
        private static int CurrentMode = 0;
        /// <summary>
        /// Storage folder "RalneTecS" inside the configured game directory; null until Initialize
        /// runs.
        /// </summary>
        private static string storagePath;


        public static void Initialize()
        {
            // storagePath is reassigned on every call, before the empty check below.
            storagePath = Path.Combine(Settings.Default.RocketLeaguePath, "RalneTecS");
            Console.Out.WriteLine(Settings.Default.RocketLeaguePath);
            if (string.IsNullOrEmpty(Settings.Default.RocketLeaguePath))
            {
                Console.Out.WriteLine("Rocket League directory non-existant");
                return;
            }

            // CreateDirectory does nothing if the folder already exists, so repeated calls are
            // harmless.
            Directory.CreateDirectory(storagePath);
        }

        public static string GetAssumedPath()
        {
            // Default per-user config location under the Documents folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Games", "Rocket League", "TAGame", "Config");
        }

        public static string TryGetAutoInstallPath()
        {
            // Returns the marker string "exists" rather than a path when a directory is already
            // saved, so callers must tell it apart from a real path; null means the default
            // location lacks the settings file.
            if (!string.IsNullOrEmpty(Settings.Default.RocketLeaguePath))
            {
                return "exists";
            }
            Console.WriteLine("Checking Auto Installation ability");
            string AssumedPath = GetAssumedPath();
            string target = Path.Combine(AssumedPath, AppConstants.TARGET_FILENAME);
            if (Directory.Exists(AssumedPath) && File.Exists(target))
            {
                return AssumedPath;
            } else
            {
                return null;
            }
        }

        public static bool CheckLoadableState()
        {
            // Only checks that the saved directory exists, not that the settings file is inside
            // it.
            if (string.IsNullOrEmpty(Settings.Default.RocketLeaguePath) || !Directory.Exists(Settings.Default.RocketLeaguePath))
            {
                return false;
            }

            return true;
        }

        public static bool CheckScreenFilesExist()
        {
            // Uses storagePath, so the result reflects the folder computed by the last Initialize.
            if(!string.IsNullOrEmpty(Settings.Default.RocketLeaguePath)
                && File.Exists(Path.Combine(storagePath, AppConstants.SINGLEUSER_FILENAME))
                && File.Exists(Path.Combine(storagePath, AppConstants.SPLITUSER_FILENAME)))
            {
                return true;
            }
            return false;
        }


        public static void CreateScreenFiles(int ScreenXResolution = 1920)
        {
            // File.Copy below does not overwrite, so earlier copies and the backup are removed
            // first; this happens only if a previous Initialize set storagePath.
            if (!string.IsNullOrEmpty(storagePath))
            {
                foreach (var file in Directory.GetFiles(storagePath))
                {
                    File.Delete(file);
                }
            }


            // Recomputes storagePath and makes sure the folder exists before copying into it.
            Initialize();

            string TargetPath = Path.Combine(Settings.Default.RocketLeaguePath, AppConstants.TARGET_FILENAME);
            string singleExitPath = Path.Combine(storagePath, AppConstants.SINGLEUSER_FILENAME);
            string twoExitPath = Path.Combine(storagePath, AppConstants.SPLITUSER_FILENAME);
            string backup = Path.Combine(storagePath, AppConstants.TARGET_FILENAME + ".bak");

            File.Copy(TargetPath, singleExitPath);
            File.Copy(TargetPath, twoExitPath);
            // Untouched backup of the live settings file, kept beside the two copies.
            File.Copy(TargetPath, backup);

            ReplaceFileContents(singleExitPath, $"Fullscreen=False;ResX={ScreenXResolution};Borderless=True");
            // The split copy gets double the width, e.g. 1920 becomes ResX=3840, so two views fit
            // side by side.
            ReplaceFileContents(twoExitPath, $"Fullscreen=False;ResX={ScreenXResolution * 2};Borderless=True");

        }

        /// <summary>
        /// Overwrites each line whose key matches a pair in ReplaceContents with that pair. The
        /// reader and replaceLine persist across pairs, so each search resumes after the last
        /// match; pairs must appear in the same order as their keys in the file, and a pair whose
        /// key is absent consumes the rest of the file.
        /// </summary>
        private static void ReplaceFileContents(string FilePath, string ReplaceContents)
        {
            // Read the file
            StreamReader reader = new StreamReader(FilePath);
            // The array is edited in memory while the reader only locates line indices;
            // replaceLine keeps the two aligned.
            var contents = File.ReadAllLines(FilePath);
            string line;
            int replaceLine = 0;

            MatchCollection varMatches = varRx.Matches(ReplaceContents);
            foreach (Match match in varMatches)
            {
                Console.WriteLine(replaceLine);
                MatchCollection innerMatches = valRx.Matches(match.Value);
                string currentVar = innerMatches[0].Value;
                string currentVal = innerMatches[1].Value;
                while ((line = reader.ReadLine()) != null)
                {
                    // Compares only the first word, so "ResX=1280" matches key ResX but
                    // "ResXExtra=1" does not.
                    if (valRx.IsMatch(line) && valRx.Matches(line)[0].Value.Equals(currentVar))
                    {
                        Console.WriteLine(contents[replaceLine]);
                        contents[replaceLine] = match.Value;
                        Console.WriteLine(line + " -> " + contents[replaceLine]);
                        // Advanced past the replaced line to stay in step with the reader, which
                        // has already consumed it.
                        replaceLine++;
                        break;
                    }

                    replaceLine++;
                }
            }

            reader.Close();

            // Save Contents to File
            File.WriteAllText(FilePath, string.Join("\n", contents));

        }

        /// <summary>
        /// Reads the ResX value only when it equals ScreenResolution or twice it, keeping the last
        /// such line; e.g. ResX=3840 with ScreenResolution 1920 returns 3840 and sets CurrentMode
        /// to 2. With no match it returns 0 and CurrentMode becomes 0.
        /// </summary>
        public static int GetCurrentResX(string FilePath, int ScreenResolution)
        {
            StreamReader reader = new StreamReader(FilePath);
            string line;
            string targetVar = "ResX";
            int target = 0;
            Console.WriteLine(FilePath);
            while ((line = reader.ReadLine()) != null)
            {
                if (valRx.IsMatch(line))
                {
                    var vars = valRx.Matches(line);

                    if (vars[0].Value.Equals(targetVar) && (vars[1].Value.Equals(ScreenResolution.ToString()) || vars[1].Value.Equals((ScreenResolution * 2).ToString())))
                    {
                        Console.WriteLine(line);
                        Console.WriteLine("Found Resolution: " + vars[1].Value);
                        // Parsed as a short, so widths above 32767 throw OverflowException.
                        target = short.Parse(vars[1].Value);
                    }
                }
            }
            reader.Close();
            // Integer division: 3840 / 1920 gives 2, 1920 / 1920 gives 1.
            CurrentMode = target / ScreenResolution;
            return target;
        }

        /// <summary>
        /// Accepts the folder only if the settings file sits directly in it, then saves it and
        /// rebuilds storagePath.
        /// </summary>
        public static bool SetRocketLeagueFolder(string FolderPath)
        {
            if (string.IsNullOrEmpty(ScanRequiredFile(AppConstants.TARGET_FILENAME, FolderPath)))
            {
                Personality.NoRequiredFile();
                return false;
            }

            Settings.Default.RocketLeaguePath = FolderPath;
            Settings.Default.Save();
            Initialize();
            return true;
        }

        /// <summary>
        /// Maps 1 and 2 to the stored copies; any other count yields null, which callers treat as
        /// failure.
        /// </summary>
        private static string GetFileFromPlayerCount(int PlayerCount)
        {
            string singlePath = Path.Combine(storagePath, AppConstants.SINGLEUSER_FILENAME);
            string duoPath = Path.Combine(storagePath, AppConstants.SPLITUSER_FILENAME);

            string selectedFile = null;

            switch (PlayerCount)
            {
                case 1:
                    selectedFile = singlePath;
                    break;
                case 2:
                    selectedFile = duoPath;
                    break;
            }
            return selectedFile;
        }

        public static bool CanSwapMode()
        {
            string target = Path.Combine(Settings.Default.RocketLeaguePath, AppConstants.TARGET_FILENAME);
            string singlePath = Path.Combine(storagePath, AppConstants.SINGLEUSER_FILENAME);
            string duoPath = Path.Combine(storagePath, AppConstants.SPLITUSER_FILENAME);

            // All three files must exist: the live file and both prepared copies.
            return File.Exists(target) && File.Exists(singlePath) && File.Exists(duoPath);
        }

        public static bool SwapModeFile(int PlayerCount)
        {
            if (string.IsNullOrEmpty(Settings.Default.RocketLeaguePath))
            {
                Personality.NoRocketLeagueDirectory();
                return false;
            }

            // Recorded before the count is validated, so an unsupported count still changes
            // CurrentMode.
            CurrentMode = PlayerCount;


            string target = Path.Combine(Settings.Default.RocketLeaguePath, AppConstants.TARGET_FILENAME);
            string selected = GetFileFromPlayerCount(PlayerCount);
            // Checked before deleting the live file, so an unsupported count leaves it in place.
            if(string.IsNullOrEmpty(selected))
            {
                return false;
            }

            // Delete then copy, because File.Copy without overwrite throws if the target exists.
            File.Delete(target);
            File.Copy(selected, target);
            return true;
        }

        /// <summary>
        /// Copies the live settings file back over the stored copy for CurrentMode, keeping changes
        /// made while that mode was active; returns false when CurrentMode is not 1 or 2.
        /// </summary>
        public static bool UpdateMode()
        {
            string target = Path.Combine(Settings.Default.RocketLeaguePath, AppConstants.TARGET_FILENAME);
            string targetMode = GetFileFromPlayerCount(CurrentMode);
            if (string.IsNullOrEmpty(targetMode))
            {
                return false;
            }

            File.Delete(targetMode);
            File.Copy(target, targetMode);

            return true;

        }

        private static string ScanRequiredFile(string RequiredFileName, string FolderPath)
        {
            string foundFile = null;
            // Directory.GetFiles lists only the top level, and the name comparison below is
            // ordinal and case-sensitive.
            string[] files = Directory.GetFiles(FolderPath);

            foreach (var item in files)
            {
                if (Path.GetFileName(item) == RequiredFileName)
                {
                    foundFile = item;
                    break;
                }
            }

            return foundFile;
        }

        public static bool RocketLeagueProcessOpen()
        {
            // Matches by process name without the .exe extension.
            return System.Diagnostics.Process.GetProcessesByName("RocketLeague").Length > 0;
        }
    }
}
