/*
 * Reports errors and diagnostics. ErrorHandler writes the full exception to the Windows event log
 * under the assembly name and, by default, shows its message in a box. WriteEventLog and
 * WriteDebugInfo also copy text to trace listeners, and neither of them ever throws.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ElraVik
{
    internal static class mErrorHandling
    {
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        [DebuggerStepThrough()]
        public static void ErrorHandler(Exception oEx, bool bShowMessage = true)
		{
			WriteEventLog(oEx.ToString(), EventLogEntryType.Error);
			if (bShowMessage) {
				Interaction.MsgBox(oEx.Message, MsgBoxStyle.MsgBoxSetForeground | MsgBoxStyle.Critical, My.MyProject.Application.Info.AssemblyName);
				// Write detailed error message to users if they press down the ctrl key
				if (My.MyProject.Computer.Keyboard.CtrlKeyDown) {
					// Ctrl is read after the first box closes, so holding it while dismissing
					// shows the full exception text with its stack trace.
					Interaction.MsgBox(oEx.ToString(), MsgBoxStyle.MsgBoxSetForeground | MsgBoxStyle.Critical, My.MyProject.Application.Info.AssemblyName);
				}
			}
		}

        [DebuggerStepThrough()]
        public static void WriteDebugInfo(string sMessage)
		{
			try {
				Trace.WriteLine(string.Format("[LEAP Diagnostics] {0}", sMessage));
			} catch (Exception ex) {
			}
		}

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        [DebuggerStepThrough()]
        public static void WriteEventLog(string sMessage, EventLogEntryType oType)
		{
			try {
				EventLog.WriteEntry(My.MyProject.Application.Info.AssemblyName, sMessage, oType);
                WriteDebugInfo(sMessage);
			} catch (Exception ex) {
				// A failed event-log write goes only to trace, not back to ErrorHandler, so
				// logging cannot recurse.
				WriteDebugInfo(ex.ToString());
			}
		}
	}
}
