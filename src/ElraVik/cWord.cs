/*
 * Gathers diagnostic facts about a running Word instance and reports any problems into the shared
 * cOfficeApplication. The constructor drives everything in a fixed order. It reads Word's startup
 * path through late binding, then opens the automation template from that path to read its
 * version, then reads the macro security level from the registry. It then copies Word's add-ins
 * into the shared Addins dictionary and flags whether the automation add-in is installed. Last, it
 * appends failure messages built from the values gathered above. Most steps catch their own
 * exceptions and pass them to mErrorHandling, so a failed step leaves its default value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ElraVik.My.Registry;

namespace ElraVik
{

    public class cWord
    {
        /// <summary>
        /// The numeric values are the ones read from the registry and cast directly at the macro
        /// lookup, and the Description texts are what the debug log prints.
        /// </summary>
        public enum MacroSecurityLevel
        {
            [Description("Enable all macros (not recommended; potentially dangerous code can run)")]
            EnableAllMacros = 1,
            [Description("Disable all macros with notification")]
            DisabledWithNotification = 2,
            [Description("Disable all macros except digitally signed macros")]
            DisableExceptSigned = 3,
            [Description("Disable all macros without notification")]
            DisableWithoutNotification = 4
        }

        private MacroSecurityLevel _MacroSecuritySettings = default;
        public MacroSecurityLevel MacroSecuritySettings
        {
            get { return _MacroSecuritySettings; }
            set { _MacroSecuritySettings = value; }
        }


        private string _StartUpLocation = default;
        public string StartUpLocation
        {
            get { return _StartUpLocation; }
            set { _StartUpLocation = value; }
        }

        private string _AddinVersion = default;
        public string AddinVersion
        {
            get { return _AddinVersion; }
            set { _AddinVersion = value; }
        }

        public cWord(cOfficeApplication oOfficeClass)
        {
            // StartUpLocation must be assigned first because the version lookup builds the
            // template path from it and the failure checks test it.
            StartUpLocation = NewLateBinding.LateGet(oOfficeClass.Application, null, "StartupPath", new object[] { }, null, null, null).ToString();
            AddinVersion = GetLEAP03AutomationVersion(RuntimeHelpers.GetObjectValue(oOfficeClass.Application));
            MacroSecuritySettings = GetWordMacroSecuritySettings(RuntimeHelpers.GetObjectValue(oOfficeClass.Application));
            GetWordAddins(oOfficeClass);
            GenerateWordFailiureMessages(oOfficeClass);
        }

        /// <summary>
        /// The path checks run in order, and the first that fails adds one message and returns, so
        /// the macro check is reached only for an existing path. For example "\\server\Startup"
        /// gives "\\S" from Left(…, 3), which differs from "C:\" and is reported as not local. Any
        /// other drive letter such as "D:\" is reported the same way.
        /// </summary>
        public void GenerateWordFailiureMessages(cOfficeApplication oOfficeClass)
        {
            try
            {
                if (string.IsNullOrEmpty(StartUpLocation))
                {
                    oOfficeClass.FailiureMessages.Add("Startup Path could not be retrieved");
                    return;
                }
                else if (!Directory.Exists(StartUpLocation))
                {
                    oOfficeClass.FailiureMessages.Add("Startup Path '" + StartUpLocation + "' does not exist.");
                    return;
                }
                else if (Operators.CompareString(Strings.UCase(Strings.Left(Strings.Trim(StartUpLocation), 3)), Strings.UCase(@"C:\"), false) != 0)
                {
                    oOfficeClass.FailiureMessages.Add("Startup Path '" + StartUpLocation + "' is not local. StartUp Paths on a network are not supported.");
                    return;
                }
                else if (MacroSecuritySettings != MacroSecurityLevel.EnableAllMacros)
                {
                    oOfficeClass.FailiureMessages.Add(mDeclarations.MACRO_SETTINGS_TOO_HIGH);
                }

            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Opens the template only if the file exists, reads its LEAP_VERSION custom property, and
        /// returns "No Version found" when the file, document or properties are absent. An
        /// exception is logged and whatever value was set so far is returned.
        /// </summary>
        private string GetLEAP03AutomationVersion(object oApplication)
        {
            object oDoc = null; object oVar = null;
            string sLEAPAutomationVersion = "No Version found";
            try
            {
                if
                (File.Exists(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(StartUpLocation, "LEAP03Automation.dotm")))
                {
                    // The named argument array makes the first value the Visible argument, so the
                    // template opens hidden, and the path is passed as the positional file name.
                    oDoc = NewLateBinding.LateGet(NewLateBinding.LateGet(oApplication, null, "Documents", new object[] { }, null, null, null), null, "Open", new object[] { false, Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(StartUpLocation, "LEAP03Automation.dotm") }, new string[] { "Visible" }, null, null);
                    if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(oDoc)))
                    {
                        oVar = NewLateBinding.LateGet(oDoc, null, "CustomDocumentProperties", new object[] { }, null, null, null);
                        if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(oVar)))
                        {
                            sLEAPAutomationVersion = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(oVar, null, "Item", new object[] { "LEAP_VERSION" }, null, null, null), null, "Value", new object[] { }, null, null, null));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                // Runs even when reading the property throws, so an opened template is always
                // closed.
                if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(oDoc))) { NewLateBinding.LateCall(oDoc, null, "Close", new object[] { }, null, null, null, true); oDoc = null; oVar = null; }
            }
            mErrorHandling.WriteDebugInfo("GetLEAP03AutomationVersion: " + sLEAPAutomationVersion.ToString());
            return sLEAPAutomationVersion;
        }

        /// <summary>
        /// The default is DisableExceptSigned (3) when the registry value is missing or
        /// non-numeric. The key embeds Word's Version property, so a version of "16.0" reads prefix
        /// + "16.0\Word\Security\".
        /// </summary>
        public MacroSecurityLevel GetWordMacroSecuritySettings(object oApplication)
        {
            MacroSecurityLevel oWordMacroSecurityLevel = MacroSecurityLevel.DisableExceptSigned;
            try
            {
                string sWordMacroSecurityLevel = mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_OFFICE + NewLateBinding.LateGet(oApplication, null, "Version", new object[] { }, null, null, null) + "\\Word\\Security\\", mDeclarations.VBA_WARNINGS, "");
                if (Versioned.IsNumeric(sWordMacroSecurityLevel))
                {
                    oWordMacroSecurityLevel = (MacroSecurityLevel)Conversions.ToInteger(sWordMacroSecurityLevel);
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            mErrorHandling.WriteDebugInfo("GetWordMacroSecuritySettings: " + mMiscellaneous.EnumDescription(oWordMacroSecurityLevel));

            return oWordMacroSecurityLevel;
        }

        private void GetWordAddins(cOfficeApplication oOfficeClass)
        {
            try
            {
                // Add-ins already in the dictionary under a case-insensitive name match are
                // skipped. A missing match yields a default pair whose Key is null, which
                // IsNullOrEmpty detects.
                foreach (object addin in (IEnumerable)NewLateBinding.LateGet(oOfficeClass.Application, null, "Addins", new object[] { }, null, null, null))
                {
                    string addinName = Conversions.ToString(NewLateBinding.LateGet(addin, null, "Name", new object[] { }, null, null, null));
                    KeyValuePair<string, string> oExistingAddin = oOfficeClass.Addins.Where(oRecord => Strings.UCase(oRecord.Key) == Strings.UCase(addinName)).FirstOrDefault();
                    if (!string.IsNullOrEmpty(oExistingAddin.Key))
                    {
                        continue;
                    }
                    // The Installed flag is stored as its string text.
                    oOfficeClass.Addins.Add(addinName, NewLateBinding.LateGet(addin, null, "Installed", new object[] { }, null, null, null).ToString());
                    // The name test is a case-sensitive substring match. AddinLoaded is only ever
                    // set to true here and never cleared.
                    if (Conversions.ToBoolean(Operators.AndObject(NewLateBinding.LateGet(addin, null, "Name", new object[] { }, null, null, null).ToString().Contains("LEAP03Automation"), Operators.CompareObjectEqual(NewLateBinding.LateGet(addin, null, "Installed", new object[] { }, null, null, null), true, false))))
                    {
                        oOfficeClass.AddinLoaded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }
    }
}
