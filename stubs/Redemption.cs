// Stand-in (built only where there is no Windows, under STANDIN): the Redemption library's
// objects that Interaction.CreateObject makes. The profile name comes from the Redemption element
// of the stand-in machine's description; a mail that is sent is written, with its attachments,
// as an .eml file into the outbox folder that its Mail element names.
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Stubs
{
    [ProgId("Redemption.MAPIUtils")]
    public class MAPIUtils
    {
        public string CurrentProfileName => (string)StandInHost.Read("Redemption").Attribute("ProfileName");

        public void Cleanup()
        {
        }
    }

    [ProgId("Redemption.SafeMailItem")]
    public class SafeMailItem
    {
    }

    [ProgId("Redemption.RDOSession")]
    public class RDOSession
    {
        private bool m_bLoggedOn;

        public void Logon()
        {
            m_bLoggedOn = true;
        }

        public RDOFolder GetDefaultFolder(int FolderType)
        {
            if (!m_bLoggedOn)
                throw new COMException("The session is not logged on.");
            return new RDOFolder();
        }
    }

    public class RDOFolder
    {
        public RDOItems Items => new RDOItems();
    }

    public class RDOItems
    {
        public RDOMail Add() => new RDOMail();
    }

    public class RDOMail
    {
        public string To { get; set; } = "";

        public string Subject { get; set; } = "";

        public string HTMLBody { get; set; } = "";

        public RDOAttachments Attachments { get; } = new RDOAttachments();

        public void Send()
        {
            XElement oMail = StandInHost.Read("Mail");
            using (MailMessage oMessage = new MailMessage((string)oMail.Attribute("From"), To, Subject, HTMLBody) { IsBodyHtml = true })
            using (SmtpClient oClient = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = StandInHost.Folder("Mail", "Outbox") })
            {
                foreach (string sFile in Attachments.m_oFiles)
                    oMessage.Attachments.Add(new Attachment(sFile));
                oClient.Send(oMessage);
            }
        }
    }

    public class RDOAttachments
    {
        internal readonly List<string> m_oFiles = new List<string>();

        public void Add(object Source)
        {
            m_oFiles.Add(Convert.ToString(Source));
        }
    }
}
