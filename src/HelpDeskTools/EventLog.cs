/*
 * Writes the most recent entries of a named Windows event log to a text file, returning
 * Result.Failure instead of throwing on any error.
 */
using System.IO;
using System.Diagnostics;

namespace HelpDeskTools
{
	public class EventLog : HelpDeskToolsBase
	{

		/// <summary>
		/// At most NumberOfItems entries are written, or fewer if the log is shorter. They are
		/// taken from the end of Entries, newest first: with 50 entries and NumberOfItems 3,
		/// indexes 49, 48 and 47 are written.
		/// </summary>
		public Result WriteEventLogToFile(string sPath, string LogName, int NumberOfItems)
		{
			Result ret = Result.Success;
			System.Diagnostics.EventLog log = null;

			try
			{

				log = new System.Diagnostics.EventLog(LogName);

				//aquire the raw data


				//Use helper method from base class

				using (StreamWriter sw = NewTextStream(sPath))
				{

					//Process all collected data

					for (int i = 1; i <= System.Math.Min(NumberOfItems, log.Entries.Count); i++)
					{

						//get the log entry

						string sMessage = log.Entries[log.Entries.Count - i].Message;

						//write the log entry

						sw.WriteLine("------------------------------------------------------------------------------------------------------------------------------");
						sw.WriteLine("Source: " + log.Entries[log.Entries.Count - i].Source);

						sw.WriteLine("Time Generated: " + log.Entries[log.Entries.Count - i].TimeGenerated.ToString());
						sw.WriteLine(sMessage);
					}

				}

			}
			catch
			{
				ret = Result.Failure;
			}
			finally
			{
				if (log != null)
					log.Dispose();
				log = null;
			}

			return ret;

		}
	}
}
