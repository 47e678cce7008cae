/*
 * Gathers diagnostic output into the debug directory and lists the files to export.
 * InitialiseFileCapture creates that directory and should run before the capture methods. Each
 * capture method writes one fixed-name file there: a screenshot, the running applications, the
 * open Word documents and Application event log entries. Each casts its helper's result to
 * FunctionResult, and an exception inside its try block is reported through the error handler and
 * returns Failure. FilesToExport then returns every file in the debug directory plus the log files
 * in the logging directory written in the last five minutes.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using HelpDeskTools;
namespace ElraVik
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class mDebug
    {
        public static mDeclarations.FunctionResult CaptureScreen()
        {
            // Remembers each open form's original opacity so the finally block can restore exactly
            // those values, even when the capture throws.
            var oOpacities = new System.Collections.Generic.Dictionary<System.Windows.Forms.Form, double>();
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Success;

            ScreenCapturer oCapture;
            try
            {

                // Hide UI
                foreach (System.Windows.Forms.Form oForm in System.Windows.Forms.Application.OpenForms)
                {
                    oOpacities[oForm] = oForm.Opacity;
                    // Forms are made fully transparent rather than closed, so they stay in
                    // OpenForms while the screen is captured.
                    oForm.Opacity = 0.0;
                }

                oCapture = new ScreenCapturer();
                // The helper's return value is cast directly to FunctionResult, so on a normal run
                // this method returns whatever code the helper gives.
                functionReturnValue = (mDeclarations.FunctionResult)oCapture.SaveScreenShotToFile(System.IO.Path.Combine(ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.FullName, "ScreenCapture.bmp"));
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
                functionReturnValue = mDeclarations.FunctionResult.Failure;
            }
            finally
            {
                // Reset application form back
                foreach (System.Windows.Forms.Form oForm in oOpacities.Keys)
                {
                    oForm.Opacity = oOpacities[oForm];
                }
                oCapture = null;
            }
            return functionReturnValue;

        }

        /// <summary>
        /// Starts at Success and becomes Failure only if checking or creating the debug directory
        /// throws; an existing directory is left as it is.
        /// </summary>
        public static mDeclarations.FunctionResult InitialiseFileCapture()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Success;

            try
            {

                if (ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.Exists == false)
                    ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.Create();
            }
            catch (Exception)
            {
                functionReturnValue = mDeclarations.FunctionResult.Failure;
            }
            return functionReturnValue;
        }

        public static mDeclarations.FunctionResult ExportProcesses()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;
            RunningApplicataions oProcesses;
            try
            {
                oProcesses = new RunningApplicataions();
                functionReturnValue = (mDeclarations.FunctionResult)oProcesses.WriteActiveApplicationsToFile(System.IO.Path.Combine(ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.FullName, "RunningApps.txt"));
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
                functionReturnValue = mDeclarations.FunctionResult.Failure;
            }
            finally
            {
                oProcesses = null;
            }
            return functionReturnValue;
        }

        public static mDeclarations.FunctionResult WriteWordfile()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;
            WordSession wordTools;

            try
            {
                wordTools = new WordSession();
                functionReturnValue = (mDeclarations.FunctionResult)wordTools.WriteOpenDocumentListToFile(System.IO.Path.Combine(ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.FullName, "OpenWordDocuments.txt"));
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                wordTools = null;
            }
            return functionReturnValue;
        }

        public static mDeclarations.FunctionResult WriteEventLog()
        {
            EventLog oEvent;

            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;
            try
            {

                oEvent = new EventLog();
                // Reads entries from the log named Application into Events.txt in the debug
                // directory.
                functionReturnValue = (mDeclarations.FunctionResult)oEvent.WriteEventLogToFile(System.IO.Path.Combine(ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.FullName, "Events.txt"), "Application", 100);
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                oEvent = null;
            }
            return functionReturnValue;
        }

        public static string[] FilesToExport()
        {
            // Takes a snapshot of the debug directory's files. There is no try block here, so a
            // missing directory makes GetFiles throw to the caller.
            var oDirectory = new System.IO.DirectoryInfo(ElraVik.DirectoryPaths.DirectoryPaths.LEAPDebugDirectory.FullName);
            System.IO.FileInfo[] oFiles = oDirectory.GetFiles();
            int iCounter;
            // The array is sized to the file count and filled in order, so each slot holds one
            // full path before any log files are appended.
            var sFilepaths = new string[oFiles.Length];

            iCounter = 0;
            foreach (System.IO.FileInfo oFile in oFiles)
            {
                sFilepaths[iCounter] = oFile.FullName;
                iCounter += 1;
            }

            // Passed by ref because appending resizes into a new array that must replace the
            // caller's reference.
            AppendWithLogfiles(ref sFilepaths);
            return sFilepaths;
        }

        /// <summary>
        /// Adds recent .log files from the logging directory to the end of the array. A missing
        /// logging directory leaves the array unchanged.
        /// </summary>
        private static void AppendWithLogfiles(ref string[] sFiles)
        {
            var oDirectory = new System.IO.DirectoryInfo(ElraVik.DirectoryPaths.DirectoryPaths.LEAPLoggingDirectory.FullName);
            if (oDirectory.Exists)
            {
                System.IO.FileInfo[] oLogFiles = oDirectory.GetFiles("*.log");

                foreach (System.IO.FileInfo oFile in oLogFiles)
                {
                    // Keeps only logs written within the last five minutes by local time. At
                    // 10:00, a file last written at 09:57 is added, while one written at 09:54 is
                    // not.
                    if (DateTime.Compare(oFile.LastWriteTime, DateAndTime.DateAdd(DateInterval.Minute, -5, DateAndTime.Now)) > 0)
                    {
                        // Grows the array by one for each match and stores the path in the new
                        // last slot.
                        Array.Resize(ref sFiles, sFiles.Length + 1);
                        sFiles[sFiles.Length - 1] = oFile.FullName;
                    }
                }
            }
        }
    }
}
