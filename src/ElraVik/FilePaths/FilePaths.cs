/*
 * Resolves file paths and version text, returning a fallback value instead of throwing when a file
 * is missing or a lookup fails. The printer setup path joins a fixed folder under ProgramFiles
 * with the executable name that UnInstallExe picks from the detected architecture.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Diagnostics;
using System.IO;

using ElraVik.DirectoryPaths;

namespace ElraVik.FilePaths
{
	internal static class FilePaths
	{
        public static string LEAPCurrentMattersXML {
			get {
				string sFilePath = mDeclarations.MSG_CURRENT_MATTERS;
				try {
					FileInfo oFileInfo = new FileInfo(FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.LEAPTempPath, "Outlook\\Misc\\CurrentMatters.xml"));
					if (oFileInfo.Exists) {
						sFilePath = oFileInfo.FullName;
					}
				} catch (Exception ex) {
					mErrorHandling.ErrorHandler(ex);
				}
				return sFilePath;
			}
		}

		public static string GetFileVersion(string sFilePath)
		{
			string sVersion = mDeclarations.MSG_VERSION_INFO_NOT_RETRIEVED;
			try {
				if (!File.Exists(sFilePath)) {
					sVersion = mDeclarations.MSG_FILE_DOES_NOT_EXIST;
					return sVersion;
				}
				FileVersionInfo oFileVersion = FileVersionInfo.GetVersionInfo(sFilePath);
				// A null FileVersion throws here and is caught, so the not-retrieved message is
				// returned.
				sVersion = oFileVersion.FileVersion.ToString();
			} catch (Exception ex) {
                mErrorHandling.ErrorHandler(ex);
            }
            return sVersion;
		}

		public static string LEAPScreenCapture {
			get { return FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.ProgramFiles, My.MySettingsProperty.Settings.EnableLogging); }
		}

		public static string LEAPDebugViewScriptPath {
			get { return FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.ProgramFiles, My.MySettingsProperty.Settings.EnableLogging); }
		}

		public static string LEAPPDFPrinterSetup {
			get {
				string sFilePath = FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.ProgramFiles, "LEAP PDF Printer\\" + UnInstallExe);
				if (!File.Exists(sFilePath)) {
					// An empty string, not null, tells callers that the setup executable is
					// absent.
					sFilePath = "";
				}
				return sFilePath;
			}
		}

		public static string UnInstallExe {
			get {
				// A 32-bit result selects uninstpw.exe, and any other architecture selects
				// Setup64.exe.
				if (mMiscellaneous.GenerateArchitecture() == SystemArchitecture.Bit64) {
					return "Setup64.exe";
				} else {
					return "uninstpw.exe";
				}
			}
		}
	}
}
