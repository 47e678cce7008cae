// Stand-in of Windows' "reg import FILE" (built by stubs/machine.sh, not part of the program):
// writes the keys and values of a REGEDIT4 file - strings, default values and dwords - into
// Mono's registry.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

static class Reg
{
    static int Main(string[] args)
    {
        if (args.Length != 2 || args[0].ToLowerInvariant() != "import")
        {
            Console.Error.WriteLine("usage: reg import FILE");
            return 1;
        }
        string sKey = null;
        foreach (string sLine in File.ReadAllLines(args[1]))
        {
            Match oKey = Regex.Match(sLine, @"^\[(.+)\]\s*$");
            Match oValue = Regex.Match(sLine, "^(@|\"((?:[^\"\\\\]|\\\\.)*)\")=(?:\"((?:[^\"\\\\]|\\\\.)*)\"|dword:([0-9a-fA-F]{8}))\\s*$");
            if (oKey.Success)
            {
                sKey = oKey.Groups[1].Value;
            }
            else if (oValue.Success && sKey != null)
            {
                string sName = oValue.Groups[1].Value == "@" ? "" : Unescape(oValue.Groups[2].Value);
                if (oValue.Groups[4].Success)
                    Registry.SetValue(sKey, sName, Convert.ToInt32(oValue.Groups[4].Value, 16), RegistryValueKind.DWord);
                else
                    Registry.SetValue(sKey, sName, Unescape(oValue.Groups[3].Value), RegistryValueKind.String);
            }
            else if (sLine.Trim().Length > 0 && !sLine.StartsWith(";") && sLine.Trim() != "REGEDIT4")
            {
                Console.Error.WriteLine("reg: line not understood: " + sLine);
                return 1;
            }
        }
        Console.WriteLine("The operation completed successfully.");
        return 0;
    }

    static string Unescape(string s) => Regex.Replace(s, @"\\(.)", "$1");
}
