/*
 * Holds shared constants for LEAP diagnostics: user-facing message texts, registry paths,
 * event-log source names and enums. Several enums keep their real data in Description attributes,
 * such as version strings or relative executable paths, rather than in member names. That text can
 * be reached only through reflection on the member. The REG_PATH_ constants carry a hive name,
 * while LEAP_REG_PATH and the uninstall paths are relative to a hive.
 */
using System;
using System.ComponentModel;

#pragma warning disable RECS0161, CS1591

namespace ElraVik
{
    internal static class mDeclarations
    {

        /// <summary>
        /// Messages are full sentences meant to be shown unchanged, unlike the prefix-style
        /// messages further down.
        /// </summary>
        public const string MSG_STARTUP_RUNNING = "Please close Outlook and ensure that LEAP Office Documents has completely logged in before starting Outlook again.";
        public const string MSG_OUTLOOK_ENABLED = "Outlook has not been enabled through LEAP Office Documents";
        public const string MSG_READY_STATUS = "The LEAP Outlook Automation has not loaded. Please ensure the LEAPOutlook.dll is loaded, Microsoft Outlook is open and try again.";
        public const string MSG_EMPTY_PROFILE = "The Redemption object has returned an empty profile name.";
        public const string MSG_DELETE_TEMP = "To attempt to resolve this issue the 'TEMP' folder needs to be deleted. Please restart LEAP Documents once this is complete";
        public const string MSG_RESTART_DOCS = "Please Restart LEAP Documents to complete this process.";
        public const string MSG_CURRENT_MATTERS = "'Current Matters XML' does not exist.";
        public const string MSG_KEY_DOES_NOT_EXIST = "The 'LEAP Legal Software' registry SubKey does not exist.";


        /// <summary>
        /// Failure is -1 and Success is 0, so a cast to int gives the zero-for-success convention;
        /// any other integer matches no named member.
        /// </summary>
        public enum FunctionResult
        {
            Failure = -1,
            Success = 0
        }

        /// <summary>
        /// Members run from 1 to 10, grouped by year suffix, each group listing the release version
        /// first and then its service packs. The build number for each member exists only in its
        /// Description.
        /// </summary>
        public enum WordServicePacks
        {
            [Description("11.0.5604.0 - Release Version")]
            Release_2003 = 1,
            [Description("11.0.6395.0 - Service Pack 1 (SP1)")]
            SP1_2003 = 2,
            [Description("11.0.7969.0 - Service Pack 2 (SP2)")]
            SP2_2003 = 3,
            [Description("11.0.8173.0 - Service Pack 3 (SP3)")]
            SP3_2003 = 4,
            [Description("12.0.4518.1014 - Release Version")]
            Release_2007 = 5,
            [Description("12.0.6211.1000 - Service Pack 1 (SP1)")]
            SP1_2007 = 6,
            [Description("12.0.6425.1000 - Service Pack 2 (SP2)")]
            SP2_2007 = 7,
            [Description("12.0.6612.1000 - Service Pack 3 (SP3)")]
            SP3_2007 = 8,
            [Description("14.0.4762.1000 - Release Version")]
            Release_2010 = 9,
            [Description("14.0.1000.1000 - Service Pack 1 (SP1)")]
            SP1_2010 = 10
        }

        /// <summary>
        /// Same layout as WordServicePacks; SP1_2010 has no explicit value and so takes 10, one
        /// more than Release_2010.
        /// </summary>
        public enum OutlookServicePacks
        {
            [Description("11.0.5510.0 - Release Version")]
            Release_2003 = 1,
            [Description("11.0.6353.0 - Service Pack 1 (SP1)")]
            SP1_2003 = 2,
            [Description("11.0.7969.0 - Service Pack 2 (SP2)")]
            SP2_2003 = 3,
            [Description("11.0.8173.0 - Service Pack 3 (SP3)")]
            SP3_2003 = 4,
            [Description("12.0.4518.10.14 - Release Version")]
            Release_2007 = 5,
            [Description("12.0.6212.1000 - Service Pack 1 (SP1)")]
            SP1_2007 = 6,
            [Description("12.0.6423.1000 - Service Pack 2 (SP2)")]
            SP2_2007 = 7,
            [Description("12.0.6607.1000 - Service Pack 3 (SP3)")]
            SP3_2007 = 8,
            [Description("14.0.4760.1000 - Release Version")]
            Release_2010 = 9,
            [Description("14.0.6025.1000 - Service Pack 1 (SP1)")]
            SP1_2010
        }

