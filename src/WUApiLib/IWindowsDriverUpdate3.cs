/*
 * Declares the managed view of a Windows Update driver-update COM object, so .NET code can read
 * its update metadata, driver details and state through a runtime callable wrapper instead of raw
 * COM calls. No member has a managed body: every accessor and method is InternalCall, so the
 * runtime forwards each call to the COM object. Early-bound calls go through the vtable slot given
 * by declaration order, and late-bound callers go through IDispatch using each DispId. Every
 * property is read-only except IsHidden. AcceptEula, CopyFromCache and CopyToCache are the only
 * methods.
 */
namespace WUApiLib {
    
    
    /// <summary>
    /// ComImport means no managed class is expected to implement this interface; instances come
    /// from casting a COM object, which triggers QueryInterface with the GUID below. That GUID must
    /// equal the native interface ID, or the cast throws InvalidCastException. DefaultMember pairs
    /// with Title's DispId 0 so default-member lookups resolve to Title. A ComImport interface does
    /// not pull its base interface's members into its own vtable, so every member must be listed
    /// here in the native slot order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMemberAttribute("Title")]
    [System.Runtime.InteropServices.GuidAttribute("49EBD502-4A96-41BD-9E3E-4C5057F4250C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(0x10C0)))]
    public interface IWindowsDriverUpdate3 : WUApiLib.IWindowsDriverUpdate2 {
        
        // Gets the title of the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x0)))]
        System.String Title {
            // InternalCall with no body routes the call to the COM object. A failing HRESULT from
            // it surfaces as a COMException or a mapped .NET exception, not as a return value.
            // DispId 0 is the IDispatch value member, so late-bound callers asking for the
            // object's value get this string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x0)))]
            get;
        }
        
        /// <summary>
        /// Starts the block of DispIds in the 0x6001 range, which the update-level members below
        /// continue. The bool is marshalled from a COM VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010001)))]
        System.Boolean AutoSelectOnWebSites {
            // The accessor carries the same DispId as its property. Keep the two equal when
            // editing, or late-bound and early-bound callers would disagree about which member is
            // meant.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010001)))]
            get;
        }
        
        // Gets the updates that have been bundled together into the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010002)))]
        WUApiLib.UpdateCollection BundledUpdates {
            // The collection is itself a COM object wrapped by the runtime. Reading the property
            // again asks the COM side again, so hold the returned reference when iterating rather
            // than re-reading the property in a loop.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010002)))]
            get;
        }
        
        /// <summary>
        /// Read-only flag. As with every bool here, a nonzero VARIANT_BOOL from COM arrives as
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010003)))]
        System.Boolean CanRequireSource {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010003)))]
            get;
        }
        
        // Gets the categories associated with the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010004)))]
        WUApiLib.ICategoryCollection Categories {
            // The category collection comes back as an interface wrapper. Casting it to another
            // COM interface goes through QueryInterface on the underlying object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010004)))]
            get;
        }
        
        /// <summary>
        /// Typed as object because the value is a COM VARIANT. The runtime picks the managed type
        /// from the VARIANT's tag, and an empty VARIANT arrives as null. Callers must test for null
        /// and check the runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010005)))]
        System.Object Deadline {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010005)))]
            get;
        }
        
        // Indicates whether compressed content is available for download.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010006)))]
        System.Boolean DeltaCompressedContentAvailable {
            // Read-only. The DispId runs in sequence with DeltaCompressedContentPreferred below.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010006)))]
            get;
        }
        
        // Indicates whether compressed content is the preferred method for downloading content.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010007)))]
        System.Boolean DeltaCompressedContentPreferred {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010007)))]
            get;
        }
        
        // Gets the description of the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010008)))]
        System.String Description {
            // A null BSTR from COM arrives as a null string rather than an empty one, so test for
            // null before using the text.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010008)))]
            get;
        }
        
        // Indicates whether the user has accepted the license agreement.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010009)))]
        System.Boolean EulaAccepted {
            // The value is read from COM on each access. Calling AcceptEula later does not update
            // a value already read into a local.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010009)))]
            get;
        }
        
        // Gets the text of the license agreement.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000A)))]
        System.String EulaText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000A)))]
            get;
        }
        
        // Gets the handler ID of the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000B)))]
        System.String HandlerID {
            // Read-only string marshalled from a BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000B)))]
            get;
        }
        
        // Gets the identity of the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000C)))]
        WUApiLib.IUpdateIdentity Identity {
            // Returns another COM interface wrapper, not a managed value type. Comparing two
            // wrappers with == compares references, not identity contents.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000C)))]
            get;
        }
        
        /// <summary>
        /// Returns an IImageInformation wrapper. It may be null if the COM side returns no
        /// interface pointer, so check before dereferencing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000D)))]
        WUApiLib.IImageInformation Image {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000D)))]
            get;
        }
        
        // Gets the installation behavior for the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000E)))]
        WUApiLib.IInstallationBehavior InstallationBehavior {
            // Installation and uninstallation behavior (DispId 0x60010025 below) share the
            // IInstallationBehavior interface type, though they are separate members with separate
            // slots.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000E)))]
            get;
        }
        
        // Indicates whether the driver is a beta update.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000F)))]
        System.Boolean IsBeta {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001000F)))]
            get;
        }
        
        // Indicates whether the driver has been downloaded.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010010)))]
        System.Boolean IsDownloaded {
            // Read-only. The value is fetched from COM each time, so it can differ between reads
            // if the object's state changes.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010010)))]
            get;
        }
        
        // Indicates whether the driver is hidden.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010011)))]
        System.Boolean IsHidden {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010011)))]
            get;
            // The only setter in the interface. InAttribute marks the value as flowing from caller
            // to COM only. Setting it changes state on the COM object rather than on a managed
            // copy, and a failing HRESULT surfaces as an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010011)))]
            [param: System.Runtime.InteropServices.InAttribute]
            set;
        }
        
        // Indicates whether the driver has been installed.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010012)))]
        System.Boolean IsInstalled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010012)))]
            get;
        }
        
        // Indicates whether the driver is a mandatory installation.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010013)))]
        System.Boolean IsMandatory {
            // Read-only flag marshalled from VARIANT_BOOL.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010013)))]
            get;
        }
        
        // Indicates whether the driver can be uninstalled.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010014)))]
        System.Boolean IsUninstallable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010014)))]
            get;
        }
        
        /// <summary>
        /// StringCollection is a COM collection wrapper, not a .NET List, so indexing and counting
        /// each call into COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010015)))]
        WUApiLib.StringCollection Languages {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010015)))]
            get;
        }
        
        // Gets the date that deployment changed for the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010016)))]
        System.DateTime LastDeploymentChangeTime {
            // A COM DATE is marshalled to DateTime with no time zone attached, so the result
            // carries DateTimeKind.Unspecified.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010016)))]
            get;
        }
        
        /// <summary>
        /// Comes across as a COM DECIMAL mapped to System.Decimal, so combining it with long or int
        /// values needs explicit conversion. Decimal holds any count a 64-bit integer can.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010017)))]
        System.Decimal MaxDownloadSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010017)))]
            get;
        }
        
        /// <summary>
        /// Same DECIMAL marshalling as MaxDownloadSize. The two values are read independently, and
        /// nothing here enforces an order between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010018)))]
        System.Decimal MinDownloadSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010018)))]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010019)))]
        WUApiLib.StringCollection MoreInfoUrls {
            // Each URL is a string element of the returned COM collection.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010019)))]
            get;
        }
        
        // Gets the severity rating of the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001A)))]
        System.String MsrcSeverity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001A)))]
            get;
        }
        
        // Gets the recommended speed of the central processing unit (CPU).
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001B)))]
        System.Int32 RecommendedCpuSpeed {
            // Int32 marshalled directly from a COM LONG, so no conversion is involved.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001B)))]
            get;
        }
        
        // Gets the recommended amount of hard disk space.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001C)))]
        System.Int32 RecommendedHardDiskSpace {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001C)))]
            get;
        }
        
        // Gets the recommended amount of memory.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001D)))]
        System.Int32 RecommendedMemory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001D)))]
            get;
        }
        
        // Gets the text of the release notes that pertain to the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001E)))]
        System.String ReleaseNotes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001E)))]
            get;
        }
        
        // Gets the security bulletin IDs associated with the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001F)))]
        WUApiLib.StringCollection SecurityBulletinIDs {
            // Returns a fresh wrapper reference on each read. An empty collection is possible, so
            // check Count before indexing.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001001F)))]
            get;
        }
        
        // Gets the update IDs that this driver supersedes.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010021)))]
        WUApiLib.StringCollection SupersededUpdateIDs {
            // DispIds need not be contiguous: this one jumps from 0x6001001F to 0x60010021. Slot
            // position still follows declaration order, not the numeric id.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010021)))]
            get;
        }
        
        /// <summary>
        /// Plain BSTR-backed string. A null pointer from COM gives null here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010022)))]
        System.String SupportUrl {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010022)))]
            get;
        }
        
        // Gets the type of the driver update.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010023)))]
        [System.Runtime.InteropServices.ComAliasNameAttribute("WUApiLib.UpdateType")]
        WUApiLib.UpdateType Type {
            // ComAliasName records the type-library name of the enum so tooling maps the COM
            // integer to WUApiLib.UpdateType. Unknown values still cast into the enum without
            // error.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010023)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("WUApiLib.UpdateType")]
            get;
        }
        
        // Gets the uninstallation notes for the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010024)))]
        System.String UninstallationNotes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010024)))]
            get;
        }
        
        // Gets the uninstallation behavior for the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010025)))]
        WUApiLib.IInstallationBehavior UninstallationBehavior {
            // Separate slot from InstallationBehavior even though it returns the same interface
            // type.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010025)))]
            get;
        }
        
        // Gets the uninstallation steps for the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010026)))]
        WUApiLib.StringCollection UninstallationSteps {
            // Returns a string collection wrapper whose elements come from the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010026)))]
            get;
        }
        
        /// <summary>
        /// Declared before AcceptEula although its DispId 0x60010028 is higher than AcceptEula's
        /// 0x60010027. This shows that vtable order, not DispId order, is what must match the
        /// native interface, so do not sort members by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010028)))]
        WUApiLib.StringCollection KBArticleIDs {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010028)))]
            get;
        }
        
        // Accepts the license agreement.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010027)))]
        void AcceptEula();
        
        /// <summary>
        /// Enum-typed property mapped through ComAliasName. The integer from COM is cast to
        /// DeploymentAction without range checking.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("WUApiLib.DeploymentAction")]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010029)))]
        WUApiLib.DeploymentAction DeploymentAction {
            // The return attribute repeats the alias on the getter's return value so the typed
            // enum survives on that value, not only on the property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60010029)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("WUApiLib.DeploymentAction")]
            get;
        }
        
        /// <summary>
        /// The path is passed as a BSTR and toExtractCabFiles as a VARIANT_BOOL, both marked In so
        /// nothing is copied back. The method returns void, so a failing HRESULT is reported only
        /// by a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001002A)))]
        void CopyFromCache([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String path, [System.Runtime.InteropServices.InAttribute] System.Boolean toExtractCabFiles);
        
        // Gets the priority for downloading the driver.
        [System.Runtime.InteropServices.ComAliasNameAttribute("WUApiLib.DownloadPriority")]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001002B)))]
        WUApiLib.DownloadPriority DownloadPriority {
            // DownloadPriority is cast from the COM integer with no range check, like the other
            // enum properties.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001002B)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("WUApiLib.DownloadPriority")]
            get;
        }
        
        // Gets the content of the driver update.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001002C)))]
        WUApiLib.IUpdateDownloadContentCollection DownloadContents {
            // Returns a COM collection of download-content objects, each itself an interface
            // wrapper.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6001002C)))]
            get;
        }
        
        // Gets the driver class.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        System.String DriverClass {
            // Begins the 0x6002 DispId block, which holds the driver-specific string and date
            // members that follow.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
            get;
        }
        
        // Gets the driver hardware ID.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        System.String DriverHardwareID {
            // BSTR-backed string. Null is possible when COM returns a null pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
            get;
        }
        
        // Gets the driver manufacturer.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020003)))]
        System.String DriverManufacturer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020003)))]
            get;
        }
        
        // Gets the driver model.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020004)))]
        System.String DriverModel {
            // Read-only string in the driver block, in slot order after DriverManufacturer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020004)))]
            get;
        }
        
        // Gets the driver provider.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020005)))]
        System.String DriverProvider {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020005)))]
            get;
        }
        
        /// <summary>
        /// Another COM DATE mapped to DateTime with unspecified kind. Do not compare it with UTC
        /// values without deciding on a zone first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020006)))]
        System.DateTime DriverVerDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020006)))]
            get;
        }
        
        // Gets the device problem number that is associated with the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020007)))]
        System.Int32 DeviceProblemNumber {
            // Int32 read straight from COM. The DispId is 0x60020007, in the same driver block.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020007)))]
            get;
        }
        
        // Gets the device status code that is associated with the driver.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020008)))]
        System.Int32 DeviceStatus {
            // Last member of the 0x6002 block. Members after it use the 0x6003 range.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020008)))]
            get;
        }
        
        // Indicates whether the driver requires a restart.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030001)))]
        System.Boolean RebootRequired {
            // Begins the 0x6003 DispId block. The flag is marshalled from VARIANT_BOOL.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030001)))]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030003)))]
        System.Boolean IsPresent {
            // DispId 0x60030003 sits in this block between RebootRequired and CveIDs.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030003)))]
            get;
        }
        
        // Gets the CVE (Common Vulnerabilities and Exposure) IDs that relate to the update.
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030004)))]
        WUApiLib.StringCollection CveIDs {
            // StringCollection wrapper. An empty result has Count of zero rather than being null,
            // unless the COM side returns no pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030004)))]
            get;
        }
        
        /// <summary>
        /// Declared after CveIDs even though its DispId 0x60030002 is lower, for the same
        /// slot-order reason as KBArticleIDs. The collection is marshalled as an interface pointer,
        /// so a managed object passed in reaches COM through a COM-callable wrapper, and null
        /// passes a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030002)))]
        void CopyToCache([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] WUApiLib.StringCollection pFiles);
        
        /// <summary>
        /// Only member in the 0x6004 DispId block and the last vtable slot. Any member added to
        /// this interface must go after it to keep existing slots aligned with the native
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60040001)))]
        System.Boolean BrowseOnly {
            // Read-only getter with the same DispId as its property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60040001)))]
            get;
        }
    }
}
