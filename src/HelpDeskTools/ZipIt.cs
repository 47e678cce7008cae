using System.IO;
using Ionic.Zip;

namespace HelpDeskTools
{
	public class ZipIt : HelpDeskToolsBase
	{
		/// <summary>
		/// Writes the files into one zip archive at ZipPath, each at the archive's top level. An
		/// archive already there is replaced.
		/// </summary>
		public Result CompressFiles(string[] Files, string ZipPath)
		{
			Result ret = Result.Success;

			try
			{
				if (File.Exists(ZipPath))
					File.Delete(ZipPath);

				using (ZipFile zip = new ZipFile())
				{
					foreach (string sFile in Files)
					{
						if (sFile != null)
							zip.AddFile(sFile, "");
					}

					zip.Save(ZipPath);
				}
			}
			catch
			{
				ret = Result.Failure;
			}

			return ret;
		}
	}
}
