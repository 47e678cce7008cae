using System.Xml.Linq;
using Microsoft.VisualBasic.CompilerServices;
using ElraVik.My.ApplicationSettings;

namespace ElraVik
{
	// The parts of the diagnostics XML: each holds the facts that CreatePlainTextFile writes under
	// the same heading, as Item elements of a name and a value, which ExportData.xslt renders.
	sealed partial class mEmailData
	{
		private static XElement DiagnosticsPart(string sElementName, string sHeading)
		{
			return new XElement(sElementName, new XAttribute("Heading", sHeading));
		}

		private static XElement DiagnosticsItem(string sName, object oValue)
		{
			return new XElement("Item", new XAttribute("Name", sName), Conversions.ToString(oValue));
		}

		private static XElement LEAPDocumentsDiagnostics()
		{
			XElement oPart = DiagnosticsPart("General", "General Diagnostics");
			oPart.Add(DiagnosticsItem("Operating System", ApplicationSettings.LEAPIntergrationData.OperatingSystem));
			oPart.Add(DiagnosticsItem("CPU Up Time", mMiscellaneous.CPUUPTime()));
			foreach (string sVersion in ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions)
				oPart.Add(DiagnosticsItem("LEAP Documents", sVersion));
			return oPart;
		}

		private static XElement MSOfficeDiagnosticsData(cOfficeApplication oRecord)
		{
			XElement oPart = DiagnosticsPart(oRecord.ApplicationType.ToString(), "Microsoft " + oRecord.ApplicationType.ToString());
			oPart.Add(DiagnosticsItem("Version", "Microsoft " + oRecord.ApplicationType.ToString() + " " + mMiscellaneous.EnumDescription(oRecord.Version) + " - " + oRecord.MSOfficeBitness));
			oPart.Add(DiagnosticsItem("Service Pack", oRecord.ServicePack));
			if (oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Word)
			{
				oPart.Add(DiagnosticsItem("Word StartUp Path", oRecord.oWordSettings.StartUpLocation));
				oPart.Add(DiagnosticsItem("Macro Security Settings", mMiscellaneous.EnumDescription(oRecord.oWordSettings.MacroSecuritySettings)));
				oPart.Add(DiagnosticsItem("LEAP Addin", "LEAP03Automation.dotm - Version: " + oRecord.oWordSettings.AddinVersion + " (Loaded: " + Conversions.ToString(oRecord.AddinLoaded) + ")"));
			}
			else
			{
				oPart.Add(DiagnosticsItem("PST Location", oRecord.PSTFileLocation));
			}
			foreach (string sMessage in oRecord.FailiureMessages)
				oPart.Add(DiagnosticsItem("Failure Message", sMessage));
			return oPart;
		}

		private static XElement OutlookComponentsData()
		{
			cIntegrationData oData = ApplicationSettings.LEAPIntergrationData;
			XElement oPart = DiagnosticsPart("OutlookComponents", "Outlook Components");
			oPart.Add(DiagnosticsItem("Current Profile Name", oData.CurrentProfileName));
			oPart.Add(DiagnosticsItem("Outlook RegKey Name", oData.ProfileTempKeyName + " (Exists: " + Conversions.ToString(oData.ProfileTempKeyExists) + ")"));
			oPart.Add(DiagnosticsItem("'PROFILE_TEMP' key value", oData.ProfileTempKeyValue + " (Valid Value: " + Conversions.ToString(oData.ProfileTempKeyValueOK) + ")"));
			oPart.Add(DiagnosticsItem("Outlook Integration Folder", DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory + " (Exists: " + Conversions.ToString(oData.LEAPOutlookFolderExists) + ")"));
			oPart.Add(DiagnosticsItem("LEAPOutlook.dll", oData.LEAPOutlook_dll_Version + " (Exists: " + Conversions.ToString(oData.LEAPOutlook_dll_Exists) + ")"));
			oPart.Add(DiagnosticsItem("LEAPOutlook.exe", oData.LEAPOutlook_exe_Version + " (Exists: " + Conversions.ToString(oData.LEAPOutlook_exe_Exists) + ")"));
			return oPart;
		}

		private static XElement OutlookEssentialSettings()
		{
			cIntegrationData oData = ApplicationSettings.LEAPIntergrationData;
			XElement oPart = DiagnosticsPart("OutlookSettings", "Outlook Settings");
			oPart.Add(DiagnosticsItem("StartUp Code Running", Conversions.ToString(oData.LEAPStartUpCodeRunning) + " (Needs to be False)"));
			oPart.Add(DiagnosticsItem("Outlook Integration Enabled", Conversions.ToString(oData.LEAPOutlookEnabled) + " (Needs to be True)"));
			oPart.Add(DiagnosticsItem("Ready Status", Conversions.ToString(oData.LEAPReadyStatus) + " (Needs to be True)"));
			return oPart;
		}
	}
}
