/*
 * Declares managed bindings for Windows Update Agent COM classes, plus the enums and structs their
 * members use. Each class has ComImport and a Guid, so constructing it with new creates the COM
 * object with that class id. Each extern member marked InternalCall has no managed body; the
 * runtime forwards the call to that object through the matching interface. The enums carry integer
 * codes shared with the COM side, and the two structs mirror a native handle layout used by the
 * installer's parent-window setter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
	/// <summary>
	/// TypeLibType(2) marks the coclass as creatable, and ClassInterfaceType.None means callers
	/// reach it only through the interfaces it lists.
	/// </summary>
	[ComImport]
	[Guid("13639463-00DB-4646-803D-528026140D88")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class UpdateCollectionClass : IUpdateCollection, UpdateCollection, System.Collections.IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard COM enumerator id, so foreach over this collection
		/// obtains its enumerator from the COM object.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The property and its getter carry the same dispatch id, which is how COM pairs a
		/// property with its accessor.
		/// </summary>
		[DispId(1610743809)]
		public extern virtual int Count
		{
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610743810)]
		public extern virtual bool ReadOnly
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual int Add([In][MarshalAs(UnmanagedType.Interface)] IUpdate value);

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Clear();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual UpdateCollection Copy();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Insert([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IUpdate value);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void RemoveAt([In] int index);
	}

	/// <summary>
	/// Members without explicit values continue upward from 1, so uecWindowsDriver is 2 and
	/// uecWindowsInstaller is 3.
	/// </summary>
	public enum UpdateExceptionContext
	{
		uecGeneral = 1,
		uecWindowsDriver,
		uecWindowsInstaller
	}

	[ComImport]
	[TypeLibType(2)]
	[Guid("D2E0FE7F-D23E-48E1-93C0-6FA8CC346474")]
	[ClassInterface(ClassInterfaceType.None)]
	public class UpdateInstallerClass : IUpdateInstaller2, UpdateInstaller
	{
		/// <summary>
		/// This getter and the setter below share one dispatch id and form a single property on the
		/// COM side. TypeLibFunc(1) marks them as restricted in the type library.
		/// </summary>
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[return: ComAliasName("WUApiLib.wireHWND")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IntPtr get_ParentHwnd();

		/// <summary>
		/// The setter takes the window handle as a _RemotableHandle passed by reference, while the
		/// getter returns a plain IntPtr.
		/// </summary>
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void set_ParentHwnd([In][ComAliasName("WUApiLib.wireHWND")] ref _RemotableHandle retval);

		/// <summary>
		/// Starts an asynchronous install and returns a job object; the callbacks are marshaled as
		/// IUnknown, and state is passed as a VARIANT.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationJob BeginInstall([In][MarshalAs(UnmanagedType.IUnknown)] object onProgressChanged, [In][MarshalAs(UnmanagedType.IUnknown)] object onCompleted, [In][MarshalAs(UnmanagedType.Struct)] object state);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationJob BeginUninstall([In][MarshalAs(UnmanagedType.IUnknown)] object onProgressChanged, [In][MarshalAs(UnmanagedType.IUnknown)] object onCompleted, [In][MarshalAs(UnmanagedType.Struct)] object state);

		/// <summary>
		/// Takes the job returned by BeginInstall and yields its result; EndUninstall pairs with
		/// BeginUninstall in the same way.
		/// </summary>
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationResult EndInstall([In][MarshalAs(UnmanagedType.Interface)] IInstallationJob value);

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationResult EndUninstall([In][MarshalAs(UnmanagedType.Interface)] IInstallationJob value);

		/// <summary>
		/// Install and Uninstall return their result directly rather than through a job object.
		/// </summary>
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationResult Install();

		/// <summary>
		/// Optional with a default of "", so callers may omit the title and an empty BSTR is sent.
		/// </summary>
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationResult RunWizard([Optional][DefaultParameterValue("")][In][MarshalAs(UnmanagedType.BStr)] string dialogTitle);

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual IInstallationResult Uninstall();

		/// <summary>
		/// Read-write property; both accessors use the same dispatch id.
		/// </summary>
		[DispId(1610809345)]
		public extern virtual bool ForceQuiet
		{
			[DispId(1610809345)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610809345)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}

	public enum UpdateLockdownOption
	{
		uloForWebsiteAccess = 1
	}

	public enum UpdateOperation
	{
		uoInstallation = 1,
		uoUninstallation
	}

	public enum UpdateServiceOption
	{
		usoNonVolatileService = 1
	}

	public enum UpdateServiceRegistrationState
	{
		usrsNotRegistered = 1,
		usrsRegistrationPending,
		usrsRegistered
	}

	public enum UpdateType
	{
		utSoftware = 1,
		utDriver
	}

	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C2E88C2F-6F5B-4AAA-894B-55C847AD3A2D")]
	public class WindowsUpdateAgentInfoClass : IWindowsUpdateAgentInfo, WindowsUpdateAgentInfo
	{
		/// <summary>
		/// The identifier is passed as a VARIANT and the result comes back as an untyped object.
		/// </summary>
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual object GetInfo([In][MarshalAs(UnmanagedType.Struct)] object varInfoIdentifier);
	}

	/// <summary>
	/// Lays out an int context followed by a union, packed to 4-byte alignment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _RemotableHandle
	{
		public int fContext;

		public __MIDL_IWinTypes_0009 u;
	}
	/// <summary>
	/// Explicit layout puts hInproc and hRemote at offset 0, so they overlap and writing one
	/// overwrites the other.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack = 4)]
	public struct __MIDL_IWinTypes_0009
	{
		[FieldOffset(0)]
		public int hInproc;

		[FieldOffset(0)]
		public int hRemote;
	}
	
	/// <summary>
	/// The values 1, 2 and 4 are separate bits, so they can be combined with bitwise OR; for
	/// example, 1 | 4 gives 5.
	/// </summary>
	public enum tagAddServiceFlag
	{
		asfAllowPendingRegistration = 1,
		asfAllowOnlineRegistration = 2,
		asfRegisterServiceWithAU = 4
	}

	/// <summary>
	/// Numbering starts at 0, so adAlwaysAutoDownload is 2.
	/// </summary>
	public enum tagAutoDownloadMode
	{
		adLetWindowsUpdateDecide = 0,
		adNeverAutoDownload,
		adAlwaysAutoDownload
	}

	public enum tagAutoSelectionMode
	{
		asLetWindowsUpdateDecide = 0,
		asAutoSelectIfDownloaded,
		asNeverAutoSelect,
		asAlwaysAutoSelect
	}

	/// <summary>
	/// Counting up from 0 gives aunlScheduledInstallation the value 4.
	/// </summary>
	public enum tagAutomaticUpdatesNotificationLevel
	{
		aunlNotConfigured = 0,
		aunlDisabled,
		aunlNotifyBeforeDownload,
		aunlNotifyBeforeInstallation,
		aunlScheduledInstallation
	}
}
