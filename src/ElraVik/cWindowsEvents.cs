/*
 * Holds fields describing one Windows event-log entry. The EventRecord constructor renders the
 * record as XML, resolves element names through the root's default namespace, and walks the
 * children of its EventData elements. Any parsing error goes to the shared error handler, so
 * construction itself never throws.
 */
using System;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Xml.Linq;

namespace ElraVik
{
    public class cWindowsEvents
    {
        public DateTime TimeGenerated;

        public DateTime TimeWritten;

        public string Category;

        public string EntryType;

        public Int16 CategoryNumber;

        public int Index;

        public string Message;

        public string Source;

        public string UserName;

        public string MachineName;

        public cWindowsEvents()
        {
        }

        public cWindowsEvents(EventRecord oEntry)
        {
            try
            {
                // EventRecord.ToXml returns the event's XML rendering, and the code reads the
                // EventData values from it.
                XDocument doc = XDocument.Parse(oEntry.ToXml());
                // Event XML uses a default namespace, so element names must be qualified with it,
                // or Elements would find nothing.
                XNamespace df = doc.Root.GetDefaultNamespace();

                var data = doc.Root.Elements(df + "EventData");
                foreach (var e in data.Elements())
                {
                    string value = e.Value;
                }
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);               
            }
        }
    }
}
