/*
 * Reports on running processes. IsProcessActive checks whether a process with a given name is
 * running. WriteActiveApplicationsToFile sorts every process into applications (those with a
 * non-blank main window title) or background processes and formats a text block for each. It then
 * writes both groups under banner headings to a new file, returning Result.Failure on any error
 * while gathering or writing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;

namespace HelpDeskTools
{
	public class RunningApplicataions : HelpDeskToolsBase
	{

		private string GetStartTime(Process p)
		{
			string sTime = "";

			// Reading StartTime can throw for some processes, so a failure gives an empty string
			// and the report block is still written.
			try
			{
				sTime = p.StartTime.ToString();
			}
			catch { }
			return sTime;
		}


		public bool IsProcessActive(string sProcessName)
		{
			if (Process.GetProcessesByName(sProcessName).Length > 0)
				return true;

			return false;
		}



		public Result WriteActiveApplicationsToFile(string Path)
		{

			//Lists holding process information

			List<string> ApplicationList = new List<string>();
			List<string> ProcessList = new List<string>();

			//handle errors

			string sInput;
			Result ret = Result.Success;
            
			// Process.GetProcesses(".") enumerates the local machine.
			try
			{
				//Iterate through all running processes in the whole system

				foreach (Process cProcess in Process.GetProcesses("."))
				{

					//filter for blank window title

					if (cProcess.MainWindowTitle.Trim().Length == 0)
					{
						// Each block starts with a blank line, so entries are separated by an
						// empty line in the file; application blocks additionally carry the window
						// title.
						sInput = string.Format("{0}{1}{2}{3}{4}", Environment.NewLine, Environment.NewLine + " Process Name: " + cProcess.ProcessName, Environment.NewLine + " Window Handle:" + cProcess.MainWindowHandle.ToString(), Environment.NewLine + " Memory Allocation:" + cProcess.PrivateMemorySize64.ToString(), Environment.NewLine + " Start Time:  " + GetStartTime(cProcess));
						ProcessList.Add(sInput);
					}
					else
					{
						sInput = string.Format("{0}{1}{2}{3}{4}{5}", Environment.NewLine, Environment.NewLine + " Window Title: " + cProcess.MainWindowTitle, Environment.NewLine + " Process Name:" + cProcess.ProcessName, Environment.NewLine + " Window Handle:" + cProcess.MainWindowHandle.ToString(), Environment.NewLine + " Memory Allocation:" + cProcess.PrivateMemorySize64.ToString(), Environment.NewLine + " Start Time:  " + GetStartTime(cProcess));
						ApplicationList.Add(sInput);
					}
					// Each Process is disposed once its text is captured, since only the formatted
					// string is kept.
					cProcess.Dispose();

				}

				//Use helper method from base class

				using (StreamWriter sw = NewTextStream(Path))
				{

					//Process all collected data


					//write the Applications

					sw.WriteLine("************************************************************************");
					sw.WriteLine("------------------------------APPLICATIONS------------------------------");
					sw.WriteLine("************************************************************************");


					// Applications are written first, then two empty lines, then the processes,
					// each group in enumeration order.
					foreach (string Application in ApplicationList)
						sw.Write(Application);

					//add a few 

					sw.WriteLine("");
					sw.WriteLine("");

					//now do the same for the processes

					sw.WriteLine("************************************************************************");
					sw.WriteLine("------------------------------PROCESSES---------------------------------");
					sw.WriteLine("************************************************************************");

					foreach (string Process in ProcessList)
						sw.Write(Process);
				}
				
			}
			catch
			{
				ret = Result.Failure;
			}
			finally
			{
				ProcessList = null;
				ApplicationList = null;
			}

			return ret;

		}
	}
}
