/*
 * Declares managed COM interop bindings for the Windows Update automatic updates API: enums whose
 * numeric values pass straight to the native side, a creatable coclass, and dual interfaces whose
 * members are dispatched by DispId. A caller creates AutomaticUpdatesClass, triggers actions such
 * as DetectNow or Pause through it, and reads Results to get an IAutomaticUpdatesResults.
 * Declaration order in the interfaces fixes vtable slots, and every enum value must stay as
 * numbered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
	#region Enums
	/// <summary>
	/// These are bits to OR together: asfAllowOnlineRegistration becomes 2 only by implicit
	/// increment after 1, so 1 | 4 = 5 combines the first and last flags, and inserting a member
	/// would shift that 2.
	/// </summary>
	public enum AddServiceFlag
	{
		asfAllowPendingRegistration = 1,
		asfAllowOnlineRegistration,
		asfRegisterServiceWithAU = 4,
	}

	public enum AutoDownloadMode
	{
		adLetWindowsUpdateDecide,
		adNeverAutoDownload,
		adAlwaysAutoDownload,
	}

	public enum AutomaticUpdatesNotificationLevel
	{
		aunlNotConfigured,
		aunlDisabled,
		aunlNotifyBeforeDownload,
		aunlNotifyBeforeInstallation,
		aunlScheduledInstallation,
	}

	/// <summary>
	/// Numbering starts at 1, so the five members run 1 to 5 and no member has the value 0.
	/// </summary>
	public enum AutomaticUpdatesPermissionType
	{
		auptSetNotificationLevel = 1,
		auptDisableAutomaticUpdates,
		auptSetIncludeRecommendedUpdates,
		auptSetFeaturedUpdatesEnabled,
		auptSetNonAdministratorsElevated,
	}

	/// <summary>
	/// 0 means every day, and the single days run Sunday = 1 through Saturday = 7, so a single
	/// day's value is its System.DayOfWeek value plus one, for example Wednesday 3 + 1 = 4.
	/// </summary>
	public enum AutomaticUpdatesScheduledInstallationDay
	{
		ausidEveryDay,
		ausidEverySunday,
		ausidEveryMonday,
		ausidEveryTuesday,
		ausidEveryWednesday,
		ausidEveryThursday,
		ausidEveryFriday,
		ausidEverySaturday,
	}

	public enum AutomaticUpdatesUserType
	{
		auutCurrentUser = 1,
		auutLocalAdministrator,
	}

	public enum AutoSelectionMode
	{
		asLetWindowsUpdateDecide,
		asAutoSelectIfDownloaded,
		asNeverAutoSelect,
		asAlwaysAutoSelect,
	}

	public enum DeploymentAction
	{
		daNone,
		daInstallation,
		daUninstallation,
		daDetection,
	}

	/// <summary>
	/// Like DownloadPriority below, this starts at 1, so a value of 0 matches no member.
	/// </summary>
	public enum DownloadPhase
	{
		dphInitializing = 1,
		dphDownloading,
		dphVerifying,
	}

	public enum DownloadPriority
	{
		dpLow = 1,
		dpNormal,
		dpHigh,
	}
	#endregion

	#region COM Classes
	/// <summary>
	/// Each member reuses the DispId of the same member in IAutomaticUpdates2, so a change here
	/// must be mirrored there. The DispIds skip 1610743813 and 1610743814 and must stay exactly as
	/// written.
	/// </summary>
	[ComImport, Guid("BFE18E9C-6D87-4450-B37C-E02F0B373803"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AutomaticUpdatesClass : IAutomaticUpdates2, AutomaticUpdates
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
		public virtual extern void DetectNow();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
		public virtual extern void Pause();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
		public virtual extern void Resume();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
		public virtual extern void ShowSettingsDialog();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
		public virtual extern void EnableService();

		[DispId(1610809345)]
		public virtual extern IAutomaticUpdatesResults Results {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
			get;
		}
	}
	#endregion

	#region COM Interfaces
	[ComImport, Guid("673425BF-C082-4C7C-BDFD-569464B8E0CE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAutomaticUpdates
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
		void DetectNow();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
		void Pause();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
		void Resume();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
		void ShowSettingsDialog();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
		void EnableService();
	}

	/// <summary>
	/// The inherited members are redeclared with new and their original DispIds so they keep the
	/// first vtable slots in base order, with Results after them. Reordering them would misroute
	/// native calls.
	/// </summary>
	[ComImport, Guid("4A2F5C31-CFD9-410E-B7FB-29A653973A0F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAutomaticUpdates2 : IAutomaticUpdates
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
		new void DetectNow();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
		new void Pause();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
		new void Resume();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
		new void ShowSettingsDialog();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
		new void EnableService();

		[DispId(1610809345)]
		IAutomaticUpdatesResults Results {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
			get;
		}
	}

	/// <summary>
	/// Both dates arrive as object marshaled from a VARIANT, so callers must check the runtime type
	/// before casting.
	/// </summary>
	[ComImport, Guid("E7A4D634-7942-4DD9-A111-82228BA33901"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAutomaticUpdatesResults
	{
		[DispId(1610743809)]
		object LastSearchSuccessDate {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
			get;
		}

		[DispId(1610743810)]
		object LastInstallationSuccessDate {
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
			get;
		}
	}
	#endregion
}
