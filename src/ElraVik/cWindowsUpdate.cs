/*
 * Represents one installed update for XML serialization under the type name "WindowsUpdate";
 * Description is excluded from the XML. An instance is filled from one of two sources: an
 * uninstall-style registry key, or a Windows Update history entry. A history entry is then
 * enriched by matching it against a list of instances already built from registry keys. That
 * matching first tries an exact title and then the KB number, and it classes the update as a
 * Windows update or another product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
    [XmlType("WindowsUpdate")]
    public class cWindowsUpdate
    {

        /// <summary>
        /// Stored as the member name text in TypeOfUpdate, not as a number.
        /// </summary>
        public enum UpdateType
        {
            MicrosoftWindows = 1,
            MicrosoftProduct = 2,
        }


        [XmlIgnore()]
        public string Description;

        public DateTime DateInstalled;

        public string SupportURL;

        public string KBArticle;

        public string UpdateTitle;

        public string Publisher;

        public string Version;

        public string UpdateParentName;

        public string TypeOfUpdate;

        public cWindowsUpdate()
        {
        }

        /// <summary>
        /// When both sources are given, the registry key wins and the history entry is ignored;
        /// when both are null, every field is left at its default.
        /// </summary>
        public cWindowsUpdate(WUApiLib.IUpdateHistoryEntry oEntry, List<cWindowsUpdate> cWindowsRegistryUpdates, RegistryKey oRegistryKey = null)
        {
            try
            {
                if (!Information.IsNothing(oRegistryKey))
                {
                    this.SetUpdateDataFromRegistryKey(oRegistryKey);
                }
                else if (!Information.IsNothing(oEntry))
                {
                    this.CreateNewWindowsUpdateEntry(oEntry, cWindowsRegistryUpdates);
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Reads the display values of the key; a value that is absent becomes an empty or null
        /// string after conversion, not an error.
        /// </summary>
        private void SetUpdateDataFromRegistryKey(RegistryKey oRegistryKey)
        {
            try
            {
                this.UpdateParentName = Conversions.ToString(oRegistryKey.GetValue("ParentDisplayName"));
                this.UpdateTitle = Conversions.ToString(oRegistryKey.GetValue("DisplayName"));
                this.SupportURL = Conversions.ToString(oRegistryKey.GetValue("HelpLink"));
                this.Version = Conversions.ToString(oRegistryKey.GetValue("DisplayVersion"));
                this.Publisher = Conversions.ToString(oRegistryKey.GetValue("Publisher"));
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// The title and KB number must be set first, because SetAdditionalInformation matches on
        /// them.
        /// </summary>
        private void CreateNewWindowsUpdateEntry(WUApiLib.IUpdateHistoryEntry oEntry, List<cWindowsUpdate> cWindowsRegistryUpdates)
        {
            try
            {
                this.CreateUpdateProperties(oEntry);
                this.SetAdditionalInformation(cWindowsRegistryUpdates);


            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        private void CreateUpdateProperties(WUApiLib.IUpdateHistoryEntry oEntry)
        {
            try
            {
                this.DateInstalled = oEntry.Date;
                this.Description = oEntry.Description;
                this.UpdateTitle = oEntry.Title;
                // InStr with a binary compare is case-sensitive and 1-based, so only an uppercase
                // "KB" counts, and 0 means it was not found.
                if (Strings.InStr(this.UpdateTitle, "KB", CompareMethod.Binary) != 0)
                {
                    // If "KB" starts at 1-based position p, extraction begins at index p - 1, the
                    // "K". The length is the result of IndexOfFirstNonNumber, searching from
                    // position p + 1, minus p, plus 1, so the extract runs from "KB" through the
                    // number that follows, as that helper measures it.
                    this.KBArticle = this.UpdateTitle.Substring(Strings.InStr(this.UpdateTitle, "KB", CompareMethod.Binary) - 1, mMiscellaneous.IndexOfFirstNonNumber(this.UpdateTitle, Strings.InStr(this.UpdateTitle, "KB", CompareMethod.Binary) + 1) - Strings.InStr(this.UpdateTitle, "KB", CompareMethod.Binary) + 1);
                }
                this.SupportURL = oEntry.SupportUrl;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Without any title nothing can be matched, so the fields stay as set from the history
        /// entry.
        /// </summary>
        private void SetAdditionalInformation(List<cWindowsUpdate> cWindowsRegistryUpdates)
        {
            try
            {
                if (string.IsNullOrEmpty(this.UpdateTitle))
                {
                    return;
                }
                // The exact, case-sensitive title match is tried first; the KB search runs only
                // when it finds nothing.
                cWindowsUpdate cWindowsRegistryUpdate = cWindowsRegistryUpdates.Where(oRecord => Operators.CompareString(oRecord.UpdateTitle, this.UpdateTitle, false) == 0).FirstOrDefault();
                if (Information.IsNothing(cWindowsRegistryUpdate))
                {
                    // With no exact match and no KB number, the method returns early, leaving
                    // TypeOfUpdate and Publisher unset.
                    if (string.IsNullOrEmpty(this.KBArticle))
                    {
                        return;
                    }
                    // Takes the first registry entry whose title contains the KB text, for example
                    // any title that includes "KB123".
                    cWindowsRegistryUpdate = cWindowsRegistryUpdates.Where(oRecord => oRecord.UpdateTitle.Contains(this.KBArticle)).FirstOrDefault();
                    if (Information.IsNothing(cWindowsRegistryUpdate))
                    {
                        // An update with no registry counterpart is classed as a Windows update,
                        // with the parent name and the publisher both set to "Microsoft Windows".
                        this.UpdateParentName = "Microsoft Windows";
                        this.Publisher = this.UpdateParentName;
                        this.TypeOfUpdate = UpdateType.MicrosoftWindows.ToString();
                        return;
                    }
                }
                // The registry entry's SupportURL replaces the one from the history entry, even
                // when it is empty.
                this.SupportURL = cWindowsRegistryUpdate.SupportURL;
                this.UpdateParentName = cWindowsRegistryUpdate.UpdateParentName;
                this.Publisher = cWindowsRegistryUpdate.Publisher;
                // Falls back to the parent name when the registry entry has no publisher.
                if (string.IsNullOrEmpty(this.Publisher))
                {
                    this.Publisher = cWindowsRegistryUpdate.UpdateParentName;
                }
                this.Version = cWindowsRegistryUpdate.Version;
                this.TypeOfUpdate = UpdateType.MicrosoftProduct.ToString();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }


    }
}
