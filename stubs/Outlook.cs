// Stand-in (built only where there is no Windows, under STANDIN): Microsoft Outlook's automation
// object, made by Interaction.CreateObject("Outlook.Application"), holding what the Outlook
// element of the stand-in machine's description says. Mail is sent by the Redemption stand-in,
// which writes it straight into the outbox folder, so Send/Receive has nothing left to do.
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Stubs
{
    [ProgId("Outlook.Application")]
    public class OutlookApplication
    {
        private readonly XElement m_oOutlook = StandInHost.Read("Outlook");

        public string Version => (string)m_oOutlook.Attribute("Version");

        public IEnumerable ComAddins => StandInHost.ComAddins(m_oOutlook);

        public OutlookNameSpace Session => GetNamespace("MAPI");

        public OutlookNameSpace GetNamespace(string Type) => new OutlookNameSpace(m_oOutlook);

        public OutlookExplorer ActiveExplorer() => new OutlookExplorer();
    }

    public class OutlookNameSpace
    {
        private readonly XElement m_oOutlook;

        internal OutlookNameSpace(XElement oOutlook)
        {
            m_oOutlook = oOutlook;
        }

        public string CurrentProfileName => (string)m_oOutlook.Attribute("ProfileName");

        public IEnumerable Stores => m_oOutlook.Elements("Store").Select(e => new OutlookStore { FilePath = (string)e.Attribute("FilePath"), IsDataFileStore = (bool)e.Attribute("IsDataFileStore") }).ToList();

        public void SendAndReceive(bool showProgressDialog)
        {
        }
    }

    public class OutlookStore
    {
        public string FilePath { get; set; }

        public bool IsDataFileStore { get; set; }
    }

    public class OutlookExplorer
    {
        public OutlookCommandBars CommandBars => new OutlookCommandBars();
    }

    public class OutlookCommandBars
    {
        public OutlookCommandBarControl FindControl(int Type, int Id) => new OutlookCommandBarControl();
    }

    public class OutlookCommandBarControl
    {
        public void Execute()
        {
        }
    }
}
