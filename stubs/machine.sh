#!/usr/bin/env bash
# Stand-in machine: lays out, in the folder given (default $ELRAVIK_MACHINE, else
# ~/.elravik-machine), the files of the stand-in Windows machine that the program reads, and
# imports stubs/machine.reg into Mono's registry with the stand-in of "reg import".
# The program runs in that folder with MONO_IOMAP=all: a Windows path C:\a\b that it combines
# with another is the folder C:/a/b below it. For the paths it checks as they are (the temp path,
# Word's startup folder, OUTLOOK.EXE), a link named after the Windows path points there.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
machine=${1:-${ELRAVIK_MACHINE:-$HOME/.elravik-machine}}
mkdir -p "$machine/.build"
cd "$machine"

versioned() { # FILE VERSION: a file with a real version resource
  local out=.build/v$2.exe
  if [ ! -f "$out" ]; then
    echo "[assembly: System.Reflection.AssemblyFileVersion(\"$2\")] class P { static void Main() {} }" > .build/v$2.cs
    mcs -nologo -out:"$out" .build/v$2.cs
  fi
  mkdir -p "$(dirname "$1")"
  cp "$out" "$1"
}
winlink() { # WINDOWS_PATH: a link of that name to the file or folder it means
  ln -sfn "${1//\\//}" "$1"
}

docs="C:/Program Files/LEAP Office/LEAP Documents"
versioned "$docs/Client/LEAP Office Documents Client.exe" 2.3.18.4
versioned "$docs/Server/LEAP Office Documents Server.exe" 2.3.18.4
versioned "$docs/Single User/LEAP Office Documents.exe" 2.3.17.9
mkdir -p "$docs/Components/Tools/Debug Viewer"

temp="C:/Users/leap/AppData/Local/Temp/LEAP"
versioned "$temp/Outlook/LEAPOutlook.dll" 3.1.0.12
versioned "$temp/Outlook/LEAPOutlook.exe" 3.1.0.12
mkdir -p "$temp/Outlook/Misc"
echo '<?xml version="1.0" encoding="utf-8"?><CurrentMatters><Matter Number="2024/0117" Client="Harbour Holdings" /></CurrentMatters>' > "$temp/Outlook/Misc/CurrentMatters.xml"

office="C:/Program Files/Microsoft Office/Office14"
versioned "$office/WINWORD.EXE" 14.0.6024.1000
versioned "$office/OUTLOOK.EXE" 14.0.6025.1000
startup="C:/Users/leap/AppData/Roaming/Microsoft/Word/STARTUP"
mkdir -p "$startup"
cp "$stubs/LEAP03Automation.dotm" "$startup/"

winlink 'C:\Users\leap\AppData\Local\Temp\LEAP'
winlink 'C:\Users\leap\AppData\Roaming\Microsoft\Word\STARTUP'
winlink 'C:\Program Files\Microsoft Office\Office14\OUTLOOK.EXE'

# The event log (MONO_EVENTLOG_TYPE=local:<machine>/EventLog), written once: Mono keeps an entry a
# file, <log>/<index>.log, dated by its TimeGenerated line, and a folder a source. EntryType is
# Error 1, Warning 2, Information 4.
eventlog() { # LOG COUNT 'SOURCE|TYPE|MESSAGE'...: COUNT entries 3 hours apart up to now, the lines in turn
  local log=$1 count=$2 i source type message
  shift 2
  for ((i = 1; i <= count; i++)); do
    IFS='|' read -r source type message <<< "${@:(i - 1) % $# + 1:1}"
    mkdir -p "EventLog/$log/$source"
    printf 'InstanceID: 1000\nEntryType: %s\nSource: %s\nCategory: 0\nTimeGenerated: %s\nReplacementStrings: 1\n%s\0' \
      "$type" "$source" "$(date -d "-$(((count - i) * 3)) hours" +%Y%m%d%H%M%S000)" "$message" > "EventLog/$log/$i.log"
  done
}
if [ ! -d EventLog ]; then
  eventlog Application 110 \
    'LEAP Word|1|The template LEAP03Automation.dotm could not be loaded.' \
    'Fabrikam Backup|4|The backup finished.' \
    'LEAP Office|2|The matter list is out of date.' \
    'MsiInstaller|4|Product: Microsoft Office 2010 - Update installed.' \
    'LEAPOutlook|1|The email could not be saved to the matter.' \
    'Fabrikam Backup|1|The backup did not finish.' \
    'LEAP Office Automation|4|Outlook integration started.' \
    'Application Error|2|WINWORD.EXE stopped responding.'
  eventlog System 6 \
    'Disk|1|The device has a bad block.' \
    'Service Control Manager|4|The Windows Update service entered the running state.' \
    'Tcpip|2|The network address is in use by another machine.'
fi

[ -f .build/reg.exe ] || mcs -nologo -out:.build/reg.exe "$stubs/reg/reg.cs"
mono .build/reg.exe import "$stubs/machine.reg"
