/*
 * Builds diagnostic and debug e-mails for a support address, sends them through Redemption COM
 * objects, and then uses the running Outlook instance to force a send/receive.
 * SendLEAPDiagnosticsEmail first calls CreateXMLFiles, which writes a diagnostics XML file, a
 * serialized Windows update history and a plain-text summary, and stores each path in a static
 * name field. The diagnostics XML is rendered into the HTML body through an XSLT resource, and the
 * other two files are attached. SendLEAPDebugDataMail instead attaches files the caller supplies,
 * optionally compressed into one archive first. Most methods return Success or Failure and log
 * exceptions inside their try blocks instead of rethrowing them.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using ElraVik.DirectoryPaths;
using ElraVik.My;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElraVik.My.ApplicationSettings;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using HelpDeskTools;
using Microsoft.VisualBasic.Devices;
using ElraVik;
namespace ElraVik
{
	[StandardModule()]
	sealed partial class mEmailData
	{
		
		
		
		
		/// <summary>
		/// Path of the Windows update history XML. CreateXMLFiles sets it through
		/// ConstructXMLFileName, CreateUpdatesXML writes to it, and SendLEAPDiagnosticsEmail
		/// attaches it, so it always names the file from the most recent CreateXMLFiles run.
		/// </summary>
		private static string _m_sWindowsUpdatesXMLName;
		
		
		/// <summary>
		/// Path of the diagnostics data XML. CreateXMLFiles sets it before
		/// CreateLEAPDiagnosticsDataXML saves there, and GetHTMLBody later reads the same file back
		/// to build the mail body.
		/// </summary>
		private static string _m_sLEAPDiagnosticDataXMLName;
		
		
		/// <summary>
		/// Path of the plain-text summary. Only CreatePlainTextFile assigns it, so after a
		/// CreateXMLFiles run with a user-chosen folder it still names the file from an earlier
		/// run, or is null if none has run.
		/// </summary>
		private static string _m_sLEAPDiagnosticsTextFileName;

		private static string m_sWindowsUpdatesXMLName
		{
			get
			{
				return _m_sWindowsUpdatesXMLName;
			}
			set
			{
				_m_sWindowsUpdatesXMLName = value;
			}
		}

		private static string m_sLEAPDiagnosticDataXMLName
		{
			get
			{
				return _m_sLEAPDiagnosticDataXMLName;
			}
			set
			{
				_m_sLEAPDiagnosticDataXMLName = value;
			}
		}

		private static string m_sLEAPDiagnosticsTextFileName
		{
			get
			{
				return _m_sLEAPDiagnosticsTextFileName;
			}
			set
			{
				_m_sLEAPDiagnosticsTextFileName = value;
			}
		}
		/// <summary>
		/// Sends the given files to the configured address, with a subject naming this computer.
		/// When ZipFiles is true and ZipIt.CompressFiles reports success, the list is replaced by
		/// the single archive at ZipPath; if compression fails, the original files are attached as
		/// they are. Returns Success only after Send and the follow-up send/receive both complete,
		/// and any exception inside the try is logged and yields Failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static mDeclarations.FunctionResult SendLEAPDebugDataMail(string[] sFiles, bool ZipFiles, string ZipPath, string CherwellID = "")
		{
			mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

			object oOutlookApplication = null;
			object oRDOSession = null;
			object oMAPIUtils = null;
			object oMailItem = null;

			// These lookups and COM creations sit outside the try, so an exception from them,
			// including one caused by a missing Outlook record in OfficeApplications, reaches the
			// caller instead of being logged here.
			oOutlookApplication = ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Outlook).FirstOrDefault().Application;
			oRDOSession = Interaction.CreateObject("Redemption.RDOSession","");
			oMAPIUtils = Interaction.CreateObject("Redemption.MAPIUtils","");
			oMailItem = Interaction.CreateObject("Redemption.SafeMailItem","");

			try
			{
				string sProductVersion;

				if (ZipFiles)
				{
					mErrorHandling.WriteDebugInfo("Zipping it ...");
					var oZip = new ZipIt();


					if (oZip.CompressFiles(sFiles,ZipPath) == Result.Success)
					{
						// Only the local parameter is reassigned, so the caller's array is left
						// unchanged while just the archive is attached.
						sFiles = new string[1];
						sFiles[0] = ZipPath;
					}
				}

				mErrorHandling.WriteDebugInfo("Sending email ...");
				// The Outlook instance is still needed after sending, for the version check and
				// the send/receive. Without it, the user is told to restart and Failure is
				// returned before any Redemption logon.
				if (oOutlookApplication == null)
				{
					Interaction.MsgBox("Cannot get an instance of Microsoft Outlook. Please restart LEAP Diagnostics.", Constants.vbOKOnly, My.MyProject.Application.Info.CompanyName);

					return functionReturnValue;

				}

				// Logon must run before GetDefaultFolder. The new item is added to that folder's
				// Items collection and replaces the SafeMailItem created above.
				NewLateBinding.LateCall(oRDOSession, null, "Logon", new object[] {}, null, null, null, true);
				oMailItem = NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(oRDOSession, null, "GetDefaultFolder", new object[] {16}, null, null, null), null, "Items", new object[] {}, null, null, null), null, "Add", new object[] {}, null, null, null);

				{
					var withBlock = oMailItem;
					NewLateBinding.LateSet(withBlock, null, "To", new object[] {My.MySettingsProperty.Settings.LEAPEmailAddress}, null, null);
					NewLateBinding.LateSet(withBlock, null, "Subject", new object[] {"Debug Data for: " + My.MyProject.Computer.Name}, null, null);
                    // A non-empty CherwellID is appended as a tagged token after two line breaks,
                    // following whatever HTML body the new item already holds. An empty one leaves
                    // the body untouched.
                    if (String.Compare(CherwellID, "", false) != 0)
                        {
                        NewLateBinding.LateSet(withBlock, null, "HTMLBody", new object[] {NewLateBinding.LateGet(oMailItem, null, "HtmlBody", new object[] {}, null, null, null) + "<br><br>{LLSCSMIN" + CherwellID + "}"}, null, null);
                    }
				}

				string[] argoFilenames = sFiles;
				// Null entries are skipped, so a sparse array is accepted, and each other path
				// becomes one attachment.
				for (int i = 0; i <= argoFilenames.Length - 1; i++)
				{
					string sFile = argoFilenames[i];
					if (sFile != null)
					{
						object[] Parameters = new object[] {sFile};
						bool[] ArgumentModifiers = new bool[] {true};
						NewLateBinding.LateCall(NewLateBinding.LateGet(oMailItem, null, "Attachments", new object[] {}, null, null, null), null, "Add", Parameters, null, null, ArgumentModifiers, true);
						if (ArgumentModifiers[0])
						{
							sFile = (string) Conversions.ChangeType(Parameters[0], typeof(string));
						}
					}
				}

				// After Send, Outlook is asked to run a send/receive pass, using a method chosen
				// by its version.
				NewLateBinding.LateCall(oMailItem, null, "Send", new object[] {}, null, null, null, true);

				// The version string is cut just past its first dot. For example, "16.0.0.1234"
				// gives InStr 3, so Left keeps 4 characters, "16.0", which converts to 16 and
				// selects GetNamespace("MAPI").SendAndReceive; a "12.0..." version gives 12 and
				// falls to the command-bar control. A version without a dot makes InStr return 0,
				// so Left keeps one character.
				sProductVersion = Strings.Left(Conversions.ToString(NewLateBinding.LateGet(oOutlookApplication, null, "Version", new object[] {}, null, null, null)), Strings.InStr(1, Conversions.ToString(NewLateBinding.LateGet(oOutlookApplication, null, "Version", new object[] {}, null, null, null)), ".", CompareMethod.Binary) + 1);

				if (Conversions.ToDouble(sProductVersion) >= 14)
				{
					NewLateBinding.LateCall(NewLateBinding.LateGet(oOutlookApplication, null, "GetNamespace", new object[] {"MAPI"}, null, null, null), null, "SendAndReceive", new object[] {false}, null, null, null, true);
				}
				else
				{
					NewLateBinding.LateCall(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(oOutlookApplication, null, "ActiveExplorer", new object[] {}, null, null, null), null, "CommandBars", new object[] {}, null, null, null), null, "FindControl", new object[] {1, 7095}, null, null, null), null, "Execute", new object[] {}, null, null, null, true);
				}

				functionReturnValue = mDeclarations.FunctionResult.Success;

				return functionReturnValue;
			}
			catch (Exception ex)
			{
				// Exceptions anywhere in the try, including those from the COM calls, are only
				// written to the debug log with no message to the user, and the method then
				// returns Failure.
				ProjectData.SetProjectError(ex);
				mErrorHandling.WriteDebugInfo(ex.ToString());
				ProjectData.ClearProjectError();
			}
			finally
			{
				// The result is logged whichever way the try was left, including the early return
				// when Outlook is missing.
				oOutlookApplication = null;
				oMailItem = null;
				oMAPIUtils = null;
				oRDOSession = null;
				mErrorHandling.WriteDebugInfo("SendLEAPDiagnosticsEmail: " + functionReturnValue.ToString());
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Builds and sends the full diagnostics mail. CreateXMLFiles runs with its default, so all
		/// three files land in the application directory with timestamped names, and the static
		/// name fields are refreshed before the body and attachments read them. Outcome rules match
		/// SendLEAPDebugDataMail: Success only after Send and the send/receive both complete.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static mDeclarations.FunctionResult SendLEAPDiagnosticsEmail(string CherwellID = "")
		{
			mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

			object oOutlookApplication = null;
			object oRDOSession = null;
			object oMAPIUtils = null;
			object oMailItem = null;

			oOutlookApplication = ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Outlook).FirstOrDefault().Application;
			oRDOSession = Interaction.CreateObject("Redemption.RDOSession","");
			oMAPIUtils = Interaction.CreateObject("Redemption.MAPIUtils","");
			oMailItem = Interaction.CreateObject("Redemption.SafeMailItem","");

			try
			{
				string sProductVersion;

				mErrorHandling.WriteDebugInfo("Sending email ...");

				if (oOutlookApplication == null)
				{
					Interaction.MsgBox("Cannot get an instance of Microsoft Outlook. Please restart LEAP Diagnostics.", Constants.vbOKOnly, My.MyProject.Application.Info.CompanyName);
					
					return functionReturnValue;

				}

				// This must come before GetHTMLBody and the attachment calls, since they read the
				// paths it sets. If any file step fails, no mail item is created.
				if (CreateXMLFiles() == mDeclarations.FunctionResult.Failure)
				{
					return functionReturnValue;
				}

				NewLateBinding.LateCall(oRDOSession, null, "Logon", new object[] {}, null, null, null, true);
				oMailItem = NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(oRDOSession, null, "GetDefaultFolder", new object[] {16}, null, null, null), null, "Items", new object[] {}, null, null, null), null, "Add", new object[] {}, null, null, null);
				{
					var withBlock = oMailItem;
					NewLateBinding.LateSet(withBlock, null, "To", new object[] {My.MySettingsProperty.Settings.LEAPEmailAddress}, null, null);
					NewLateBinding.LateSet(withBlock, null, "Subject", new object[] {"Diagnostics Data for: " + My.MyProject.Computer.Name}, null, null);
                    // GetHTMLBody returns an empty string when the transform fails, so the mail is
                    // still sent, with an empty body.
                    NewLateBinding.LateSet(withBlock, null, "HTMLBody", new object[] {GetHTMLBody()}, null, null);
                    if (String.Compare(CherwellID, "", false) != 0)
                    {
                        // The body is read back from the item before appending, so the tag follows
                        // the rendered diagnostics HTML.
                        NewLateBinding.LateSet(withBlock, null, "HTMLBody", new object[] { NewLateBinding.LateGet(oMailItem, null, "HtmlBody", new object[] { }, null, null, null) 
                                                                                         + "<br><br>{LLSCSMIN" + CherwellID + "}" }, null, null);
                    }
					// Only the update history XML and the text summary are attached; the
					// diagnostics data XML reaches the recipient solely through the HTML body.
					NewLateBinding.LateCall(NewLateBinding.LateGet(oMailItem, null, "Attachments", new object[] {}, null, null, null), null, "Add", new object[] {m_sWindowsUpdatesXMLName}, null, null, new bool[] {true}, true);
					NewLateBinding.LateCall(NewLateBinding.LateGet(oMailItem, null, "Attachments", new object[] {}, null, null, null), null, "Add", new object[] {m_sLEAPDiagnosticsTextFileName}, null, null, new bool[] {true}, true);
				}

				NewLateBinding.LateCall(oMailItem, null, "Send", new object[] {}, null, null, null, true);

				// Same version cut as in SendLEAPDebugDataMail: "16.0..." becomes "16.0", that is
				// 16, so SendAndReceive is used, while any value below 14 executes the command-bar
				// control instead.
				sProductVersion = Strings.Left(Conversions.ToString(NewLateBinding.LateGet(oOutlookApplication, null, "Version", new object[] {}, null, null, null)), Strings.InStr(1, Conversions.ToString(NewLateBinding.LateGet(oOutlookApplication, null, "Version", new object[] {}, null, null, null)), ".", CompareMethod.Binary) + 1);

				if (Conversions.ToDouble(sProductVersion) >= 14)
				{
					NewLateBinding.LateCall(NewLateBinding.LateGet(oOutlookApplication, null, "GetNamespace", new object[] {"MAPI"}, null, null, null), null, "SendAndReceive", new object[] {false}, null, null, null, true);
				}
				else
				{
					NewLateBinding.LateCall(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(oOutlookApplication, null, "ActiveExplorer", new object[] {}, null, null, null), null, "CommandBars", new object[] {}, null, null, null), null, "FindControl", new object[] {1, 7095}, null, null, null), null, "Execute", new object[] {}, null, null, null, true);
				}

				functionReturnValue = mDeclarations.FunctionResult.Success;

				return functionReturnValue;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.WriteDebugInfo(ex.ToString());
				ProjectData.ClearProjectError();
			}
			finally
			{
				oOutlookApplication = null;
				oMailItem = null;
				oMAPIUtils = null;
				oRDOSession = null;
				mErrorHandling.WriteDebugInfo("SendLEAPDiagnosticsEmail: " + functionReturnValue.ToString());
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Renders the diagnostics data XML into HTML with the ExportData XSLT stored in resources.
		/// It depends on m_sLEAPDiagnosticDataXMLName naming a file already written by
		/// CreateLEAPDiagnosticsDataXML. On any failure the error handler is called and an empty
		/// string is returned.
		/// </summary>
		private static string GetHTMLBody()
		{
			string functionReturnValue = "";

			XslCompiledTransform xslFormatter = new XslCompiledTransform();
			XmlDocument xmldoc = new XmlDocument();
			StringWriter sw = new StringWriter();
			XmlTextReader xsltReader = null;
			XPathNavigator nav = null;

			try
			{
				string xslt = My.Resources.XSLT.ExportData;
				xsltReader = new XmlTextReader(new StringReader(xslt));
				xslFormatter.Load(xsltReader);
				// With no resolver, the load does not fetch external DTDs or entities that the
				// file refers to.
				xmldoc.XmlResolver = null;
				xmldoc.Load(m_sLEAPDiagnosticDataXMLName);

				nav = xmldoc.CreateNavigator();

				// The transform writes into the StringWriter, whose text becomes the result. No
				// arguments are passed to the stylesheet.
				xslFormatter.Transform(nav, null, sw);

				functionReturnValue = sw.ToString();


				return functionReturnValue;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}
			finally
			{
				xslFormatter = null;
				xsltReader = null;
				xmldoc = null;
				nav = null;
				sw = null;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Saves a document holding an xml-stylesheet instruction and the element from
		/// CreateDiagnosticsXMLBody to m_sLEAPDiagnosticDataXMLName, which must already be set.
		/// Success requires the file to exist after saving; a save exception goes to the error
		/// handler and leaves Failure.
		/// </summary>
		private static mDeclarations.FunctionResult CreateLEAPDiagnosticsDataXML()
		{
			mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

			XDocument document;
			try
			{
				// The instruction names ExportData.xslt by a relative href, so a viewer that
				// applies it looks for the stylesheet beside the saved file.
				document = new XDocument(new XProcessingInstruction("xml-stylesheet","type=\"text/xsl\" href=\"ExportData.xslt\""));

				document.Add(CreateDiagnosticsXMLBody());
				document.Save(m_sLEAPDiagnosticDataXMLName);

				if (File.Exists(m_sLEAPDiagnosticDataXMLName))
				{
					functionReturnValue = mDeclarations.FunctionResult.Success;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}

			mErrorHandling.WriteDebugInfo("CreateLEAPDiagnosticsDataXML: " + functionReturnValue.ToString());

			return functionReturnValue;
		}

		/// <summary>
		/// Builds the root element and appends sections in a fixed order: document diagnostics, one
		/// element per entry in OfficeApplications, then the two Outlook sections. If a section
		/// throws, the error is reported and the root is returned with the sections added so far,
		/// so callers get partial data rather than null.
		/// </summary>
		private static XElement CreateDiagnosticsXMLBody()
		{
			XElement functionReturnValue = default(XElement);

			functionReturnValue = new XElement("LEAP_Diagnostics_Data", "");

			try
			{
				functionReturnValue.Add(LEAPDocumentsDiagnostics());

				foreach (cOfficeApplication oRecord in ApplicationSettings.OfficeApplications)
				{
					functionReturnValue.Add(MSOfficeDiagnosticsData(oRecord));
				}

				functionReturnValue.Add(OutlookComponentsData());
				functionReturnValue.Add(OutlookEssentialSettings());
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Serializes ApplicationSettings.WindowsUpdates to m_sWindowsUpdatesXMLName under a root
		/// named WindowsUpdateHistory. The serializer is built from the collection's runtime type
		/// outside the try, so a failure there reaches the caller. A write failure, including an
		/// unset file name, is reported and leaves Failure.
		/// </summary>
		public static mDeclarations.FunctionResult CreateUpdatesXML()
		{
			mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

			XmlSerializer xmlSerialiser = new XmlSerializer(ApplicationSettings.WindowsUpdates.GetType(), new XmlRootAttribute("WindowsUpdateHistory"));

			try
			{
				// The using block flushes and closes the writer before File.Exists is checked, so
				// Success reflects a closed file.
				using (StreamWriter swWindowsUpdatesXML = new StreamWriter(m_sWindowsUpdatesXMLName))
				{
					xmlSerialiser.Serialize(swWindowsUpdatesXML, ApplicationSettings.WindowsUpdates);
				}

				if (File.Exists(m_sWindowsUpdatesXMLName))
				{
					functionReturnValue = mDeclarations.FunctionResult.Success;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}

			mErrorHandling.WriteDebugInfo("CreateUpdatesXML: " + functionReturnValue.ToString());

			return functionReturnValue;
		}

		/// <summary>
		/// Produces the export files in a fixed order and stops at the first failure: the
		/// diagnostics XML name and file, then the update XML name and file, then the text summary.
		/// With bUserToSelectFilePath true, each XML path comes from a folder dialog, cancelling
		/// either one ends the run with Failure, and the text summary is skipped. Exceptions are
		/// reported and give Failure.
		/// </summary>
		public static mDeclarations.FunctionResult CreateXMLFiles(bool bUserToSelectFilePath = false)
		{
			mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

			try
			{
				// The field must be set before CreateLEAPDiagnosticsDataXML runs, because that
				// method saves to whatever path the field holds.
				m_sLEAPDiagnosticDataXMLName = ConstructXMLFileName("LEAPDiagnosticsData",bUserToSelectFilePath);

				if (string.IsNullOrEmpty(m_sLEAPDiagnosticDataXMLName))
				{
					return functionReturnValue;
				}

				if (CreateLEAPDiagnosticsDataXML() == mDeclarations.FunctionResult.Failure)
				{
					return functionReturnValue;
				}

				m_sWindowsUpdatesXMLName = ConstructXMLFileName("WindowsUpdatesData",bUserToSelectFilePath);

				if (string.IsNullOrEmpty(m_sWindowsUpdatesXMLName))
				{
					return functionReturnValue;
				}

				if (CreateUpdatesXML() == mDeclarations.FunctionResult.Failure)
				{
					return functionReturnValue;
				}

				// If the Word or Outlook record is absent, FirstOrDefault passes null, and
				// CreatePlainTextFile fails inside its own try, which ends this run with Failure.
				if (!bUserToSelectFilePath && CreatePlainTextFile(ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Word).FirstOrDefault(), ApplicationSettings.OfficeApplications.Where(oRecord => oRecord.ApplicationType == cOfficeApplication.OfficeApplication.Outlook).FirstOrDefault()) == mDeclarations.FunctionResult.Failure)
				{
					return functionReturnValue;
				}

				functionReturnValue = mDeclarations.FunctionResult.Success;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}

			mErrorHandling.WriteDebugInfo("CreateXMLFiles: " + functionReturnValue.ToString());

			return functionReturnValue;
		}
		/// <summary>
		/// Returns a path for an export XML file. Without a dialog, it joins the application
		/// directory with sFilename, then appends the date as yyyyMMdd, an underscore, the time as
		/// hhmmss and ".xml", giving LEAPDiagnosticsData followed by eight digits, "_", six digits.
		/// With the dialog, it is the chosen folder plus sFilename and ".xml" with no timestamp, so
		/// a repeat export to the same folder reuses the name. An empty SelectedPath yields an
		/// empty string, which CreateXMLFiles treats as Failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private static string ConstructXMLFileName(string sFilename, bool bUserToSelectFilePath = false)
		{
			string functionReturnValue = "";

			if (!bUserToSelectFilePath)
			{
				functionReturnValue = string.Format("{0}{1}_{2}.xml", Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(My.MyProject.Application.Info.DirectoryPath, sFilename), Strings.Format(DateAndTime.Now, "yyyyMMdd"), Strings.Format(DateAndTime.Now, "hhmmss"));
			}
			else
			{
				var oFileDialog = new FolderBrowserDialog();
				oFileDialog.Description = "Please select where you would like to save " + sFilename;
				// The dialog's return value is ignored; only SelectedPath decides the result.
				oFileDialog.ShowDialog();
				if (!string.IsNullOrEmpty(oFileDialog.SelectedPath))
				{
					functionReturnValue = string.Format("{0}.xml", Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(oFileDialog.SelectedPath, sFilename));
				}
				oFileDialog = null;
			}

			return functionReturnValue;
		}
		/// <summary>
		/// Writes the plain-text summary to a timestamped .txt path in the application directory,
		/// built like the XML names, and stores that path in m_sLEAPDiagnosticsTextFileName before
		/// writing. The sections follow in order: general data, Word, Outlook, Outlook components
		/// and Outlook settings. A null record or any write error is reported and returns Failure,
		/// possibly leaving a partly written file; Success requires the file to exist after the
		/// writer closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private static mDeclarations.FunctionResult CreatePlainTextFile(cOfficeApplication oWordData, cOfficeApplication oOutlookData)
		{
			mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;

			try
			{
				m_sLEAPDiagnosticsTextFileName = string.Format("{0}{1}_{2}.txt", Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(My.MyProject.Application.Info.DirectoryPath, "LEAPDiagnosticsText"), Strings.Format(DateAndTime.Now, "yyyyMMdd"), Strings.Format(DateAndTime.Now, "hhmmss"));

				using (StreamWriter oPlainTextFile = new StreamWriter(m_sLEAPDiagnosticsTextFileName))
				{
					oPlainTextFile.WriteLine("General Diagnostics");
					oPlainTextFile.WriteLine("Operating System: " + ApplicationSettings.LEAPIntergrationData.OperatingSystem);
					oPlainTextFile.WriteLine("CPU Up Time:" + mMiscellaneous.CPUUPTime());

					int i = 0;
					int loopTo = ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions.Count - 1;
					// The bound is Count minus one, so each LEAPDocumentsVersions entry gets one
					// line, and an empty list writes none.
					for (i = 0; i <= loopTo; i++)
					{
						oPlainTextFile.WriteLine(ApplicationSettings.LEAPIntergrationData.LEAPDocumentsVersions[i]);
					}

					oPlainTextFile.WriteLine("");
					oPlainTextFile.WriteLine("Microsoft Word");
					oPlainTextFile.WriteLine("Version: Microsoft " + oWordData.ApplicationType + " " + mMiscellaneous.EnumDescription(oWordData.Version) + " - " + oWordData.MSOfficeBitness);
					oPlainTextFile.WriteLine("Service Pack: " + oWordData.ServicePack);
					oPlainTextFile.WriteLine("Word StartUp Path: " + oWordData.oWordSettings.StartUpLocation);
					oPlainTextFile.WriteLine("Macro Security Settings" + mMiscellaneous.EnumDescription(oWordData.oWordSettings.MacroSecuritySettings));
					oPlainTextFile.WriteLine("LEAP Addin: LEAP03Automation.dotm - Version: " + oWordData.oWordSettings.AddinVersion + " (Loaded: " + Conversions.ToString(oWordData.AddinLoaded) + ")");

					oPlainTextFile.WriteLine("");
					oPlainTextFile.WriteLine("Microsoft Outlook");
					oPlainTextFile.WriteLine("Version: Microsoft " + oOutlookData.ApplicationType + " " + mMiscellaneous.EnumDescription(oOutlookData.Version) + " - " + oOutlookData.MSOfficeBitness + "-bit)");
					oPlainTextFile.WriteLine("Service Pack: " + oOutlookData.ServicePack);
					oPlainTextFile.WriteLine("PST Location: " + oOutlookData.PSTFileLocation);

					oPlainTextFile.WriteLine("");
					oPlainTextFile.WriteLine("Outlook Components");

					oPlainTextFile.WriteLine("Current Profile Name: " + ApplicationSettings.LEAPIntergrationData.CurrentProfileName);
					oPlainTextFile.WriteLine("Outlook RegKey Name: " + ApplicationSettings.LEAPIntergrationData.ProfileTempKeyName + " (Exists: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.ProfileTempKeyExists) + ")");
					oPlainTextFile.WriteLine("'PROFILE_TEMP' key value: " + ApplicationSettings.LEAPIntergrationData.ProfileTempKeyValue + " (Valid Value: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.ProfileTempKeyValueOK) + ")");
					oPlainTextFile.WriteLine("Current Profile Name: " + DirectoryPaths.DirectoryPaths.LEAPOutlookDirectory + " (Exists: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.LEAPOutlookFolderExists) + ")");
					oPlainTextFile.WriteLine("LEAPOutlook.dll: " + ApplicationSettings.LEAPIntergrationData.LEAPOutlook_dll_Version + " (Exists: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.LEAPOutlook_dll_Exists) + ")");
					oPlainTextFile.WriteLine("LEAPOutlook.exe: " + ApplicationSettings.LEAPIntergrationData.LEAPOutlook_exe_Version + " (Exists: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.LEAPOutlook_exe_Exists) + ")");

					oPlainTextFile.WriteLine("");
					oPlainTextFile.WriteLine("Outlook Settings");
					// The "(Needs to be ...)" notes are fixed text written beside each flag; the
					// code does not compare the values with them.
					oPlainTextFile.WriteLine("StartUp Code Running: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.LEAPStartUpCodeRunning) + " (Needs to be False)");
					oPlainTextFile.WriteLine("Outlook Integration Enabled: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.LEAPOutlookEnabled) + " (Needs to be True)");
					oPlainTextFile.WriteLine("Ready Status: " + Conversions.ToString(ApplicationSettings.LEAPIntergrationData.LEAPReadyStatus) + " (Needs to be True)");
				}

				if (File.Exists(m_sLEAPDiagnosticsTextFileName))
				{
					functionReturnValue = mDeclarations.FunctionResult.Success;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				mErrorHandling.ErrorHandler(ex, true);
				ProjectData.ClearProjectError();
			}

			mErrorHandling.WriteDebugInfo("CreatePlainTextFile: " + functionReturnValue.ToString());

			return functionReturnValue;
		}
	}

}
