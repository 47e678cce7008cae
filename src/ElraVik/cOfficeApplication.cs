/*
 * Reads a running or newly created Word or Outlook automation object and collects facts about it:
 * version, bitness, service pack, COM add-ins and, for Outlook, the data file path. InitaliseData
 * is the entry point: it obtains the COM object through GetApplicationInstance and then
 * LoadApplicationData fills the properties in a fixed order. Every call on the Office object is
 * late-bound, so a missing member surfaces as an exception, which is logged and swallowed. The
 * last step turns the gathered values into human-readable entries in FailiureMessages. Results are
 * kept as display text, such as enum Description strings, rather than enum values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using ElraVik.My;
using System.ComponentModel;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
    public partial class cOfficeApplication
    {

      
        /// <summary>
        /// The member names are used verbatim to build the ProgID, so Word gives "Word.Application"
        /// and Outlook gives "Outlook.Application".
        /// </summary>
        public enum OfficeApplication
        {
            Word = 1,
            Outlook = 2,
        }

        /// <summary>
        /// The Description text is for display; the numeric values are assigned only by
        /// SetMicrosftApplicationVersion, from the application's version prefix.
        /// </summary>
        public enum OfficeVersion
        {
            [Description("This version is not supported.")]
            UnsupportedVersion = 0,
            [Description("2003")]
            Office2003 = 1,
            [Description("2007")]
            Office2007 = 3,
            [Description("2010")]
            Office2010 = 2,
        }

        /// <summary>
        /// MSOfficeBitness stores the Description text of one of these members, and
        /// CreateFailiureMessages compares against that text, so renaming a description changes
        /// detection.
        /// </summary>
        public enum OfficeBitness
        {
            [Description("Office Bitness could not be detected")]
            NotDetected = 0,
            [Description("32 Bit")]
            Bit32 = 1,
            [Description("64 Bit")]
            Bit64 = 3
        }

        public object Application
        {
            get
            {
                return _Application;
            }
            set
            {
                _Application = value;
            }
        }

        public OfficeApplication ApplicationType
        {
            get
            {
                return _ApplicationType;
            }
            set
            {
                _ApplicationType = value;
            }
        }

        public OfficeVersion Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }
        public string ServicePack
        {
            get
            {
                return _ServicePack;
            }
            set
            {
                _ServicePack = value;
            }
        }
        private string m_oUnsupportedVersionMessage;

        /// <summary>
        /// Set to true only by GetAddins, when the expected add-in is found connected; it is never
        /// reset to false there.
        /// </summary>
        public bool AddinLoaded
        {
            get
            {
                return _AddinLoaded;
            }
            set
            {
                _AddinLoaded = value;
            }
        }

        /// <summary>
        /// Holds the OfficeBitness Description string produced by GetMSOfficeBitness, not the enum
        /// value.
        /// </summary>
        public string MSOfficeBitness
        {
            get
            {
                return _MSOfficeBitness;
            }
            set
            {
                _MSOfficeBitness = value;
            }
        }


        /// <summary>
        /// Maps each distinct add-in Description to its Connect value rendered as text; GetAddins
        /// rebuilds it on every call.
        /// </summary>
        public Dictionary<string, string> Addins;


        /// <summary>
        /// Recreated by each LoadApplicationData run, so it only describes the most recent load.
        /// </summary>
        public List<string> FailiureMessages;
        

        /// <summary>
        /// Initialise the Application and gets all relevant data
        /// </summary>
        internal mDeclarations.FunctionResult InitaliseData(OfficeApplication oOfficeApplication)
        {
            // Stays Failure unless a COM object was obtained and loading was attempted;
            // LoadApplicationData swallows its own errors, so Success does not mean every property
            // was filled.
            mDeclarations.FunctionResult returnVar = mDeclarations.FunctionResult.Failure;
            try
            {
                this.ApplicationType = oOfficeApplication;

                // The enum name plus ".Application" forms the COM ProgID.
                this.Application = GetApplicationInstance(this.ApplicationType.ToString() + ".Application");

                // A null result means neither attaching to nor creating the application worked;
                // GetApplicationInstance has already logged the reason.
                if (!Information.IsNothing(this.Application))
                {
                    this.LoadApplicationData();
                    returnVar = mDeclarations.FunctionResult.Success;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            // Logged on every outcome, including after an exception, so the debug log always
            // records which application was tried.
            mErrorHandling.WriteDebugInfo(this.ApplicationType.ToString() + " - InitaliseData: " + returnVar.ToString());
            return returnVar;
        }

        /// <summary>
        /// Returns the running instance of the application, else a new one; Nothing when neither
        /// can be had, so that the caller can say why.
        /// </summary>
        internal static object GetApplicationInstance(string sProgId)
        {
            // Two-step lookup: attach first, then create, returning null instead of throwing.
            object oApplication = null;
            try
            {
                // Passing no path to GetObject attaches to an already running instance; it throws
                // when none is running, which leads to the CreateObject fallback.
                oApplication = Interaction.GetObject(null, sProgId);
            }
            catch (Exception)
            {
                try
                {
                    // Starts a new instance; a failure here is only written to the debug log, and
                    // null is returned.
                    oApplication = Interaction.CreateObject(sProgId, "");
                }
                catch (Exception ex)
                {
                    mErrorHandling.WriteDebugInfo(sProgId + " - GetApplicationInstance: " + ex.Message);
                }
            }
            return oApplication;
        }

        /// <summary>
        /// The order of these steps matters: each later step reads state set by an earlier one.
        /// </summary>
        internal void LoadApplicationData()
        {
            try
            {
                // Must exist before CreateFailiureMessages adds to it.
                FailiureMessages = new List<string>();
                // Version must be set before GetMSOfficeBitness, which only checks bitness when it
                // is Office2010.
                this.Version = SetMicrosftApplicationVersion();
                this.MSOfficeBitness = GetMSOfficeBitness();
                // Sets AddinLoaded, which CreateFailiureMessages reads.
                GetAddins();
                if (this.ApplicationType == OfficeApplication.Word)
                {
                    this.oWordSettings = new cWord(this);
                    // For Word, the executable path is the application's Path property joined with
                    // WINWORD.EXE, and that file's version gives the service pack.
                    this.ServicePack = GetMSOServicePack(Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(Conversions.ToString(NewLateBinding.LateGet(this.Application, null, "Path", new object[0], null, null, null)), "WINWORD.EXE"));
                }
                else if (this.ApplicationType == OfficeApplication.Outlook)
                {
                    // For Outlook, the executable path is the default value of its App Paths
                    // registry key.
                    this.ServicePack = GetMSOServicePack(ElraVik.My.Registry.mRegistry.ReturnRegistryValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\OUTLOOK.EXE", "", ""));
                    // PSTFileLocation must be filled before CreateFailiureMessages checks whether
                    // it is on the C: drive.
                    this.PSTFileLocation = PstFilePath();
                }
                CreateFailiureMessages();


            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Returns the file path of the first MAPI store that reports itself as a data file store;
        /// returns an empty string when no store qualifies or when an error occurs.
        /// </summary>
        private string PstFilePath()
        {
         
            string strPath = "";
            try
            {
                object MapiNamespace = NewLateBinding.LateGet(this.Application, null, "GetNameSpace", new object[1] { "MAPI" }, null, null, null);
                object stores = NewLateBinding.LateGet(MapiNamespace, null, "stores", new object[0], null, null, null);
                // The loop stops at the first match, so with several data files only the first one
                // listed by Outlook is reported.
                foreach (object store in (System.Collections.IEnumerable)stores)
                {
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(store, null, "isdatafilestore", new object[0], null, null, null), true, false))
                    {
                        strPath = NewLateBinding.LateGet(store, null, "filepath", new object[0], null, null, null).ToString();
                        break;
                    }
                }
                MapiNamespace = null;
                stores = null;

            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            return strPath;
        }

      

        private void CreateFailiureMessages()
        {
            try
            {

                // Compared against the Description text, since MSOfficeBitness holds display text.
                if (Operators.CompareString(this.MSOfficeBitness, mMiscellaneous.EnumDescription(OfficeBitness.Bit64), false) == 0)
                {
                    FailiureMessages.Add(mDeclarations.MSG_64_BIT_OFFICE);

                }

                // Only the first four characters of the version are checked: "11.0.8173", for
                // example, becomes "11.0", which is neither "12.0" nor "14.0", so the message is
                // added.
                if ((Operators.CompareString(Strings.Left(Conversions.ToString(NewLateBinding.LateGet(this.Application, null, "Version", new object[0], null, null, null)), 4), "12.0", false) != 0) & (Operators.CompareString(Strings.Left(Conversions.ToString(NewLateBinding.LateGet(this.Application, null, "Version", new object[0], null, null, null)), 4), "14.0", false) != 0))
                {
                    FailiureMessages.Add("This version of Microsoft " + this.ApplicationType.ToString() + " is not '" + this.ApplicationType.ToString() + " 2007' or later");
                }
                // The message names the add-in file expected for the current application type; no
                // other types are handled.
                if (!this.AddinLoaded)
                {
                    if (this.ApplicationType == OfficeApplication.Outlook)
                    {
                        FailiureMessages.Add(@"The 'LEAPOutlook.dll' is not loaded.");
                    }
                    else if (this.ApplicationType == OfficeApplication.Word)
                    {
                        FailiureMessages.Add(@"The LEAP03Automation.dotm is not loaded.");
                    }
                }

              

                if (this.ApplicationType == OfficeApplication.Outlook)
                {
                    // The first three characters are upper-cased, so "d:\mail\a.pst" becomes "D:\"
                    // and triggers the message; an empty path also triggers it.
                    if (Operators.CompareString(Strings.UCase(Strings.Left(this.PSTFileLocation, 3)), @"C:\", false) != 0)
                    {
                        FailiureMessages.Add(@"The Outlook Data File is not local.");
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Determines whether the Microsoft Office is 64 or 32 bit
        /// </summary>
        /// <returns></returns>
        public string GetMSOfficeBitness()
        {
            object Outlook = null;

            // Defaults to the 32-bit description, so every version other than Office2010 is
            // reported as 32 bit without any check.
            string strReturn = mMiscellaneous.EnumDescription(OfficeBitness.Bit32);
            try
            {
                if (this.Version == OfficeVersion.Office2010)
                {
                    // Attaches to or starts Outlook even when the current application is Word; a
                    // null result sets the NotDetected text.
                    Outlook = GetApplicationInstance("Outlook.Application");
                    
                    if(Outlook == null)
                    {
                        strReturn = mMiscellaneous.EnumDescription(OfficeBitness.NotDetected);
                    }


                    // The registry key is the Office base path plus the four-character version
                    // prefix plus "\Outlook\". Any Bitness value that lacks "x86" yields the
                    // 64-bit text, and this runs after the null check, so it can replace
                    // NotDetected.
                    if (!ElraVik.My.Registry.mRegistry.ReturnRegistryValue(mDeclarations.REG_PATH_LOCAL_MACHINE_OFFICE + Strings.Left(Conversions.ToString(NewLateBinding.LateGet(this.Application, null, "Version", new object[0], null, null, null)), 4) + @"\Outlook\", "Bitness", "").Contains("x86"))
                    {
                        strReturn = mMiscellaneous.EnumDescription(OfficeBitness.Bit64);
                    }

                  
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                Outlook = null;
            }
            mErrorHandling.WriteDebugInfo(this.ApplicationType.ToString() + " - GetMSOfficeBitness: " + strReturn);
            return strReturn;
        }



        /// <summary>
        /// Retrieves the Office version
        /// </summary>
        /// <returns></returns>
        public OfficeVersion SetMicrosftApplicationVersion()
        {
            // Any version prefix not listed below, or a failure reading Version, leaves
            // UnsupportedVersion.
            OfficeVersion OfficeVersionValue = OfficeVersion.UnsupportedVersion;
            try
            {
                // Matches on the first four characters, so "14.0.4762" becomes "14.0" and maps to
                // Office2010.
                switch (Strings.Left(Conversions.ToString(NewLateBinding.LateGet(this.Application, null, "Version", new object[0], null, null, null)), 4))
                {
                    case "11.0":
                        OfficeVersionValue = OfficeVersion.Office2003;
                        break;
                    case "12.0":
                        OfficeVersionValue = OfficeVersion.Office2007;
                        break;
                    case "14.0":
                        OfficeVersionValue = OfficeVersion.Office2010;
                        break;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            mErrorHandling.WriteDebugInfo(this.ApplicationType.ToString() + " - SetMicrosftApplicationVersion: " + Conversions.ToString(OfficeVersionValue));
            return OfficeVersionValue;
        }



        /// <summary>
        /// Returns Success once the whole collection has been walked; an exception mid-way leaves a
        /// partly filled dictionary and returns Failure.
        /// </summary>
        internal mDeclarations.FunctionResult GetAddins()
        {
            mDeclarations.FunctionResult returnVar = mDeclarations.FunctionResult.Failure;
            try
            {
                Addins = new Dictionary<string, string>();
              
                    foreach (object comAddin in (IEnumerable)NewLateBinding.LateGet(this.Application, null, "ComAddins", new object[0], null, null, null))
                    {
                        string strAddinName = Conversions.ToString(NewLateBinding.LateGet(comAddin, null, "Description", new object[0], null, null, null));

                        // When no key matches, FirstOrDefault yields a default pair whose Key is
                        // null, which the next check treats as not found. Keys are compared
                        // upper-cased, so names that differ only in case count as duplicates.
                        string strAddInDictName = Addins.Where(oRecord => Operators.CompareString(Strings.UCase(oRecord.Key), Strings.UCase(strAddinName), false) == 0).FirstOrDefault().Key;
                        
                        // Skipping the duplicate keeps the first add-in with that name and
                        // prevents Add from throwing on a repeated key.
                        if (!string.IsNullOrEmpty(strAddInDictName))
                        {
                            continue;
                        }
						
                        // Connect is stored as text, for example "True" or "False".
                        Addins.Add(strAddinName, NewLateBinding.LateGet(comAddin, null, "Connect", new object[0], null, null, null).ToString());
						
                        // The add-in counts as loaded only when its Description equals the
                        // expected name exactly and Connect is true.
                        if(Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(NewLateBinding.LateGet(comAddin, null, "Description", new object[0], null, null, null), "LEAP Legal Software", false), Operators.CompareObjectEqual(NewLateBinding.LateGet(comAddin, null, "Connect", new object[0], null, null, null), true, false))))
{
                            this.AddinLoaded = true;
                        } 
                    }
               
                returnVar = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            return returnVar;
        }

        /// <summary>
        ///  Find MS Office Serive Pack
        /// </summary>
        /// <param name="sEXEPath"></param>
        /// <returns></returns>

        private string GetMSOServicePack(string sEXEPath)
        {
            // Picks the service-pack label from enum Descriptions; each Description holds a
            // minimum file version and a label separated by the first hyphen.
            Array oServicePackedArray;
            string strServicePackedArrayValue;
            // Returned unchanged when nothing matches, or when reading the file version throws,
            // for example because the file does not exist.
            string strReturnVar = mDeclarations.MSG_SERVICE_PACK_NOT_DETERMINED;
            oServicePackedArray = null;
            strServicePackedArrayValue = "";


            // Any type other than Word uses the Outlook table.
            if (this.ApplicationType == OfficeApplication.Word)
            {
                oServicePackedArray = Enum.GetValues(typeof(mDeclarations.WordServicePacks));
            }
            else
            {
                oServicePackedArray = Enum.GetValues(typeof(mDeclarations.OutlookServicePacks));
            }

            try
            {
                // Walks from the last value to the first. Enum.GetValues returns values in
                // ascending order, so the highest-valued entry is tried first and the first match
                // wins.
                for (int i = oServicePackedArray.Length; i > 0; i--)
                {
                    if (this.ApplicationType == OfficeApplication.Word)
                    {
                        strServicePackedArrayValue = mMiscellaneous.EnumDescription((mDeclarations.WordServicePacks)Conversions.ToInteger(oServicePackedArray.GetValue(i - 1)));
                    }
                    else
                    {
                        strServicePackedArrayValue = mMiscellaneous.EnumDescription((mDeclarations.OutlookServicePacks)Conversions.ToInteger(oServicePackedArray.GetValue(i - 1)));
                    }

                    // InStr is 1-based: with the hyphen at position p, Substring(0, p - 1) is the
                    // text before it. That text, trimmed, is compared as a string, character by
                    // character, against the executable's FileVersion, and a match requires the
                    // file version to be greater than or equal to it.
                    if (Operators.CompareString(FileVersionInfo.GetVersionInfo(sEXEPath).FileVersion.ToString(), Strings.Trim(strServicePackedArrayValue.Substring(0, Strings.InStr(strServicePackedArrayValue, "-", CompareMethod.Text) - 1)), false) >= 0)
                    {
                        // Substring(p) starts just after the hyphen, so the trimmed remainder is
                        // the label that is returned.
                        strReturnVar = Strings.Trim(strServicePackedArrayValue.Substring(Strings.InStr(strServicePackedArrayValue, "-", CompareMethod.Text)));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            mErrorHandling.WriteDebugInfo(this.ApplicationType.ToString() + " - GetMSOServicePack: " + strReturnVar);
            return strReturnVar;
        }


        public cOfficeApplication()
        {
            this.m_oUnsupportedVersionMessage = "This version of Microsoft " + this.ApplicationType.ToString() + " is not supported";
        }



        #region Other

        /// <summary>
        /// Only set for Word, during LoadApplicationData; it stays null for Outlook.
        /// </summary>
        public cWord oWordSettings
        {
            get
            {
                return this._oWordSettings;
            }
            set
            {
                this._oWordSettings = value;
            }
        }

        /// <summary>
        /// Only set for Outlook; it holds an empty string when no data file store was found.
        /// </summary>
        public string PSTFileLocation
        {
            get
            {
                return this._PSTFileLocation;
            }
            set
            {
                this._PSTFileLocation = value;
            }
        }
        #endregion

        #region PrivateVariables

        object _Application;
        private OfficeApplication _ApplicationType;
        private OfficeVersion _Version;

        private string _ServicePack;
        private bool _AddinLoaded;

        private string _MSOfficeBitness;

        private cWord _oWordSettings;

        private string _PSTFileLocation;

        #endregion




    }
}
