/*
 * Shared base for the help-desk tools, providing a helper that opens a fresh text file and one
 * that shows an exception message.
 */
using System.IO;
using System;
using System.Windows.Forms;

namespace HelpDeskTools
{
	public abstract class HelpDeskToolsBase
	{
		#region Protected data and methods

		protected StreamWriter NewTextStream(string FilePath)
		{
			//first check the directory exists

			string DirectoryPath = Path.GetDirectoryName(FilePath);

			// An empty directory part means a bare file name relative to the current directory;
			// only a named directory that does not exist raises an error.
			if (DirectoryPath != "" && !Directory.Exists(DirectoryPath))
				throw new Exception("HelpDeskToolsBase.NewTextStream() Path does not exist " + FilePath);


			//if it exists delete it

			if (File.Exists(FilePath))
				File.Delete(FilePath);

			return File.CreateText(FilePath);

		}

		protected void HandleError(Exception ex)
		{
			// Shows the inner exception's message when there is one.
			MessageBox.Show((ex.InnerException ?? ex).Message, "System Error");
		}

		#endregion
	}
}
