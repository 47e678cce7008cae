using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ElraVik.Tests
{
    /// <summary>
    /// A mail that the stand-in machine's outbox holds, read from its .eml file.
    /// </summary>
    internal sealed class Eml
    {
        public static readonly string Outbox = StandInMachine.Local(@"C:\Users\leap\Outbox");

        public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Html = "";
        public readonly Dictionary<string, byte[]> Attachments = new Dictionary<string, byte[]>();

        public static Eml[] All() => Directory.Exists(Outbox) ? Directory.GetFiles(Outbox, "*.eml").Select(f => new Eml(File.ReadAllText(f))).ToArray() : new Eml[0];

        private Eml(string sMessage)
        {
            string[] oParts = sMessage.Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
            foreach (Match oHeader in Regex.Matches(oParts[0], @"^([\w-]+): (.*(?:\r\n[ \t].*)*)", RegexOptions.Multiline))
                Headers[oHeader.Groups[1].Value] = oHeader.Groups[2].Value.Trim();
            string sBoundary = Regex.Match(Headers["Content-Type"], "boundary=\"?([^\";]+)").Groups[1].Value;
            foreach (string sPart in oParts[1].Split(new[] { "--" + sBoundary }, StringSplitOptions.None).Skip(1).Where(p => !p.StartsWith("--")))
            {
                string[] oPart = sPart.TrimStart('\r', '\n').Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
                string sName = Regex.Match(oPart[0], "name=\"?([^\";\r\n]+)").Groups[1].Value;
                byte[] oBody = Regex.IsMatch(oPart[0], "transfer-encoding: base64", RegexOptions.IgnoreCase) ? Convert.FromBase64String(oPart[1])
                    : Regex.IsMatch(oPart[0], "transfer-encoding: quoted-printable", RegexOptions.IgnoreCase) ? QuotedPrintable(oPart[1])
                    : Encoding.UTF8.GetBytes(oPart[1]);
                if (sName.Length > 0)
                    Attachments[sName] = oBody;
                else
                    Html = Encoding.UTF8.GetString(oBody).Trim();
            }
        }

        private static byte[] QuotedPrintable(string sText)
        {
            string sJoined = sText.Replace("=\r\n", "");
            List<byte> oBytes = new List<byte>();
            for (int i = 0; i < sJoined.Length; i++)
            {
                if (sJoined[i] == '=' && i + 2 < sJoined.Length)
                {
                    oBytes.Add(Convert.ToByte(sJoined.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    oBytes.Add((byte)sJoined[i]);
                }
            }
            return oBytes.ToArray();
        }
    }
}