        /// <summary>
        /// Twelve source names stored as objects; "4th Dimension¨" and "4th Dimension" are separate
        /// entries, so a match must be exact.
        /// </summary>
        public static object[] LEAP_ERROR_SOURCE = { "4th Dimension¨", "4D Application", "4th Dimension", "LEAP Legal Software Event Log", "LEAP Office", "LEAP Office Automation", "LEAP Office Cloud Automation", "LEAP Research Toolbar", "LEAPOutlook", "LeapWDSService", "LEAP Word", "LEAP Automation" };

        /// <summary>
        /// Ends with a space because it is a prefix that needs the missing name appended.
        /// </summary>
        public const string MSG_MSO_NO_INSTANCE = "We could not create an instance of ";
        
        public const string MACRO_SETTINGS_TOO_HIGH = "Macro Security settings are too high. Please set to 'Enable all Macros'.";

        /// <summary>
        /// A prefix only; full names are formed by appending text to it.
        /// </summary>
        public const string REG_KEY_PROFILE_PREFIX = "PROFILE_TEMP_";

        /// <summary>
        /// No hive in this path, so it must be opened beneath a base registry key, unlike the
        /// REG_PATH_ constants below.
        /// </summary>
        public const string LEAP_REG_PATH = @"SOFTWARE\LEAP Legal Software";

        public const string REG_PATH_CURRENT_USER_LEAP = @"HKEY_CURRENT_USER\Software\LEAP Legal Software";

        /// <summary>
        /// The trailing backslash lets a subkey be appended directly, e.g. adding "16.0\Word" gives
        /// ...\Office\16.0\Word.
        /// </summary>
        public const string REG_PATH_CURRENT_USER_OFFICE = @"HKEY_CURRENT_USER\Software\Microsoft\Office\";

        /// <summary>
        /// A registry value name, not a key path.
        /// </summary>
        public const string VBA_WARNINGS = "VBAWarnings";

        public const string REG_PATH_LOCAL_MACHINE_OFFICE = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\";


        /// <summary>
        /// NotFound is 0, the enum's default, so an unset LEAPApplication reads as NotFound. The
        /// other members hold relative paths with no drive or root in their Description.
        /// </summary>
        public enum LEAPApplication
        {
            [Description("No Versions of LEAP Documents found")]
            NotFound = 0,

            [Description(@"LEAP Office\LEAP Documents\Client\LEAP Office Documents Client.exe")]
            Client = 1,

            [Description(@"LEAP Office\LEAP Documents\Server\LEAP Office Documents Server.exe")]
            Server = 2,

            [Description(@"LEAP Office\LEAP Documents\Single User\LEAP Office Documents.exe")]
            SingleUser = 3,
        }
        

        public const string MSG_WORD_NOT_FOUND = "Microsoft Word cannot be detected on this machine";

        public const string MSG_OUTLOOK_NOT_FOUND = "Microsoft Outlook cannot be detected on this machine";

        /// <summary>
        /// Ends with ": " so that a reason can be appended to it.
        /// </summary>
        public const string MSG_DIAGNOSTICS_UNUSABLE = "LEAP Documents Integration Diagnostics cannot be used because: ";

        public const string MSG_VERSION_INFO_NOT_RETRIEVED = "Version information could not be retrieved";

        public const string MSG_FILE_DOES_NOT_EXIST = "The file does not exist";

        public const string MSG_SERVICE_PACK_NOT_DETERMINED = "Service Pack could not be determined";

        public const string MSG_64_BIT_OFFICE = "This version of Microsoft Office is 64-bit";

        /// <summary>
        /// Wow6432Node is the registry view where 32-bit programs register on 64-bit Windows; both
        /// uninstall paths are relative to a hive.
        /// </summary>
        public const string UNINSTALL_UPDATES_64Bit = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        public const string UNINSTALL_UPDATES_32Bit = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
    }
}
