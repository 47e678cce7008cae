using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TaskScheduler
{
	#region Enums
	/// <summary>
	/// The numeric values are what the service expects, so members must never be reordered or
	/// renumbered. After the jump from 0 to 5, the members without explicit values keep counting up
	/// from 5.
	/// </summary>
	public enum _TASK_ACTION_TYPE
	{
		TASK_ACTION_EXEC = 0,
		/// <summary>
		/// SEND_EMAIL becomes 6 and SHOW_MESSAGE becomes 7 only by implicit increment. Inserting a
		/// member here would shift both.
		/// </summary>
		TASK_ACTION_COM_HANDLER = 5,
		TASK_ACTION_SEND_EMAIL,
		TASK_ACTION_SHOW_MESSAGE,
	}

	public enum _TASK_COMPATIBILITY
	{
		TASK_COMPATIBILITY_AT,
		TASK_COMPATIBILITY_V1,
		TASK_COMPATIBILITY_V2,
		TASK_COMPATIBILITY_V2_1,
	}

	/// <summary>
	/// These values are single bits meant to be OR-ed together, even though the enum has no Flags
	/// attribute.
	/// </summary>
	public enum _TASK_CREATION
	{
		TASK_VALIDATE_ONLY = 1,
		TASK_CREATE = 2,
		TASK_UPDATE = 4,
		/// <summary>
		/// This is TASK_CREATE (2) OR TASK_UPDATE (4), giving 6, not a separate bit.
		/// </summary>
		TASK_CREATE_OR_UPDATE = 6,
		TASK_DISABLE = 8,
		TASK_DONT_ADD_PRINCIPAL_ACE = 0x10,
		TASK_IGNORE_REGISTRATION_TRIGGERS = 0x20
	}

	public enum _TASK_ENUM_FLAGS
	{
		TASK_ENUM_HIDDEN = 1,
	}

	public enum _TASK_INSTANCES_POLICY
	{
		TASK_INSTANCES_PARALLEL,
		TASK_INSTANCES_QUEUE,
		TASK_INSTANCES_IGNORE_NEW,
		TASK_INSTANCES_STOP_EXISTING,
	}

	public enum _TASK_LOGON_TYPE
	{
		TASK_LOGON_NONE,
		TASK_LOGON_PASSWORD,
		TASK_LOGON_S4U,
		TASK_LOGON_INTERACTIVE_TOKEN,
		TASK_LOGON_GROUP,
		TASK_LOGON_SERVICE_ACCOUNT,
		TASK_LOGON_INTERACTIVE_TOKEN_OR_PASSWORD,
	}

	public enum _TASK_PROCESSTOKENSID
	{
		TASK_PROCESSTOKENSID_NONE,
		TASK_PROCESSTOKENSID_UNRESTRICTED,
		TASK_PROCESSTOKENSID_DEFAULT,
	}

	/// <summary>
	/// The flags combine bitwise; TASK_RUN_NO_FLAGS (0) is the empty set.
	/// </summary>
	public enum _TASK_RUN_FLAGS
	{
		TASK_RUN_NO_FLAGS,
		TASK_RUN_AS_SELF = 1,
		TASK_RUN_IGNORE_CONSTRAINTS = 2,
		TASK_RUN_USE_SESSION_ID = 4,
		TASK_RUN_USER_SID = 8,
	}

	public enum _TASK_RUNLEVEL {
	TASK_RUNLEVEL_LUA,
	TASK_RUNLEVEL_HIGHEST,
	}

	/// <summary>
	/// The values 5 and 6 are unused. The explicit numbers must stay as written.
	/// </summary>
	public enum _TASK_SESSION_STATE_CHANGE_TYPE {
	TASK_CONSOLE_CONNECT                 = 1,
	TASK_CONSOLE_DISCONNECT              = 2,
	TASK_REMOTE_CONNECT                  = 3,
	TASK_REMOTE_DISCONNECT               = 4,
	TASK_SESSION_LOCK                    = 7,
	TASK_SESSION_UNLOCK                  = 8,
	}

	public enum _TASK_STATE {
	TASK_STATE_UNKNOWN,
	TASK_STATE_DISABLED,
	TASK_STATE_QUEUED,
	TASK_STATE_READY,
	TASK_STATE_RUNNING,
	}

	/// <summary>
	/// There is no member with value 10, so SESSION_STATE_CHANGE is 11. Keep the explicit values.
	/// </summary>
	public enum _TASK_TRIGGER_TYPE2 {
	TASK_TRIGGER_EVENT                   = 0,
	TASK_TRIGGER_TIME                    = 1,
	TASK_TRIGGER_DAILY                   = 2,
	TASK_TRIGGER_WEEKLY                  = 3,
	TASK_TRIGGER_MONTHLY                 = 4,
	TASK_TRIGGER_MONTHLYDOW              = 5,
	TASK_TRIGGER_IDLE                    = 6,
	TASK_TRIGGER_REGISTRATION            = 7,
	TASK_TRIGGER_BOOT                    = 8,
	TASK_TRIGGER_LOGON                   = 9,
	TASK_TRIGGER_SESSION_STATE_CHANGE    = 11,
	}
	#endregion

	#region Structs
	/// <summary>
	/// The eight ushort fields make a 16-byte block in this exact order. Any change to field order
	/// or type breaks the native layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=2)]
	public struct _SYSTEMTIME {
		public ushort wYear;
		public ushort wMonth;
		public ushort wDayOfWeek;
		public ushort wDay;
		public ushort wHour;
		public ushort wMinute;
		public ushort wSecond;
		public ushort wMilliseconds;
	}
	#endregion

	#region COM Classes
	/// <summary>
	/// Every member is bound by DispId. DispId 0 is the default member, which is why DefaultMember
	/// names TargetServer.
	/// </summary>
#if !STANDIN
	[ComImport, DefaultMember("TargetServer"), Guid("0F87369F-A4E5-4CFC-BD3E-73E6154572DD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TaskSchedulerClass : ITaskService, TaskScheduler
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern ITaskFolder GetFolder([In, MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern IRunningTaskCollection GetRunningTasks([In] int flags);

		/// <summary>
		/// The Task Scheduler API reserves this flags argument; pass 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern ITaskDefinition NewTask([In] uint flags);

		/// <summary>
		/// Each argument is marshaled as a VARIANT, so omitted arguments reach the service as
		/// missing. Connect has to succeed before GetFolder, GetRunningTasks or NewTask are used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] object serverName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object user, [In, Optional, MarshalAs(UnmanagedType.Struct)] object domain, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		[DispId(5)]
		public virtual extern bool Connected {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
		}

		[DispId(0)]
		public virtual extern string TargetServer {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
		}

		[DispId(6)]
		public virtual extern string ConnectedUser {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			get;
		}

		[DispId(7)]
		public virtual extern string ConnectedDomain {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			get;
		}

		/// <summary>
		/// The high word holds the major version and the low word the minor. For example,
		/// 0x00010003 means 1.3.
		/// </summary>
		[DispId(8)]
		public virtual extern uint HighestVersion {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
			get;
		}
	}
#endif

	[ComImport, Guid("F2A69DB7-DA2C-4352-9066-86FEE6DACAC9"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TaskHandlerPSClass : ITaskHandler, TaskHandlerPS
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In, MarshalAs(UnmanagedType.IUnknown)] Object pHandlerServices, [In, MarshalAs(UnmanagedType.BStr)] string Data);

		/// <summary>
		/// The out value is marshaled as an HRESULT, not as a plain count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop([MarshalAs(UnmanagedType.Error)] out int pRetCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Pause();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resume();
	}

	[ComImport, Guid("9F15266D-D7BA-48F0-93C1-E6895F6FE5AC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TaskHandlerStatusPSClass : ITaskHandlerStatus, TaskHandlerStatusPS, ITaskVariables
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateStatus([In] short percentComplete, [In, MarshalAs(UnmanagedType.BStr)] string statusMessage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TaskCompleted([In, MarshalAs(UnmanagedType.Error)] int taskErrCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetInput();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.BStr)] string input);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetContext();
	}
	#endregion

	#region COM Interfaces
	/// <summary>
	/// The declaration order defines the vtable slots of this dual interface. The inherited
	/// ITrigger members are redeclared with new and their original DispIds 1–7 so they occupy the
	/// first slots. RandomDelay (20) comes after DispIds 25 and 26; keep this order rather than
	/// sorting by DispId.
	/// </summary>
	[ComImport, Guid("5038FC98-82FF-436D-8728-A512A57C9DC1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IWeeklyTrigger : ITrigger
	{
		[DispId(1)]
		new _TASK_TRIGGER_TYPE2 Type {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
		}

		[DispId(2)]
		new string Id {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			set;
		}

		[DispId(3)]
		new IRepetitionPattern Repetition {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			set;
		}

		/// <summary>
		/// This is an ISO 8601 duration string, for example "PT1H" for one hour.
		/// </summary>
		[DispId(4)]
		new string ExecutionTimeLimit {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			set;
		}

		/// <summary>
		/// This is an ISO 8601 date-time string such as "2005-10-11T13:21:17".
		/// </summary>
		[DispId(5)]
		new string StartBoundary {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			set;
		}

		[DispId(6)]
		new string EndBoundary {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			set;
		}

		[DispId(7)]
		new bool Enabled {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			set;
		}

		/// <summary>
		/// This is a bitmask where Sunday is 1, Monday 2 and so on up to Saturday 64. For example,
		/// Monday plus Friday is 2 | 32 = 34.
		/// </summary>
		[DispId(25)]
		short DaysOfWeek {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
			set;
		}

		/// <summary>
		/// A value of 1 runs the task every week and 2 every other week.
		/// </summary>
		[DispId(26)]
		short WeeksInterval {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
			set;
		}

		[DispId(20)]
		string RandomDelay {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
			set;
		}
	}
	#endregion
}
