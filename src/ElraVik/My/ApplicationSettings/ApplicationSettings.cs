/*
 * Holds program-wide state in static properties: lists of Office application wrappers, email
 * wrappers and Windows updates, plus one integration data object, all created empty by the static
 * constructor. InitializeApplication resets the Office list and calls GetOfficeInstance for Word
 * and then Outlook. Each wrapper that fails adds a message to m_oInitaliseErrors; any messages are
 * shown together in one critical message box, and the result becomes Failure.
 * InitaliseDiagnosticsData rebuilds the integration data and, optionally, the updates data.
 * FinalizeApplication releases the held objects and deletes temporary data files from the
 * application directory.
 */
using System;
using ElraVik.My.Registry;
using ElraVik.WindowsUpdate;
namespace ElraVik.My.ApplicationSettings
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class ApplicationSettings
    {
        /// <summary>
        /// Collects one message per Office application that failed to initialise.
        /// InitializeApplication creates it before calling GetOfficeInstance and sets it to null
        /// before returning, so GetOfficeInstance must only run inside that window.
        /// </summary>
        private static System.Collections.Generic.List<string> m_oInitaliseErrors;

        /// <summary>
        /// Creates every collection empty, so readers see empty lists rather than null before
        /// InitializeApplication runs. FinalizeApplication later sets three of them back to null
        /// and leaves EmailCollection as it is.
        /// </summary>
        static ApplicationSettings()
        {
            EmailCollection = new System.Collections.Generic.List<cOfficeApplication>();
            OfficeApplications = new System.Collections.Generic.List<cOfficeApplication>();
            LEAPIntergrationData = new cIntegrationData();
            WindowsUpdates = new System.Collections.Generic.List<cWindowsUpdate>();
        }

        private static System.Collections.Generic.List<cOfficeApplication> _EmailCollection;
        public static System.Collections.Generic.List<cOfficeApplication> EmailCollection
        {
            get
            {
                return _EmailCollection;
            }

            set
            {
                _EmailCollection = value;
            }
        }

        private static System.Collections.Generic.List<cOfficeApplication> _OfficeApplications;
        public static System.Collections.Generic.List<cOfficeApplication> OfficeApplications
        {
            get
            {
                return _OfficeApplications;
            }

            set
            {
                _OfficeApplications = value;
            }
        }

        private static cIntegrationData _LEAPIntergrationData;
        public static cIntegrationData LEAPIntergrationData
        {
            get
            {
                return _LEAPIntergrationData;
            }

            set
            {
                _LEAPIntergrationData = value;
            }
        }

        private static System.Collections.Generic.List<cWindowsUpdate> _WindowsUpdates;
        public static System.Collections.Generic.List<cWindowsUpdate> WindowsUpdates
        {
            get
            {
                return _WindowsUpdates;
            }

            set
            {
                _WindowsUpdates = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public static mDeclarations.FunctionResult InitializeApplication()
        {
            // Starts as Failure so an exception caught below keeps that result; only the branch
            // with no recorded errors turns it into Success.
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            try
            {
                // A fresh list on each call, so messages from an earlier run do not carry over
                // into this one.
                m_oInitaliseErrors = new System.Collections.Generic.List<string>();
                // Initialise Collections
                OfficeApplications = new System.Collections.Generic.List<cOfficeApplication>();

                // MS Word
                GetOfficeInstance(cOfficeApplication.OfficeApplication.Word);

                // MS Outlook
                GetOfficeInstance(cOfficeApplication.OfficeApplication.Outlook);

                ElraVik.DirectoryPaths.DirectoryPaths.LEAPTempPath = mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, "TempFilePath", "");
                // A missing temp folder is only written to the debug log and is not added to the
                // error list, so the method can still return Success.
                if (System.IO.Directory.Exists(ElraVik.DirectoryPaths.DirectoryPaths.LEAPTempPath) == false)
                {
                    mErrorHandling.WriteDebugInfo("The 'LEAP Temp' path does not exist.");
                }

                // Remove instance if failed to create
                if (m_oInitaliseErrors.Count > 0)
                {
                    // Joins all failure messages, one per line, under the diagnostics notice. For
                    // example, if only Outlook failed, the box shows the notice and then a single
                    // Outlook line, and the method returns Failure.
                    Microsoft.VisualBasic.Interaction.MsgBox(mDeclarations.MSG_DIAGNOSTICS_UNUSABLE + "\n" + string.Join(Environment.NewLine, m_oInitaliseErrors), Microsoft.VisualBasic.MsgBoxStyle.Critical, My.MyProject.Application.Info.CompanyName);
                }
                else
                {
                    functionReturnValue = mDeclarations.FunctionResult.Success;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            // Cleared on every path, including after an exception, so the error list lives only
            // for this call.
            m_oInitaliseErrors = null;
            mErrorHandling.WriteDebugInfo("InitializeApplication: " + functionReturnValue.ToString());
            return functionReturnValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public static mDeclarations.FunctionResult FinalizeApplication()
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            try
            {
                // Drops each wrapper's reference to its Office application object before the list
                // itself is released.
                foreach (cOfficeApplication oOfficeApplication in OfficeApplications)
                    oOfficeApplication.Application = null;

                LEAPIntergrationData = null;
                OfficeApplications = null;
                WindowsUpdates = null;

                // Remove temp files
                foreach (System.IO.FileInfo oFile in (new System.IO.DirectoryInfo(My.MyProject.Application.Info.DirectoryPath)).GetFiles())
                {
                    // A file is deleted when any of the three fragments appears anywhere in its
                    // name, not only at its start. The non-short-circuit | evaluates all three
                    // checks.
                    if (oFile.Name.Contains("LEAPDiagnosticsData") | oFile.Name.Contains("WindowsUpdatesData") | oFile.Name.Contains("LEAPDiagnosticsText"))
                    {
                        oFile.Delete();
                    }
                }

                functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            m_oInitaliseErrors = null;
            mErrorHandling.WriteDebugInfo("FinalizeApplication: " + functionReturnValue.ToString());
            return functionReturnValue;
        }

        /// <summary>
        /// Builds one wrapper for the given Office application and either adds it to
        /// OfficeApplications or records a failure message. An exception goes to the error handler
        /// instead, and neither list changes.
        /// </summary>
        private static void GetOfficeInstance(cOfficeApplication.OfficeApplication oApplicationType)
        {
            cOfficeApplication oOfficeApplication = new cOfficeApplication();
            try
            {
                if (oOfficeApplication.InitaliseData(oApplicationType) == mDeclarations.FunctionResult.Failure)
                {
                    // The message is the constant prefix followed by the text 'Microsoft and the
                    // enum name, for example Word.
                    m_oInitaliseErrors.Add(mDeclarations.MSG_MSO_NO_INSTANCE + "'Microsoft " + oApplicationType.ToString());
                }
                else
                {
                    OfficeApplications.Add(oOfficeApplication);
                }
            }
            catch (Exception e)
            {
                mErrorHandling.ErrorHandler(e, true);
            }

            oOfficeApplication = null;
        }

        /// <summary>
        /// Replaces the integration data object with a new one rather than reusing it, and runs its
        /// essential data check before Initalise. Passing false skips the Windows updates step. The
        /// result is Success only when none of these calls throws.
        /// </summary>
        public static mDeclarations.FunctionResult InitaliseDiagnosticsData(bool bIncludeUpdates = true)
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

            try
            {
                LEAPIntergrationData = new cIntegrationData();
                LEAPIntergrationData.RunEssentialDataCheck();
                LEAPIntergrationData.Initalise();

                // Initalise Windows Updates if required
                if (bIncludeUpdates)
                    WindowsUpdate.mWindowsUpdates.CreateWindowsUpdatesData();

                functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            mErrorHandling.WriteDebugInfo("InitaliseDiagnosticsData: " + functionReturnValue.ToString());
            return functionReturnValue;
        }
    }
}
