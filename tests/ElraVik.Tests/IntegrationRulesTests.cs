using System;
using System.IO;
using ElraVik.My.ApplicationSettings;
using Microsoft.Win32;
using Xunit;

namespace ElraVik.Tests
{
    public class IntegrationRulesTests
    {
        private const string LEAP_KEY = @"HKEY_CURRENT_USER\Software\LEAP Legal Software";

        private static cIntegrationData Read(Action oMachine)
        {
            cIntegrationData oData = null;
            Ui.Call(ui =>
            {
                ApplicationSettings.InitializeApplication();
                ApplicationSettings.InitaliseDiagnosticsData(false);
                oData = ApplicationSettings.LEAPIntergrationData;
            }, oMachine);
            return oData;
        }

        [Fact]
        public void EachIntegrationSettingThatIsWrongHasItsOwnMessage()
        {
            cIntegrationData oData = Read(() =>
            {
                Registry.SetValue(LEAP_KEY, "StartupInProgress", "True");
                Registry.SetValue(LEAP_KEY, "OutlookIsEnabled", "False");
                Registry.SetValue(LEAP_KEY, "ReadyStatus", "False");
            });
            Assert.False(oData.OutlookRegistryValuesOK);
            Assert.Equal(new[] { mDeclarations.MSG_STARTUP_RUNNING, mDeclarations.MSG_OUTLOOK_ENABLED, mDeclarations.MSG_READY_STATUS }, oData.oLEAPRegistryOutlookFailureMessages);
        }

        [Fact]
        public void TheProfileKeyMustHoldTheLEAPTempPath()
        {
            cIntegrationData oData = Read(() => Registry.SetValue(LEAP_KEY, "PROFILE_TEMP_Outlook", StandInMachine.Folder));
            Assert.True(oData.ProfileTempKeyExists);
            Assert.False(oData.ProfileTempKeyValueOK);
            Assert.Equal(new[] { "The path in 'PROFILE_TEMP_Outlook' is not the correct 'LEAP' temp path." }, oData.oLEAPComponentsFailiureMessages);
        }

        [Fact]
        public void TheProfileNameFallsBackToOutlooksAndAnEmptyOneIsAFault()
        {
            cIntegrationData oData = Read(() => StandInMachine.EditHost(h =>
            {
                h.Element("Redemption").SetAttributeValue("ProfileName", "");
                h.Element("Outlook").SetAttributeValue("ProfileName", "Work");
            }));
            Assert.Equal("PROFILE_TEMP_Work", oData.ProfileTempKeyName);
            Assert.False(oData.ProfileTempKeyExists);

            oData = Read(() => StandInMachine.EditHost(h =>
            {
                h.Element("Redemption").SetAttributeValue("ProfileName", "");
                h.Element("Outlook").SetAttributeValue("ProfileName", "");
            }));
            Assert.Equal(mDeclarations.MSG_EMPTY_PROFILE, oData.ProfileTempKeyName);
            Assert.Contains(mDeclarations.MSG_EMPTY_PROFILE, oData.oLEAPComponentsFailiureMessages);
        }

        [Fact]
        public void WithoutTheLEAPKeyTheTempPathIsTheSystemsAndTheKeyIsReportedMissing()
        {
            cIntegrationData oData = Read(() => Registry.CurrentUser.DeleteSubKeyTree(@"Software\LEAP Legal Software"));
            Assert.Equal(Path.Combine(Path.GetTempPath(), "LEAP"), ElraVik.DirectoryPaths.DirectoryPaths.LEAPTempPath);
            Assert.Equal(mDeclarations.MSG_KEY_DOES_NOT_EXIST, oData.ProfileTempKeyName);
            Assert.Contains(mDeclarations.MSG_KEY_DOES_NOT_EXIST, oData.oLEAPComponentsFailiureMessages);
        }
    }
}
