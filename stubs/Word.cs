// Stand-in (built only where there is no Windows, under STANDIN): Microsoft Word's automation
// object, made by Interaction.CreateObject("Word.Application"). It holds what the Word element of
// the stand-in machine's description says; a document it opens is read from the file itself.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Ionic.Zip;

namespace Stubs
{
    [ProgId("Word.Application")]
    public class WordApplication
    {
        private readonly XElement m_oWord = StandInHost.Read("Word");
        private WordDocuments m_oDocuments;

        public string Version => (string)m_oWord.Attribute("Version");

        public string Path => (string)m_oWord.Attribute("Path");

        public string StartupPath => (string)m_oWord.Attribute("StartupPath");

        public IEnumerable Addins => m_oWord.Elements("Addin").Select(e => new WordAddin { Name = (string)e.Attribute("Name"), Installed = (bool)e.Attribute("Installed") }).ToList();

        public IEnumerable ComAddins => StandInHost.ComAddins(m_oWord);

        public WordDocuments Documents => m_oDocuments ?? (m_oDocuments = new WordDocuments(m_oWord.Elements("Document").Select(e => new WordDocument((string)e.Attribute("FullName")))));
    }

    public class WordAddin
    {
        public string Name { get; set; }

        public bool Installed { get; set; }
    }

    /// <summary>
    /// The open documents: those of the description, and those opened here until they are closed.
    /// </summary>
    public class WordDocuments : IEnumerable
    {
        private readonly List<WordDocument> m_oOpen;

        internal WordDocuments(IEnumerable<WordDocument> oOpen)
        {
            m_oOpen = oOpen.ToList();
        }

        public WordDocument Open(string FileName, bool Visible = true)
        {
            WordDocument oDocument = new WordDocument(System.IO.Path.GetFullPath(FileName)) { m_oOpenDocuments = m_oOpen };
            using (ZipFile oPackage = ZipFile.Read(oDocument.FullName))
            using (MemoryStream oCustom = new MemoryStream())
            {
                oPackage["docProps/custom.xml"]?.Extract(oCustom);
                oDocument.CustomDocumentProperties = new WordCustomProperties(oCustom.Length == 0 ? null : XDocument.Parse(System.Text.Encoding.UTF8.GetString(oCustom.ToArray())));
            }
            m_oOpen.Add(oDocument);
            return oDocument;
        }

        public IEnumerator GetEnumerator() => m_oOpen.ToList().GetEnumerator();
    }

    public class WordDocument
    {
        internal List<WordDocument> m_oOpenDocuments;

        internal WordDocument(string sFullName)
        {
            FullName = sFullName;
        }

        public string FullName { get; }

        public WordCustomProperties CustomDocumentProperties { get; internal set; }

        public void Close() => m_oOpenDocuments?.Remove(this);
    }

    /// <summary>
    /// The custom properties of the document's package part docProps/custom.xml.
    /// </summary>
    public class WordCustomProperties
    {
        private static readonly XNamespace m_oNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/custom-properties";
        private readonly XDocument m_oCustom;

        internal WordCustomProperties(XDocument oCustom)
        {
            m_oCustom = oCustom;
        }

        public WordCustomProperty Item(string Index)
        {
            XElement oProperty = m_oCustom?.Root.Elements(m_oNamespace + "property").FirstOrDefault(e => (string)e.Attribute("name") == Index);
            if (oProperty == null)
                throw new COMException("The custom document property '" + Index + "' does not exist.");
            return new WordCustomProperty { Value = oProperty.Elements().First().Value };
        }
    }

    public class WordCustomProperty
    {
        public string Value { get; set; }
    }
}
