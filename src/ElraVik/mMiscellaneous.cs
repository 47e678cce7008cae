/*
 * Holds general helpers: registry changes for the Office macro setting and the current profile,
 * building and showing lists of found problems, detecting CPU architecture for the printer and
 * path code, cached uptime text, and filling and sorting list views of add-ins. Most methods pass
 * exceptions to ErrorHandler and return Failure or a default value. GenerateArchitecture,
 * CPUUPTime, IndexOfFirstNonNumber and EnumDescription have no handler, and InitializeListViews
 * rethrows.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using ElraVik.My.ApplicationSettings;
using ElraVik.My.Registry;
using System.Diagnostics;
using ElraVik.My;

namespace ElraVik
{
    internal static class mMiscellaneous
    {
        /// <summary>
        /// Cache for CPUUPTime: once filled it is returned unchanged, so the uptime is measured
        /// once per process and does not advance afterwards.
        /// </summary>
        private static string sCPUUpTime = "";

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static mDeclarations.FunctionResult FixWordMacroSecurityLevels()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            cOfficeApplication oApplication = default;
            // FirstOrDefault gives null when no Word entry exists. The dereference below then
            // throws inside the try, the error is reported, and the failure text is still shown.
            oApplication = ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Word).FirstOrDefault();
            string sMessage = "The macro security setting could not be changed. Please attempt to change the security level to 'Enable all macros' through the 'File>Options>Trust Center>Trust Center Settings ...>Macro Settings' screen.";

            // The key is REG_PATH_CURRENT_USER_OFFICE, then the first four characters of the
            // running application's Version (for example "16.0"), then "\Word\Security\".
            // SetIntegerRegistryValue writes VBA_WARNINGS as 1 and reads it back to confirm.
            try
            {
                // 1 - Enable Macros
                if (mRegistry.SetIntegerRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_OFFICE + Strings.Left(Conversions.ToString(NewLateBinding.LateGet(oApplication.Application, null, "Version", new object[] { }, null, null, null)), 4) + "\\" + oApplication.ApplicationType.ToString() + "\\Security\\", mDeclarations.VBA_WARNINGS, 1) != mDeclarations.FunctionResult.Failure)
                {
                    sMessage = "The macro security settings have successfully been changed to 'Enable all macros'";
                    functionReturnValue = mDeclarations.FunctionResult.Success;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            // Shown on every path, including after an exception, so the user sees either the
            // success text or the manual steps.
            Interaction.MsgBox(sMessage, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
            return functionReturnValue;
        }

        public static mDeclarations.FunctionResult CreateRegistryKeyBasedOnCurrentProfile()
        {
            // attempt to set the location of the LEAP temp directory for the current profile
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            try
            {
                string sTempPath = DirectoryPaths.DirectoryPaths.LEAPTempPath;
                // An empty temp path stops before anything is written, leaving Failure.
                if (string.IsNullOrEmpty(sTempPath))
                    return functionReturnValue;
                // The value name is REG_KEY_PROFILE_PREFIX plus the current profile name, so each
                // profile gets its own value under the same key.
                if (mRegistry.SetRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, mDeclarations.REG_KEY_PROFILE_PREFIX + ApplicationSettings.LEAPIntergrationData.CurrentProfileName, sTempPath) == mDeclarations.FunctionResult.Failure)
                    return functionReturnValue;
                functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            return functionReturnValue;
        }

        private static string BuildFailiureMessage(List<string> oFailiureMessage)
        {
            // Return back the list of issues present with the LEAP Integration
            string sFailiureMessage = "No issues detected.";
            try
            {
                // Zero messages give the no-issues text, and one message is returned alone. More
                // are joined with a blank line, so ["A","B"] gives A, a blank line, then B. A null
                // list or null single entry throws, and the no-issues text is returned.
                if (oFailiureMessage.Count == 0)
                    return sFailiureMessage;
                if (oFailiureMessage.Count == 1)
                {
                    sFailiureMessage = oFailiureMessage[0].ToString();
                    return sFailiureMessage;
                }
                sFailiureMessage = Strings.Join(oFailiureMessage.ToArray(), "\r\n\r\n");
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            return sFailiureMessage;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void DisplayFailiureMessage(List<string> oFailiureMessage)
        {
            try
            {
                string sFailiureMessage = BuildFailiureMessage(oFailiureMessage);
                // Empty text arises only from a single empty entry, and that case shows nothing.
                if (string.IsNullOrEmpty(sFailiureMessage))
                    return;
                Interaction.MsgBox(sFailiureMessage, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
        }

        public static SystemArchitecture GenerateArchitecture()
        {
            // Reads the Identifier of processor 0. Text containing "x86" means 32-bit, and
            // anything else is treated as 64-bit. A missing key or value throws to the caller.
            if (My.MyProject.Computer.Registry.LocalMachine.OpenSubKey("Hardware\\Description\\System\\CentralProcessor\\0").GetValue("Identifier").ToString().Contains("x86"))
            {
                return SystemArchitecture.Bit32;
            }
            else
            {
                return SystemArchitecture.Bit64;
            }
        }

        public static string CPUUPTime()
        {
            if (Operators.CompareString(Strings.Trim(sCPUUpTime), "", false) == 0)
            {
                using (var oPerformanceCounter = new PerformanceCounter("System", "System UP Time"))
                {
                    // The first reading only primes the counter and is discarded. Hours and days
                    // then come from two separate later readings.
                    oPerformanceCounter.NextValue();
                    // Seconds are converted to hours and to days, each rounded to two places:
                    // 90000 seconds gives "25 Hours (1.04 Days)".
                    sCPUUpTime = Conversions.ToString(Math.Round(TimeSpan.FromSeconds(oPerformanceCounter.NextValue()).TotalHours, 2)) + " Hours (" + Conversions.ToString(Math.Round(TimeSpan.FromSeconds(oPerformanceCounter.NextValue()).TotalHours / 24, 2)) + " Days)";
                }
            }
            return sCPUUpTime;
        }

        // receives: String
        // returns: Integer
        // purpose: find the index of the first non-numeric character
        [DebuggerStepThrough()]
        public static int IndexOfFirstNonNumber(string sText, int iStartPos = 0)
        {
            // Starting at the length means an all-digit tail, or a start index past the end,
            // returns the length: "12ab" gives 2 and "123" gives 3.
            int iIndexOfFirstNonNumber = sText.Length;
            var loopTo = sText.Length - 1;
            for (int iCount = iStartPos; iCount <= loopTo; iCount++)
            {
                if (!Versioned.IsNumeric(sText[iCount]))
                {
                    iIndexOfFirstNonNumber = iCount;
                    break;
                }
            }
            return iIndexOfFirstNonNumber;
        }

        // receives: A constant of an enumeration
        // returns: A string
        // purpose: get the DescriptionAttribute of the constant
        //          or return back the ToString() value
        public static string EnumDescription(Enum EnumConstant)
        {
            object[] aAttr;
            // Finds the member's field by the name ToString returns. A value with no single named
            // member, such as an undefined number, makes fi null and throws.
            System.Reflection.FieldInfo fi = EnumConstant.GetType().GetField(EnumConstant.ToString());
            aAttr = fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (aAttr.Length > 0)
            {
                return ((System.ComponentModel.DescriptionAttribute)aAttr[0]).Description;
            }
            else
            {
                return EnumConstant.ToString();
            }
        }

        // receives: ListView .. object of the sender
        // returns: none
        // purpose: sort the ListView by column
        public static void SortListView(ListView oListView, object oSender)
        {
            cListViewColumnSorter oSorter = null;
            try
            {
                // The ListView must already carry a cListViewColumnSorter, and oSender must expose
                // a Column property, as column-click event arguments do.
                oSorter = (cListViewColumnSorter)oListView.ListViewItemSorter;
                // Clicking the sorted column again flips the order, and a different column becomes
                // the sort column in ascending order.
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(oSender, null, "Column", new object[] { }, null, null, null), oSorter.SortColumn, false))
                {
                    oSorter.Order = (SortOrder)Conversions.ToInteger(Interaction.IIf(oSorter.Order == SortOrder.Ascending, SortOrder.Descending, SortOrder.Ascending));
                }
                else
                {
                    oSorter.SortColumn = Conversions.ToInteger(NewLateBinding.LateGet(oSender, null, "Column", new object[] { }, null, null, null));
                    oSorter.Order = SortOrder.Ascending;
                }
                oListView.Sort();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
        }

        // receives: ListView and the new column headers
        // returns: none
        // purpose: clear the ListView and generate new headers
        public static void InitializeListViews(ListView oListView, ColumnHeader oColumnHeader1, ColumnHeader oColumnHeader2)
        {
            try
            {
                // Clear removes both items and headers, so the two headers added next are the only
                // columns.
                oListView.Clear();
                var oPageColumnHeader = oListView.Columns;
                oPageColumnHeader.Add(oColumnHeader1);
                oPageColumnHeader.Add(oColumnHeader2);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        // receives: a Dictionary of string, ListView
        // returns: none
        // purpose: append a list items to a ListView
        public static void AddAddinsToListView(Dictionary<string, string> oList, ListView oListView)
        {
            ListViewItem oListViewItem = null;
            try
            {
                foreach (var oKeyValuePair in oList)
                {
                    var oAddinListViewItem = new ListViewItem();
                    // format the name
                    oAddinListViewItem.Text = oKeyValuePair.Key;
                    // Values are compared with the exact text "False": a plain entry turns light
                    // gray. An entry whose key holds either marker substring overrides that,
                    // turning red when "False" and light green otherwise.
                    oAddinListViewItem.SubItems.Add(oKeyValuePair.Value);
                    // if a COM add-in is not trusted, make the background of gray
                    if (Operators.CompareString(oKeyValuePair.Value, "False", false) == 0)
                        oAddinListViewItem.BackColor = Color.LightGray;
                    // mark the critical LI objects
                    if (oKeyValuePair.Key.Contains("LEAP03Automation.dotm") | oKeyValuePair.Key.Contains("LEAP Legal Software"))
                    {
                        if (Operators.CompareString(oKeyValuePair.Value, "False", false) == 0)
                        {
                            oAddinListViewItem.BackColor = Color.Red;
                        }
                        else
                        {
                            oAddinListViewItem.BackColor = Color.LightGreen;
                        }
                        // Keeps the last marked entry so the list can scroll to it once filled.
                        oListViewItem = oAddinListViewItem;
                    }
                    // and fill
                    oListView.Items.Add(oAddinListViewItem);
                }
                // scroll to the last critical item
                if (!Information.IsNothing(oListViewItem))
                {
                    oListViewItem.EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
        }

        public static void SaveFilesToFileSystem()
        {
            mEmailData.CreateXMLFiles(true);
        }
    }
}
