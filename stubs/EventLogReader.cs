// Stand-in (built only where there is no Windows, under STANDIN): the event log reader of
// System.Diagnostics.Eventing.Reader, which Mono lacks. It reads the named log through
// System.Diagnostics.EventLog, gives each entry as event XML, and returns the entries that the
// query's Select path matches. XPath 1.0 cannot compare the date strings of TimeCreated, so the
// match compares them as times, in milliseconds.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace System.Diagnostics.Eventing.Reader
{
    public enum PathType
    {
        LogName = 1,
        FilePath = 2
    }

    public class EventLogQuery
    {
        internal readonly string m_sPath;
        internal readonly string m_sQuery;

        public EventLogQuery(string path, PathType pathType, string query)
        {
            m_sPath = path;
            m_sQuery = query;
        }
    }

    public class EventLogReader : IDisposable
    {
        private readonly Queue<EventRecord> m_oRecords = new Queue<EventRecord>();

        public EventLogReader(EventLogQuery eventQuery)
        {
            XElement oSelect = XDocument.Parse(eventQuery.m_sQuery).Descendants("Select").First();
            string sXPath = Regex.Replace(oSelect.Value, @"'(\d{4}-\d\d-\d\dT[0-9:.]+Z)'", m => EventRecord.Milliseconds(XmlConvert.ToDateTime(m.Groups[1].Value, XmlDateTimeSerializationMode.Utc)));
            using (EventLog oLog = new EventLog((string)oSelect.Attribute("Path") ?? eventQuery.m_sPath))
            {
                foreach (EventLogEntry oEntry in oLog.Entries)
                {
                    EventRecord oRecord = new EventRecord(oEntry);
                    if (oRecord.Matches(sXPath))
                        m_oRecords.Enqueue(oRecord);
                }
            }
        }

        /// <summary>
        /// The next entry that matches, or null after the last.
        /// </summary>
        public EventRecord ReadEvent() => m_oRecords.Count > 0 ? m_oRecords.Dequeue() : null;

        // The entries are read whole when the reader is made: no log stays open.
        public void Dispose()
        {
        }
    }

    public class EventRecord : IDisposable
    {
        private static readonly XNamespace m_oEvent = "http://schemas.microsoft.com/win/2004/08/events/event";
        private readonly EventLogEntry m_oEntry;

        internal EventRecord(EventLogEntry oEntry)
        {
            m_oEntry = oEntry;
        }

        internal static string Milliseconds(DateTime dTime) => (dTime.ToUniversalTime().Ticks / TimeSpan.TicksPerMillisecond).ToString();

        private int Level => m_oEntry.EntryType == EventLogEntryType.Error ? 2 : m_oEntry.EntryType == EventLogEntryType.Warning ? 3 : 4;

        private XElement Event(XNamespace oNamespace, string sSystemTime)
        {
            return new XElement(oNamespace + "Event",
                new XElement(oNamespace + "System",
                    new XElement(oNamespace + "Provider", new XAttribute("Name", m_oEntry.Source)),
                    new XElement(oNamespace + "Level", Level),
                    new XElement(oNamespace + "TimeCreated", new XAttribute("SystemTime", sSystemTime))),
                new XElement(oNamespace + "EventData", new XElement(oNamespace + "Data", m_oEntry.Message)));
        }

        internal bool Matches(string sXPath) => new XDocument(Event(XNamespace.None, Milliseconds(m_oEntry.TimeGenerated))).XPathSelectElements(sXPath).Any();

        public string ProviderName => m_oEntry.Source;

        public string ToXml() => Event(m_oEvent, m_oEntry.TimeGenerated.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffffffZ")).ToString(SaveOptions.DisableFormatting);

        public string FormatDescription() => m_oEntry.Message;

        public void Dispose()
        {
        }
    }
}
