/*
 * Turns on Dbgview debug logging and schedules follow-up work through the Windows Task Scheduler
 * COM interface. StartLogging first makes sure the logging folder exists and Dbgview is running.
 * For a nonzero length, it then writes the email executable from resources and a one-line Dbgview
 * script, and registers a logon task for that script. If a time of day is given, it also registers
 * a daily task for the LEAPEmailExe path starting today at that time. The user sees a message box
 * with the outcome after every call. CreateSimpleTask registers nothing and returns Failure unless
 * the current user is in the Administrator role.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TaskScheduler;
namespace ElraVik
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class mDebugLogging
    {
        public enum LoggingOccurance
        {
            OneTimeOnly = 0
        }

        /// <summary>
        /// oLengthOfLogging is the number of days between each task's start and its end boundary.
        /// Zero means Dbgview is started but no files or tasks are created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public static mDeclarations.FunctionResult StartLogging(int oLengthOfLogging, int oFrequency, string sTime, string sCherwellID = "")
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;
            string sEmailExePath;
            string sDebugViewScriptPath;
            try
            {
                // LEAP Host application requirements:  'Dbgview /f /t /l %temp%\LEAPDiagnosticsLogging\LEAPLogging.log /n /x'
                if (EnableDbgViewLogging() != mDeclarations.FunctionResult.Failure)
                {
                    // 'LEAP Logging exe requirements:  'dbgview /f /t /l %temp%\LEAPDiagnosticsLogging\LEAPLogging.log /n /x'

                    if (oLengthOfLogging == 0)
                    {
                        // A zero length counts as success, with Dbgview running and no tasks.
                        functionReturnValue = mDeclarations.FunctionResult.Success;
                    }
                    else
                    {
                        sEmailExePath = Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(ElraVik.DirectoryPaths.DirectoryPaths.LEAPLoggingDirectory.FullName, "EmailLEAPLogFiles.exe");
                        sDebugViewScriptPath = ElraVik.FilePaths.FilePaths.LEAPDebugViewScriptPath;

                        // Overwrites any existing file at that path with the embedded resource
                        // bytes.
                        System.IO.File.WriteAllBytes(sEmailExePath, My.Resources.Resources.EmailLEAPLogFIles);

                        // The script holds one start command for Dbgview with the same switches as
                        // EnableDbgViewLogging. Its log path comes from the TEMP variable when the
                        // script runs. StreamWriter replaces any earlier script.
                        using (var oScriptFile = new System.IO.StreamWriter(sDebugViewScriptPath))
                            oScriptFile.Write("Start Dbgview.exe /f /t /l %TEMP%\\LEAPDiagnosticsLogging\\LEAPLogging.log /n /x");

                        // The non-short-circuit | checks both files. If either is missing, a
                        // warning is shown and the result stays Failure.
                        if (System.IO.File.Exists(sEmailExePath) == false | System.IO.File.Exists(sDebugViewScriptPath) == false)
                        {
                            Microsoft.VisualBasic.Interaction.MsgBox("The files required to start logging do not exist.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
                        }
                        else if (CreateSimpleTask(oLengthOfLogging, "LEAP Diagnostic Logging", ElraVik.FilePaths.FilePaths.LEAPDebugViewScriptPath, _TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON, System.DateTime.Now.ToString("s")) != mDeclarations.FunctionResult.Failure)
                        {
                            // Reached only after the logon task, which starts now and runs the
                            // script at logon, has been registered. Without a time, this alone
                            // decides success.
                            bool bEmailTaskCreated = true;

                            // Create Scheduled task
                            if (string.IsNullOrEmpty(sTime) == false)
                            {
                                // Combines today's date with the given time, so 14:30 gives today
                                // at 14:30. Text that is not a valid time makes ToDate throw,
                                // which is caught below and leaves Failure.
                                var sDate = DateTime.Today.ToString("yyyy-MM-dd");
                                var dTargetStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(sDate + " " + sTime);
                                bEmailTaskCreated = CreateSimpleTask(oLengthOfLogging, "LEAP Email Logs", ElraVik.DirectoryPaths.DirectoryPaths.LEAPEmailExe.FullName, _TASK_TRIGGER_TYPE2.TASK_TRIGGER_DAILY, dTargetStart.ToString("s"), sCherwellID) != mDeclarations.FunctionResult.Failure;
                            }

                            if (bEmailTaskCreated)
                                functionReturnValue = mDeclarations.FunctionResult.Success;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            // The outcome is logged and shown to the user on every path, including after an
            // exception.
            mErrorHandling.WriteDebugInfo("StartLogging :" + functionReturnValue.ToString());
            if (functionReturnValue == mDeclarations.FunctionResult.Success)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("LEAP logging enabled.", Microsoft.VisualBasic.MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
            }
            else
            {
                Microsoft.VisualBasic.Interaction.MsgBox("LEAP logging failed to initialise.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Creates the logging folder when it is missing. Dbgview is started only if no process
        /// named Dbgview is active, so repeated calls do not launch a second copy. The log path is
        /// quoted so that a folder path with spaces stays one argument.
        /// </summary>
        private static mDeclarations.FunctionResult EnableDbgViewLogging()
        {
            mDeclarations.FunctionResult functionResult = mDeclarations.FunctionResult.Failure;
            var oRunning = new HelpDeskTools.RunningApplicataions();

            try
            {
                //  Check if logging folder exist or create
                if (ElraVik.DirectoryPaths.DirectoryPaths.LEAPLoggingDirectory.Exists == false)
                    ElraVik.DirectoryPaths.DirectoryPaths.LEAPLoggingDirectory.Create();

                // Start
                if (oRunning.IsProcessActive("Dbgview") == false)
                    System.Diagnostics.Process.Start("Dbgview.exe", "/f /t /l \"" + Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(ElraVik.DirectoryPaths.DirectoryPaths.LEAPLoggingDirectory.FullName, "LEAPlogging.log") + "\" /n /x");

                functionResult = mDeclarations.FunctionResult.Success;
            }
            catch (Exception)
            {
                // Rethrows so the caller's handler sees the failure; the debug line below is then
                // skipped.
                throw;
            }

            mErrorHandling.WriteDebugInfo("EnableDbgViewLogging :" + functionResult.ToString());
            return functionResult;
        }

        /// <summary>
        /// Returns true only for a user in the built-in Administrator role. An exception is
        /// reported and gives false.
        /// </summary>
        private static bool IsUserAdministrator()
        {
            bool functionResult = false;
            try
            {
                if (My.MyProject.User.IsInRole(Microsoft.VisualBasic.ApplicationServices.BuiltInRole.Administrator))
                    functionResult = true;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            mErrorHandling.WriteDebugInfo("IsUserAdministrator: " + functionResult.ToString());
            return functionResult;
        }

        /// <summary>
        /// Registers or replaces a task, named by sTaskDescription, in the scheduler's root folder.
        /// The task runs sActionPath with optional arguments under the logged-on user's interactive
        /// token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private static mDeclarations.FunctionResult CreateSimpleTask(int oLengthOfTask, string sTaskDescription, string sActionPath, _TASK_TRIGGER_TYPE2 oTriggerType, string dStartTime, string sArg = "")
        {
            IExecAction oExecAction;
            mDeclarations.FunctionResult functionResult = mDeclarations.FunctionResult.Failure;
            ITaskFolder oRootFolder;
            TaskSchedulerClass oTaskClass = new TaskSchedulerClass();
            ITaskDefinition oTaskDefinition;
            object vtTaskTrigger;
            IRegisteredTask iRegisteredTask;

            try
            {
                if (IsUserAdministrator())
                {
                    // Create Task
                    oTaskClass.Connect(null, null, null, null);
                    oTaskDefinition = oTaskClass.NewTask(0U);
                    oTaskDefinition.RegistrationInfo.Author = My.MyProject.Application.Info.CompanyName;
                    oTaskDefinition.RegistrationInfo.Description = sTaskDescription;
                    // PT0M is a zero-minute ISO 8601 duration, so the task is removed as soon as
                    // it expires and the end boundary set below also ends its existence.
                    oTaskDefinition.Settings.DeleteExpiredTaskAfter = "PT0M";

                    // Created Task Trigger
                    vtTaskTrigger = oTaskDefinition.Triggers.Create(oTriggerType);
                    // The trigger is held as object, and its boundaries are set by name at run
                    // time. dStartTime arrives in the sortable "s" format the caller produced.
                    NewLateBinding.LateSet(vtTaskTrigger, null, "StartBoundary", new object[] { dStartTime }, null, null);
                    DateTime dteTargetStart;
                    dteTargetStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(dStartTime);
                    // Daily tasks end oLengthOfTask days after their own start, while other
                    // triggers end that many days after now. A length of 3 with a daily start
                    // today at 14:30 ends three days later at 14:30.
                    if (oTriggerType == _TASK_TRIGGER_TYPE2.TASK_TRIGGER_DAILY)
                        NewLateBinding.LateSet(vtTaskTrigger, null, "EndBoundary", new object[] { DateAndTime.DateAdd(DateInterval.Day, oLengthOfTask, dteTargetStart).ToString("s") }, null, null);
                    else
                        NewLateBinding.LateSet(vtTaskTrigger, null, "EndBoundary", new object[] { DateAndTime.DateAdd(DateInterval.Day, oLengthOfTask, DateTime.Now).ToString("s") }, null, null);

                    // Create Task Action
                    oExecAction = (IExecAction)oTaskDefinition.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC);
                    oExecAction.Path = sActionPath;
                    // An empty argument string leaves Arguments unset.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sArg, "", false) != 0)
                        oExecAction.Arguments = sArg;

                    oRootFolder = oTaskClass.GetFolder(@"\");
                    // TASK_CREATE_OR_UPDATE replaces a task with the same name, so running
                    // StartLogging again overwrites the earlier tasks instead of failing.
                    iRegisteredTask = oRootFolder.RegisterTaskDefinition(sTaskDescription, oTaskDefinition, (int)_TASK_CREATION.TASK_CREATE_OR_UPDATE, null, null, _TASK_LOGON_TYPE.TASK_LOGON_INTERACTIVE_TOKEN, "");

                    functionResult = mDeclarations.FunctionResult.Success;

                    // Debugging
                    mErrorHandling.WriteDebugInfo("Task Description: " + sTaskDescription);
                    // Reads the trigger's type and boundaries back after registration for the
                    // debug log.
                    mErrorHandling.WriteDebugInfo("Task Trigger: " + NewLateBinding.LateGet(vtTaskTrigger, null, "Type", new object[] { }, null, null, null).ToString());
                    mErrorHandling.WriteDebugInfo("Task Start Date: " + NewLateBinding.LateGet(vtTaskTrigger, null, "StartBoundary", new object[] { }, null, null, null).ToString());
                    mErrorHandling.WriteDebugInfo("Task End Date: " + NewLateBinding.LateGet(vtTaskTrigger, null, "EndBoundary", new object[] { }, null, null, null).ToString());
                    mErrorHandling.WriteDebugInfo("Task Action Path: " + sActionPath);
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            oTaskClass = null;
            oTaskDefinition = null;
            oRootFolder = null;
            oExecAction = null;
            vtTaskTrigger = null;
            iRegisteredTask = null;
            mErrorHandling.WriteDebugInfo("CreateSimpleTask: " + functionResult.ToString());
            return functionResult;
        }
    }
}
