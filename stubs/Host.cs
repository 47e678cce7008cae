// Stand-in (built only where there is no Windows, under STANDIN): the stand-in machine's
// description that the stand-ins of Word, Outlook, Redemption and the Windows Update Agent read.
// It is stubs/host.xml beside the program, or the file named by the ELRAVIK_HOST variable; each
// stand-in reads it when it is created.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Stubs
{
    internal static class StandInHost
    {
        internal static XElement Read(string sPart)
        {
            string sPath = Environment.GetEnvironmentVariable("ELRAVIK_HOST");
            if (string.IsNullOrEmpty(sPath))
                sPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "host.xml");
            return XDocument.Load(sPath).Root.Element(sPart) ?? throw new COMException(sPart + " is not on the stand-in machine.");
        }

        /// <summary>
        /// A folder that the description names, as a full path, made when it is missing.
        /// </summary>
        internal static string Folder(string sPart, string sAttribute)
        {
            return Directory.CreateDirectory(Path.GetFullPath((string)Read(sPart).Attribute(sAttribute))).FullName;
        }

        internal static IEnumerable ComAddins(XElement oApplication)
        {
            return oApplication.Elements("ComAddin").Select(e => new ComAddin { Description = (string)e.Attribute("Description"), Connect = (bool)e.Attribute("Connect") }).ToList();
        }
    }

    public class ComAddin
    {
        public string Description { get; set; }

        public bool Connect { get; set; }
    }
}
