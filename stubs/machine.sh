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

[ -f .build/reg.exe ] || mcs -nologo -out:.build/reg.exe "$stubs/reg/reg.cs"
mono .build/reg.exe import "$stubs/machine.reg"
