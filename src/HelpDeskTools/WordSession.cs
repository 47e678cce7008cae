using System.Collections;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace HelpDeskTools
{
	public class WordSession : HelpDeskToolsBase
	{
		/// <summary>
		/// Writes the full name of each document open in the running Word, one a line.
		/// </summary>
		public Result WriteOpenDocumentListToFile(string Path)
		{
			Result ret = Result.Success;
			object oWord = null;

			try
			{
				oWord = ElraVik.cOfficeApplication.GetApplicationInstance("Word.Application");

				IEnumerable oDocuments = (IEnumerable)NewLateBinding.LateGet(oWord, null, "Documents", new object[0], null, null, null);

				using (StreamWriter sw = NewTextStream(Path))
				{
					foreach (object oDocument in oDocuments)
						sw.WriteLine(NewLateBinding.LateGet(oDocument, null, "FullName", new object[0], null, null, null));
				}
			}
			catch
			{
				ret = Result.Failure;
			}
			finally
			{
				oWord = null;
			}

			return ret;
		}
	}
}
