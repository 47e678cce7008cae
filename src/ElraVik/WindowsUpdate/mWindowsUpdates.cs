/*
 * Collects installed-update information from two sources and stores it in
 * ApplicationSettings.WindowsUpdates. CreateWindowsUpdatesData is the entry point. It first fills
 * the shared static list with uninstall-key entries from HKLM, then appends Windows Installer
 * patches found under UserData. Finally it walks the Windows Update Agent history and builds one
 * cWindowsUpdate per kept entry, passing that shared list in. The shared list lives only for the
 * duration of that call and is set to null afterwards, so the private builders depend on being
 * run, in this order, from it.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WUApiLib;

namespace ElraVik.WindowsUpdate
{
    internal static class mWindowsUpdates
    {
        private const string USERDATA = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData";

        /// <summary>
        /// Holds the registry and patch entries between the build steps; it is null outside
        /// CreateWindowsUpdatesData.
        /// </summary>
        private static List<cWindowsUpdate> _m_oWindowsRegistryUpdates;

        private static List<cWindowsUpdate> m_oWindowsRegistryUpdates
        {
            get
            {
                return _m_oWindowsRegistryUpdates;
            }
            set
            {
                _m_oWindowsRegistryUpdates = value;
            }
        }

        public static void CreateWindowsUpdatesData()
        {
            try
            {
                // Order matters: AddPatchesToRegistryUpdates appends to the list created here and
                // CreateWindowsUpdatesList reads it, so neither can run before this assignment.
                m_oWindowsRegistryUpdates = CreateRegistryUpdatesList();

                AddPatchesToRegistryUpdates();

                ElraVik.My.ApplicationSettings.ApplicationSettings.WindowsUpdates = CreateWindowsUpdatesList();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            // Drops the shared list once the history list has been built, so registry data is not
            // kept between calls.
            m_oWindowsRegistryUpdates = null;
        }

        private static List<cWindowsUpdate> CreateRegistryUpdatesList()
        {
            Microsoft.Win32.RegistryKey oRegistryKey;
            List<cWindowsUpdate> oRegistryUpdatesList = new List<cWindowsUpdate>();
            // Starts with the 32-bit uninstall path, which is replaced below on 64-bit systems.
            string sRegistryPath = mDeclarations.UNINSTALL_UPDATES_32Bit;

            try
            {
                if (mMiscellaneous.GenerateArchitecture() == SystemArchitecture.Bit64)
                {
                    sRegistryPath = mDeclarations.UNINSTALL_UPDATES_64Bit;
                }

                oRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(sRegistryPath);

                // A missing uninstall key yields an empty list rather than null, which
                // AddPatchesToRegistryUpdates relies on when it appends.
                if (Information.IsNothing(oRegistryKey)) return oRegistryUpdatesList;

                Microsoft.Win32.RegistryKey oSubRegistryKey;

                foreach (string sSubKeyName in oRegistryKey.GetSubKeyNames())
                {
                    oSubRegistryKey = oRegistryKey.OpenSubKey(sSubKeyName);

                    if (Information.IsNothing(oSubRegistryKey)) continue;

                    // Only subkeys with both a DisplayName and a ParentDisplayName are kept; the
                    // non-short-circuit & reads both values even when the first is empty.
                    if (!string.IsNullOrEmpty(Conversions.ToString(oSubRegistryKey.GetValue("DisplayName"))) & !string.IsNullOrEmpty(Conversions.ToString(oSubRegistryKey.GetValue("ParentDisplayName"))))
                    {
                        // The history-entry and list arguments are null here; only the subkey
                        // itself is handed to cWindowsUpdate.
                        oRegistryUpdatesList.Add(new cWindowsUpdate(null, null, oSubRegistryKey));
                    }
                    oSubRegistryKey = null;
                }
            }
            catch (Exception ex)
            {
                // Entries added before an error are still returned.
                mErrorHandling.ErrorHandler(ex, true);
            }

            return oRegistryUpdatesList;
        }

        private static void AddPatchesToRegistryUpdates()
        {
            Microsoft.Win32.RegistryKey oUserDataRegistryKey, oProductPatchesRegistryKey;

            cWindowsUpdate oPatch;

            try
            {
                // Walks UserData\<sub>\Products\<product>\Patches\<patch>, one registry level per
                // nested loop.
                oUserDataRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(USERDATA);

                if (Information.IsNothing(oUserDataRegistryKey)) return;

                foreach (string sUserDataSubKeyName in oUserDataRegistryKey.GetSubKeyNames())
                {
                    oProductPatchesRegistryKey = oUserDataRegistryKey.OpenSubKey(sUserDataSubKeyName + "\\Products");

                    if (Information.IsNothing(oProductPatchesRegistryKey)) continue;

                    foreach (string sProductsSubKey in oProductPatchesRegistryKey.GetSubKeyNames())
                    {
                        // A product with no Patches subkey gives an empty array, so it is skipped
                        // without an error.
                        foreach (string sPatchName in oProductPatchesRegistryKey.OpenSubKey(sProductsSubKey + "\\Patches")?.GetSubKeyNames() ?? new string[0])
                        {
                            // Only patches with a non-empty MoreInfoURL are recorded.
                            if (!string.IsNullOrEmpty(Conversions.ToString(oProductPatchesRegistryKey.OpenSubKey(sProductsSubKey + "\\Patches\\" + sPatchName).GetValue("MoreInfoURL"))))
                            {
                                oPatch = new cWindowsUpdate();
                                oPatch.UpdateTitle = Conversions.ToString(oProductPatchesRegistryKey.OpenSubKey(sProductsSubKey + "\\Patches\\" + sPatchName).GetValue("DisplayName"));
                                // The parent name is read from the product's InstallProperties key
                                // rather than from the patch key; if that key is absent the call
                                // throws and the catch below ends the whole scan, keeping the
                                // patches already added.
                                oPatch.UpdateParentName = Conversions.ToString(oProductPatchesRegistryKey.OpenSubKey(sProductsSubKey + "\\InstallProperties").GetValue("DisplayName"));
                                oPatch.SupportURL = Conversions.ToString(oProductPatchesRegistryKey.OpenSubKey(sProductsSubKey + "\\Patches\\" + sPatchName).GetValue("MoreInfoURL"));

                                m_oWindowsRegistryUpdates.Add(oPatch);
                                oPatch = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        private static List<cWindowsUpdate> CreateWindowsUpdatesList()
        {
            List<cWindowsUpdate> oWindowsUpdates = new List<cWindowsUpdate>();

            UpdateSession oUpdateSession;
            IUpdateSearcher oSearcher;
            int nTotalUpdates;
            IUpdateHistoryEntryCollection oHistoryEntryCollection;

            int i;
            IUpdateHistoryEntry oHistoryEntry;

            try
            {
                // Reads the update history through the Windows Update Agent COM API rather than
                // the registry.
                oUpdateSession = new UpdateSessionClass();

                oSearcher = oUpdateSession.CreateUpdateSearcher();

                nTotalUpdates = oSearcher.GetTotalHistoryCount();

                // Requests the full history in one call, starting at index 0 with a count equal to
                // the total; for example, 120 entries gives QueryHistory(0, 120).
                oHistoryEntryCollection = oSearcher.QueryHistory(0, nTotalUpdates);

                for (i = 0; i <= oHistoryEntryCollection.Count - 1; i++)
                {
                    oHistoryEntry = oHistoryEntryCollection[i];

                    // History entries with an empty Description are skipped.
                    if (!string.IsNullOrEmpty(oHistoryEntry.Description))
                    {
                        // Each kept entry is built together with the registry and patch list
                        // gathered earlier; that list is still set because this runs inside
                        // CreateWindowsUpdatesData.
                        oWindowsUpdates.Add(new cWindowsUpdate(oHistoryEntry, m_oWindowsRegistryUpdates, null));
                    }
                    oHistoryEntry = null;
                }

                oHistoryEntryCollection = null;
                oUpdateSession = null;
                oSearcher = null;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            return oWindowsUpdates;
        }
    }
}
