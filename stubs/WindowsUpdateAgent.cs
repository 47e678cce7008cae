// Stand-in (built only where there is no Windows, under STANDIN): the Windows Update Agent's
// update session, whose searcher answers from the UpdateHistory element of the stand-in machine's
// description. Indexes are 0-based, as the agent's are. Searching for and installing updates is
// not part of the stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WUApiLib
{
    public class UpdateSessionClass : UpdateSession
    {
        public IUpdateSearcher CreateUpdateSearcher() => new StandInUpdateSearcher(Stubs.StandInHost.Read("UpdateHistory").Elements("Update").Select(e => (IUpdateHistoryEntry)new StandInHistoryEntry(e)).ToList());

        public UpdateDownloader CreateUpdateDownloader() => throw new NotSupportedException();

        public IUpdateInstaller CreateUpdateInstaller() => throw new NotSupportedException();
    }

    internal class StandInUpdateSearcher : IUpdateSearcher
    {
        private readonly List<IUpdateHistoryEntry> m_oHistory;

        internal StandInUpdateSearcher(List<IUpdateHistoryEntry> oHistory)
        {
            m_oHistory = oHistory;
        }

        public int GetTotalHistoryCount() => m_oHistory.Count;

        public IUpdateHistoryEntryCollection QueryHistory(int startIndex, int Count)
        {
            if (startIndex < 0 || Count < 0)
                throw new ArgumentOutOfRangeException(nameof(startIndex));
            return new StandInHistoryEntryCollection(m_oHistory.Skip(startIndex).Take(Count).ToList());
        }

        public ISearchJob BeginSearch(string criteria, object onCompleted, object state) => throw new NotSupportedException();

        public ISearchResult EndSearch(ISearchJob searchJob) => throw new NotSupportedException();

        public string EscapeString(string unescaped) => throw new NotSupportedException();

        public ISearchResult Search(string criteria) => throw new NotSupportedException();
    }

    internal class StandInHistoryEntryCollection : IUpdateHistoryEntryCollection
    {
        private readonly List<IUpdateHistoryEntry> m_oEntries;

        internal StandInHistoryEntryCollection(List<IUpdateHistoryEntry> oEntries)
        {
            m_oEntries = oEntries;
        }

        public IUpdateHistoryEntry this[int index] => m_oEntries[index];

        public int Count => m_oEntries.Count;

        public IEnumerator GetEnumerator() => m_oEntries.GetEnumerator();
    }

    internal class StandInHistoryEntry : IUpdateHistoryEntry
    {
        internal StandInHistoryEntry(XElement oUpdate)
        {
            Date = (DateTime)oUpdate.Attribute("Date");
            Title = (string)oUpdate.Attribute("Title");
            Description = (string)oUpdate.Attribute("Description");
            SupportUrl = (string)oUpdate.Attribute("SupportUrl");
        }

        public DateTime Date { get; }

        public string Title { get; }

        public string Description { get; }

        public string SupportUrl { get; }
    }
}
