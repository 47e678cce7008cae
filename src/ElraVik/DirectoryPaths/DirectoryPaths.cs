/*
 * Resolves the folders and files used for LEAP temp data, logging and program files. LEAPTempPath
 * holds an assignable root that falls back to a "LEAP" folder under the system temp path when
 * given null or empty. The Outlook and debug locations are built from that root on each read, so
 * they follow whatever was last assigned. The logging directory and the email executable are built
 * from the system temp path plus a settings value instead.
 */
using System;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using ElraVik.My;

namespace ElraVik.DirectoryPaths
{
    static class DirectoryPaths
    {
        #region LEAP TEMP

        /// <summary>
        /// Backing value for LEAPTempPath; it stays null until the setter first runs.
        /// </summary>
        private static string sLeapTempPath;

        public static string LEAPTempPath
        {
            get
            {
                return sLeapTempPath;
            }
            set
            {
                // An exception while building the default path is swallowed, which leaves the
                // previously stored value unchanged.
                try
                {
                    // Null or empty input selects the default root; with a temp path of C:\Temp\
                    // the stored value becomes C:\Temp\LEAP.
                    if (!String.IsNullOrEmpty(value))
                    {
                        sLeapTempPath = value;
                    }
                    else
                    {
                        sLeapTempPath = FileSystem.CombinePath(Path.GetTempPath(), "LEAP");
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region PROGRAM FILES
        /// <summary>
        /// Gets the program files directory; where the system gives none, the ProgramFiles
        /// variable that Windows sets to the same folder
        /// </summary>
        public static string ProgramFiles
        {
            get
            {
                // GetFolderPath returns an empty string when the folder is unavailable, and that
                // is what triggers the environment-variable fallback.
                string sProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                return String.IsNullOrEmpty(sProgramFiles) ? Environment.GetEnvironmentVariable("ProgramFiles") : sProgramFiles;
            }
        }
        #endregion

        #region LEAP Outlook Directory
        public static string LEAPOutlookDirectory
        {
            get
            {
                // Recombined on every read, so a later assignment to LEAPTempPath moves this
                // folder too.
                return FileSystem.CombinePath(LEAPTempPath, "Outlook");
            }
        }
        #endregion

        #region LEAP MailLogs EXE
        public static FileInfo LEAPEmailExe
        {
            get
            {
                // Sits inside the logging directory, so it follows that folder's settings value
                // and not LEAPTempPath.
                return new FileInfo(FileSystem.CombinePath(LEAPLoggingDirectory.FullName, "EmailLEAPLogFIles.exe"));
            }
        }
        #endregion

        #region LEAP LOGGING DIRECTORY
        public static DirectoryInfo LEAPLoggingDirectory
        {
            get
            {
                // Rooted at the system temp path rather than LEAPTempPath; a new DirectoryInfo is
                // made per read and the folder is not checked or created.
                return new DirectoryInfo(FileSystem.CombinePath(Path.GetTempPath(), MySettingsProperty.Settings.LEAPLoggingDirectory));
            }
        }
        #endregion

        #region LEAP DEBUG DIRECTORY
        public static DirectoryInfo LEAPDebugDirectory
        {
            get
            {
                // Unlike the logging directory, rooted at LEAPTempPath with a folder name taken
                // from settings.
                return new DirectoryInfo(FileSystem.CombinePath(LEAPTempPath, MySettingsProperty.Settings.LEAPDebugDirectory));
            }
        }
        #endregion

        #region LEAP Diagnostics Logging 
        private static string sLEAPDiagnosticsLogging;
        #endregion
        
    }
}
