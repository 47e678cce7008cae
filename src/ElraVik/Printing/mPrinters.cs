/*
 * Removes the PDF printer in three ordered steps: the WMI printer object, its folder under
 * ProgramFiles, and its uninstall registry key. It also reports the default printer name and
 * whether an uninstall entry for the printer exists. UninstallLEAPPDFPrinter runs the steps only
 * when the printer is not the default, and it stops at the first step that fails. The registry
 * methods use the WMI StdRegProv class, with the registry view pinned to the architecture that
 * GenerateArchitecture reports.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;

using ElraVik.DirectoryPaths;

namespace ElraVik.Printing
{
    internal static class mPrinters
    {
        /// <summary>
        /// Serves as the WMI printer name and the folder name, and PrinterInstalled compares it
        /// case-sensitively against uninstall subkey names.
        /// </summary>
        public const string LEAP_PDF_PRINTER = "LEAP PDF Printer";

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static mDeclarations.FunctionResult UninstallLEAPPDFPrinter()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            try
            {
                // The default-printer check comes first: the user is told to change it, nothing is
                // deleted and the result stays Failure. Otherwise && short-circuits, so a failed
                // DeletePrinter skips the file and registry steps.
                if (Operators.CompareString(DefaultPrinterName(), LEAP_PDF_PRINTER, false) == 0)
                {
                    Interaction.MsgBox("LEAP PDF Printer is the default printer. Please change the default printer and try again.", MsgBoxStyle.OkOnly, My.MyProject.Application.Info.AssemblyName);
                }
                else if (DeletePrinter(LEAP_PDF_PRINTER) != mDeclarations.FunctionResult.Failure
                    && DeletePrinterFiles() != mDeclarations.FunctionResult.Failure
                    && DeleteLEAPPDFPrinterKey() != mDeclarations.FunctionResult.Failure)
                {
                    functionReturnValue = mDeclarations.FunctionResult.Success;
                }
            }
            catch (Exception ex)
            {
                // Also catches exceptions from setup code that a step runs outside its own try,
                // such as the WMI calls before the try in DeleteLEAPPDFPrinterKey.
                mErrorHandling.ErrorHandler(ex);
            }
            mErrorHandling.WriteDebugInfo("UninstallLEAPPDFPrinter: " + functionReturnValue.ToString());
            return functionReturnValue;

        }

        // receives: String
        // returns: mDeclarations.FunctionResult
        // purpose: delete the printer from the current user
        private static mDeclarations.FunctionResult DeletePrinter(string sPrinterName)
        {
            // Success means the enumeration finished without an exception, whether zero, one or
            // several printers matched.
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            ManagementObjectCollection colInstalledPrinters = default;
            // Connect runs inside the try, so a connection failure becomes Failure instead of
            // propagating.
            var oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
            try
            {
                oManagementScope.Connect();
                // query the object 'win32_printer'
                var oManagementSearcher = new ManagementObjectSearcher(oManagementScope, new SelectQuery("select * from Win32_Printer"));
                // Names are upper-cased on both sides, so the match ignores case. A printer whose
                // Name is null throws inside the loop and leaves Failure.
                colInstalledPrinters = oManagementSearcher.Get();
                // foreach object in the list
                foreach (ManagementObject oInstalledPrinter in colInstalledPrinters)
                {
                    // compare the value of the object to the name of the printer we are trying to validate
                    if (Operators.CompareString(Strings.UCase(oInstalledPrinter["Name"].ToString()), Strings.UCase(sPrinterName), false) == 0)
                    {
                        // delete the printer
                        oInstalledPrinter.Delete();
                    }
                }
                functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            finally
            {
                oManagementScope = null;
                mErrorHandling.WriteDebugInfo("DeletePrinter: " + functionReturnValue.ToString());
            }
            return functionReturnValue;

        }

        // receives: none
        // returns: mDeclarations.FunctionResult
        // purpose: delete the uninstall registry key of the LEAP PDF Printer
        private static mDeclarations.FunctionResult DeleteLEAPPDFPrinterKey()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            var oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
            // These two context values make StdRegProv use the 32- or 64-bit registry view that
            // matches GenerateArchitecture, not the view of this process's bitness.
            oManagementScope.Options.Context.Add("__ProviderArchitecture", mMiscellaneous.GenerateArchitecture());
            oManagementScope.Options.Context.Add("__RequiredArchitecture", true);
            var oRegistryProviderPath = new ManagementPath("StdRegProv");
            var oRegistryProvider = new ManagementClass(oManagementScope, oRegistryProviderPath, null);
            // GetMethodParameters contacts WMI before the try, so a failure here skips this
            // method's finally and reaches the caller's handler.
            ManagementBaseObject inParams = oRegistryProvider.GetMethodParameters("DeleteKey");
            try
            {
                inParams["hDefKey"] = uint.Parse("80000002", System.Globalization.NumberStyles.HexNumber);
                inParams["sSubKeyName"] = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\LEAP PDF Printer";
                // The ReturnValue in the output object is not read, so Success reflects only that
                // InvokeMethod did not throw.
                oRegistryProvider.InvokeMethod("DeleteKey", inParams, null);
                functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            finally
            {
                oManagementScope = null;
                oRegistryProviderPath = null;
                oRegistryProvider = null;
                mErrorHandling.WriteDebugInfo("DeleteLEAPPDFPrinterKey: " + functionReturnValue.ToString());
            }
            return functionReturnValue;
        }

        // receives: none
        // returns: mDeclarations.FunctionResult
        // purpose: delete the printer files found in the LEAP PDF Printer program files folder
        private static mDeclarations.FunctionResult DeletePrinterFiles()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            DirectoryInfo oPDFPrinterDirectory;
            oPDFPrinterDirectory = new DirectoryInfo(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.ProgramFiles, LEAP_PDF_PRINTER));
            try
            {
                // A missing folder counts as Success. Delete(true) removes all files and
                // subfolders, and a locked file throws and leaves Failure.
                if (oPDFPrinterDirectory.Exists == true)
                    oPDFPrinterDirectory.Delete(true);
                functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            finally
            {
                oPDFPrinterDirectory = null;
                mErrorHandling.WriteDebugInfo("DeletePrinterFiles: " + functionReturnValue.ToString());
            }
            return functionReturnValue;
        }

        public static string DefaultPrinterName()
        {
            // check if the printer is the default
            string sDefaultPrinterName = "";
            // A new PrinterSettings starts on the system default printer. If reading its name
            // throws, the empty string returned can never equal the non-empty printer constant in
            // UninstallLEAPPDFPrinter.
            var oPS = new PrinterSettings();
            try
            {
                sDefaultPrinterName = oPS.PrinterName;
            }
            catch (Exception ex)
            {
                sDefaultPrinterName = "";
            }
            finally
            {
                oPS = null;
            }

            mErrorHandling.WriteDebugInfo("DefaultPrinterName: " + sDefaultPrinterName);
            return sDefaultPrinterName;
        }

        public static bool PrinterInstalled(string sPrinterName)
        {
            bool bPrinterInstalled = false;
            // ref: https://en.wikibooks.org/wiki/Windows_Programming/Win32_Registry_Reference#Value_Data
            var oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
            oManagementScope.Options.Context.Add("__ProviderArchitecture", mMiscellaneous.GenerateArchitecture());
            oManagementScope.Options.Context.Add("__RequiredArchitecture", true);
            var oRegistryProviderPath = new ManagementPath("StdRegProv");
            var oRegistryProvider = new ManagementClass(oManagementScope, oRegistryProviderPath, null);
            ManagementBaseObject inParams = oRegistryProvider.GetMethodParameters("EnumKey");
            try
            {
                inParams["hDefKey"] = uint.Parse("80000002", System.Globalization.NumberStyles.HexNumber);
                inParams["sSubKeyName"] = mDeclarations.UNINSTALL_UPDATES_32Bit;
                ManagementBaseObject outParams = oRegistryProvider.InvokeMethod("EnumKey", inParams, null);
                if (!Information.IsNothing(outParams))
                {
                    // EnumKey returns the direct subkey names in sNames. If sNames is null, the
                    // foreach throws, the error is reported and the result stays false.
                    foreach (var sName in (Array)outParams["sNames"])
                    {
                        // The comparison is exact and case-sensitive, and the loop continues after
                        // a match, so the result only records that at least one subkey matched.
                        if (Operators.CompareString(Conversions.ToString(sName), LEAP_PDF_PRINTER, false) == 0)
                        {
                            bPrinterInstalled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            finally
            {
                oManagementScope = null;
                oRegistryProviderPath = null;
                oRegistryProvider = null;
                mErrorHandling.WriteDebugInfo("PrinterInstalled: " + bPrinterInstalled.ToString());
            }
            return bPrinterInstalled;
        }
    }
}
