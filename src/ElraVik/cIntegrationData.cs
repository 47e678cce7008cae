using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ElraVik
{
    public class cIntegrationData
    {
        private List<string> _LEAPDocumentsVersions;
        private string _OperatingSystem;
        private string _CPUUptime;
        private bool _LEAPStartUpCodeRunning;
        private bool _LEAPOutlookEnabled;
        private bool _LEAPReadyStatus;
        private bool _OutlookRegistryValuesOK;
        private string _CurrentProfileName;
        private string _ProfileTempKeyName;
        private bool _ProfileTempKeyExists;
        private string _ProfileTempKeyValue;
        private bool _ProfileTempKeyValueOK;
        private bool _LEAPOutlookFolderExists;
        private string _LEAPOutlook_dll_Version;
        private string _LEAPOutlook_exe_Version;
        private bool _LEAPOutlook_dll_Exists;
        private bool _LEAPOutlook_exe_Exists;
        public List<string> oLEAPRegistryOutlookFailureMessages;
        public List<string> oLEAPComponentsFailiureMessages;

        public List<string> LEAPDocumentsVersions
        {
            get
            {
                return _LEAPDocumentsVersions;
            }
            set
            {
                _LEAPDocumentsVersions = value;
            }
        }

        public string OperatingSystem
        {
            get
            {
                return _OperatingSystem;
            }
            set
            {
                _OperatingSystem = value;
            }
        }

        public string CPUUptime
        {
            get
            {
                return _CPUUptime;
            }
            set
            {
                _CPUUptime = value;
            }
        }

        public bool LEAPStartUpCodeRunning
        {
            get
            {
                return _LEAPStartUpCodeRunning;
            }
            set
            {
                _LEAPStartUpCodeRunning = value;
            }
        }

        public bool LEAPOutlookEnabled
        {
            get
            {
                return _LEAPOutlookEnabled;
            }
            set
            {
                _LEAPOutlookEnabled = value;
            }
        }

        public bool LEAPReadyStatus
        {
            get
            {
                return _LEAPReadyStatus;
            }
            set
            {
                _LEAPReadyStatus = value;
            }
        }

        public bool OutlookRegistryValuesOK
        {
            get
            {
                return _OutlookRegistryValuesOK;
            }
            set
            {
                _OutlookRegistryValuesOK = value;
            }
        }

        public string CurrentProfileName
        {
            get
            {
                return _CurrentProfileName;
            }
            set
            {
                _CurrentProfileName = value;
            }
        }

        public string ProfileTempKeyName
        {
            get
            {
                return _ProfileTempKeyName;
            }
            set
            {
                _ProfileTempKeyName = value;
            }
        }

        public bool ProfileTempKeyExists
        {
            get
            {
                return _ProfileTempKeyExists;
            }
            set
            {
                _ProfileTempKeyExists = value;
            }
        }

        public string ProfileTempKeyValue
        {
            get
            {
                return _ProfileTempKeyValue;
            }
            set
            {
                _ProfileTempKeyValue = value;
            }
        }

        public bool ProfileTempKeyValueOK
        {
            get
            {
                return _ProfileTempKeyValueOK;
            }
            set
            {
                _ProfileTempKeyValueOK = value;
            }
        }

        public bool LEAPOutlookFolderExists
        {
            get
            {
                return _LEAPOutlookFolderExists;
            }
            set
            {
                _LEAPOutlookFolderExists = value;
            }
        }

        public string LEAPOutlook_dll_Version
        {
            get
            {
                return _LEAPOutlook_dll_Version;
            }
            set
            {
                _LEAPOutlook_dll_Version = value;
            }
        }

        public string LEAPOutlook_exe_Version
        {
            get
            {
                return _LEAPOutlook_exe_Version;
            }
            set
            {
                _LEAPOutlook_exe_Version = value;
            }
        }

        public bool LEAPOutlook_dll_Exists
        {
            get
            {
                return _LEAPOutlook_dll_Exists;
            }
            set
            {
                _LEAPOutlook_dll_Exists = value;
            }
        }

        public bool LEAPOutlook_exe_Exists
        {
            get
            {
                return _LEAPOutlook_exe_Exists;
            }
            set
            {
                _LEAPOutlook_exe_Exists = value;
            }
        }

        /// <summary>
        /// Gets the list of LEAPOfficeDocument Version
        /// </summary>
        /// <returns>List(Of String)</returns>
        public List<string> GetLEAPDocumentsVersion()
        {
            List<string> oVersionList = new List<string>();

            try
            {
                int intCounter = (int)mDeclarations.LEAPApplication.Client;

                do
                {
                    FileInfo oFileInfo = new FileInfo(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.ProgramFiles, mMiscellaneous.EnumDescription((mDeclarations.LEAPApplication)intCounter)));
                    if (oFileInfo.Exists)
                    {
                        oVersionList.Add(Path.GetFileNameWithoutExtension(oFileInfo.ToString()) + ":  " + FilePaths.FilePaths.GetFileVersion(oFileInfo.FullName));
                    }

                    intCounter += 1;
                }
                while (intCounter <= (int)mDeclarations.LEAPApplication.SingleUser);

                if (oVersionList.Count == 0)
                {
                    oVersionList.Add(mMiscellaneous.EnumDescription(mDeclarations.LEAPApplication.NotFound));
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }

            return oVersionList;
        }

        internal mDeclarations.FunctionResult Initalise()
        {
            mDeclarations.FunctionResult returnValue = mDeclarations.FunctionResult.Failure;
            try
            {
                this.oLEAPComponentsFailiureMessages = new List<string>();
                this.OutlookRegistryValuesOK = this.IntegrationRegistryDetailsIntegrity();
                this.CurrentProfileName = this.ReturnProfileName();
                ReadProfileTempKey();
                this.LEAPOutlookFolderExists = this.OutlookIntegrationFilesIntegrity();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
            return returnValue;
        }

        private bool OutlookIntegrationFilesIntegrity()
        {
            bool returnValue = false;
            try
            {

                if (Directory.Exists(DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory))
                {
                        this.LEAPOutlook_dll_Version = FilePaths.FilePaths.GetFileVersion(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory, @"LEAPOutlook.dll"));
                        this.LEAPOutlook_exe_Version = FilePaths.FilePaths.GetFileVersion(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory, @"LEAPOutlook.exe"));
                        this.LEAPOutlook_dll_Exists = File.Exists(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory, @"LEAPOutlook.dll"));
                        this.LEAPOutlook_exe_Exists = File.Exists(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory, @"LEAPOutlook.exe"));

                        if (LEAPOutlook_dll_Exists == false)
                        {
                            this.oLEAPComponentsFailiureMessages.Add(@"LEAPOutlook.dll does not exist.");
                        }
                        if (LEAPOutlook_exe_Exists == false)
                        {
                            this.oLEAPComponentsFailiureMessages.Add(@"LEAPOutlook.exe does not exist.");
                        }

                        returnValue = true;
                }

                
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
            mErrorHandling.WriteDebugInfo("OutlookIntegrationFilesIntegrity: " + returnValue.ToString());
            return returnValue;
        }

        private bool IntegrationRegistryDetailsIntegrity()
        {
            bool returnValue = false;
            try
            {
                this.oLEAPRegistryOutlookFailureMessages = new List<string>();
                this.LEAPStartUpCodeRunning = Conversions.ToBoolean(My.Registry.mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, "StartupInProgress", "True"));
                this.LEAPOutlookEnabled = Conversions.ToBoolean(My.Registry.mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, "OutlookIsEnabled", "False"));
                this.LEAPReadyStatus = Conversions.ToBoolean(My.Registry.mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, "ReadyStatus", "False"));
                if (LEAPStartUpCodeRunning == false & LEAPOutlookEnabled == true & LEAPReadyStatus == true)
                {
                    returnValue = true;
                }
                else
                {
                    if (LEAPStartUpCodeRunning == true)
                    {
                        this.oLEAPRegistryOutlookFailureMessages.Add(mDeclarations.MSG_STARTUP_RUNNING);
                    }
                    if (LEAPOutlookEnabled == false)
                    {
                        this.oLEAPRegistryOutlookFailureMessages.Add(mDeclarations.MSG_OUTLOOK_ENABLED);
                    }
                    if (LEAPReadyStatus == false)
                    {
                        this.oLEAPRegistryOutlookFailureMessages.Add(mDeclarations.MSG_READY_STATUS);
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
            mErrorHandling.WriteDebugInfo("IntegrationRegistryDetailsIntegrity: " + returnValue.ToString());
            return returnValue;
        }

        private void ReadProfileTempKey()
        {
            try
            {
                this.ProfileTempKeyName = ReturnProfileTempKeyName();
                this.ProfileTempKeyExists = My.Registry.mRegistry.RegistryLEAPKeyExists();
                this.ProfileTempKeyValue = ReturnProfileTempKeyValue();
                this.ProfileTempKeyValueOK = this.CheckTempFileValueIntegrity();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
        }

        private bool CheckTempFileValueIntegrity()
        {
            bool returnValue = false;
            try
            {
                if (Directory.Exists(ProfileTempKeyValue) == false)
                {
                    this.oLEAPComponentsFailiureMessages.Add(string.Format("The path in '{0}' does not exist.", ProfileTempKeyName));
                }
                else if (Strings.UCase(Strings.Trim(ProfileTempKeyValue)) == Strings.UCase(Strings.Trim(DirectoryPaths.DirectoryPaths.LEAPTempPath)) == false)
                {
                    this.oLEAPComponentsFailiureMessages.Add(string.Format("The path in '{0}' is not the correct 'LEAP' temp path.", ProfileTempKeyName));
                }
                else
                {
                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
            mErrorHandling.WriteDebugInfo("CheckTempFileValueIntegrity: " + returnValue.ToString());
            return returnValue;
        }

        private string ReturnProfileTempKeyValue()
        {
            string returnValue = string.Format("Value of '{0}' could not be retrieved.", ProfileTempKeyName);

            try
            {
                returnValue = My.Registry.mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, ProfileTempKeyName, "");
                if(string.IsNullOrEmpty(returnValue))
                {
                    returnValue = string.Format("{0}' has no value.", ProfileTempKeyName);
                    this.oLEAPComponentsFailiureMessages.Add(returnValue);
                }
            }
            catch (Exception ex)
            {
                this.oLEAPComponentsFailiureMessages.Add(returnValue);
                mErrorHandling.ErrorHandler(ex,true);
            }
            mErrorHandling.WriteDebugInfo("ReturnProfileTempKeyValue: " + returnValue);
            return returnValue;
        }

        private string ReturnProfileTempKeyName()
        {

            Microsoft.Win32.RegistryKey oRegistryKey = null;

            string sReturnValue = mDeclarations.MSG_KEY_DOES_NOT_EXIST;
            try
            {
                oRegistryKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(mDeclarations.LEAP_REG_PATH);
                if (Information.IsNothing(oRegistryKey))
                {
                    this.oLEAPComponentsFailiureMessages.Add(sReturnValue);
                }
                else if (string.CompareOrdinal(this.CurrentProfileName, mDeclarations.MSG_EMPTY_PROFILE) == 0 | string.IsNullOrEmpty(this.CurrentProfileName))
                {
                    sReturnValue = mDeclarations.MSG_EMPTY_PROFILE;
                    this.oLEAPComponentsFailiureMessages.Add(sReturnValue);
                }
                else
                {
                    sReturnValue = mDeclarations.REG_KEY_PROFILE_PREFIX + this.CurrentProfileName;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
            finally
            {
                if (Information.IsNothing(oRegistryKey)==false)
                {
                    oRegistryKey.Close();
                    oRegistryKey = null;
                }
            }
            mErrorHandling.WriteDebugInfo("ReturnProfileTempKeyName: " + sReturnValue);
            return sReturnValue;
        }

        private string ReturnProfileName()
        {
            cOfficeApplication oOfficeApplication = null;
            object OutlookRedemptionObject = Interaction.CreateObject("Redemption.MAPIUtils","");
            string retValue = "";

            oOfficeApplication = My.ApplicationSettings.ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Outlook).FirstOrDefault();
            try
            {
                string ProcessedProfileName = Conversions.ToString(NewLateBinding.LateGet(OutlookRedemptionObject, null, "CurrentProfileName", new object[0], null, null, null));

                if (string.IsNullOrEmpty(ProcessedProfileName))
                {
                    ProcessedProfileName = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(oOfficeApplication.Application, null, "Session", new object[0], null, null, null), null, "CurrentProfileName", new object[0], null, null, null));
                }

                if (string.IsNullOrEmpty(ProcessedProfileName))

                {
                    retValue =  mDeclarations.MSG_EMPTY_PROFILE;
                    this.oLEAPComponentsFailiureMessages.Add(retValue);
                }
                else
                {
                    retValue = ProcessedProfileName;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }
            finally
            {
                NewLateBinding.LateCall(OutlookRedemptionObject, null, "Cleanup", new object[0], null, null, null, true);
                OutlookRedemptionObject = null;
                oOfficeApplication = null;
            }   
            mErrorHandling.WriteDebugInfo("ReturnProfileName: " + retValue);
            return retValue;
        }

        public void RunEssentialDataCheck()
        {
            try
            {
                    this.LEAPDocumentsVersions = GetLEAPDocumentsVersion();
                    this.OperatingSystem = string.Format(@"{0} - {1}-bit Operating System", My.MyProject.Computer.Info.OSFullName, Strings.Right(Conversions.ToString((int)mMiscellaneous.GenerateArchitecture()), 2));
                    
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex,true);
            }

        }
    }
}
