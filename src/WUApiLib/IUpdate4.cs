/*
 * Declares IUpdate4, a COM import interface through which managed code reads an update's metadata
 * from the Windows Update Agent and calls a few actions on it. The runtime forwards each call to
 * the native object, so the interface holds no state of its own. The runtime builds the vtable
 * from the order of these declarations, not from the DispId values. Moving, removing or inserting
 * a member shifts every later slot, and callers then reach the wrong native method.
 */
namespace WUApiLib {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime asks for through QueryInterface when a COM object
    /// is cast to IUpdate4; changing it makes that cast fail.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("27E94B0D-5139-49A2-9A61-93522DC54652")]
    [ComImport]
    [DefaultMember("Title")]
    public interface IUpdate4 : IUpdate3 {
        /// <summary>
        /// DispId 0 marks the default member for late-bound IDispatch callers, matching
        /// DefaultMember("Title"), so a call made without a member name reads the title.
        /// </summary>
        [DispId(0)]
        string Title { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        bool AutoSelectOnWebSites { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        UpdateCollection BundledUpdates { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        bool CanRequireSource { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020004)]
        ICategoryCollection Categories { [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Typed as object because it is marshalled as a variant, so callers must check its runtime
        /// type before casting it.
        /// </summary>
        [DispId(0x60020005)]
        object Deadline { [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020006)]
        bool DeltaCompressedContentAvailable { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020007)]
        bool DeltaCompressedContentPreferred { [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020008)]
        string Description { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020009)]
        bool EulaAccepted { [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000a)]
        string EulaText { [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000b)]
        string HandlerID { [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000c)]
        IUpdateIdentity Identity { [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000d)]
        IImageInformation Image { [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000e)]
        IInstallationBehavior InstallationBehavior { [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000f)]
        bool IsBeta { [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020010)]
        bool IsDownloaded { [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IsHidden is the only property here with a setter. [param: In] marshals the new value
        /// only into the native object, and nothing comes back through it.
        /// </summary>
        [DispId(0x60020011)]
        bool IsHidden {
            [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(0x60020012)]
        bool IsInstalled { [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020013)]
        bool IsMandatory { [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020014)]
        bool IsUninstallable { [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020015)]
        StringCollection Languages { [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020016)]
        DateTime LastDeploymentChangeTime { [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These sizes are marshalled from the COM DECIMAL type into System.Decimal rather than an
        /// integer type.
        /// </summary>
        [DispId(0x60020017)]
        decimal MaxDownloadSize { [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020018)]
        decimal MinDownloadSize { [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020019)]
        StringCollection MoreInfoUrls { [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002001a)]
        string MsrcSeverity { [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002001b)]
        int RecommendedCpuSpeed { [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002001c)]
        int RecommendedHardDiskSpace { [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002001d)]
        int RecommendedMemory { [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002001e)]
        string ReleaseNotes { [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002001f)]
        StringCollection SecurityBulletinIDs { [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020021)]
        StringCollection SupersededUpdateIDs { [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020022)]
        string SupportUrl { [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName keeps the type library's alias for the enum, so tools reading the metadata
        /// still see the COM name.
        /// </summary>
        [ComAliasName("WUApiLib.UpdateType")]
        [DispId(0x60020023)]
        UpdateType Type { [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("WUApiLib.UpdateType")] get; }
        [DispId(0x60020024)]
        string UninstallationNotes { [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020025)]
        IInstallationBehavior UninstallationBehavior { [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020026)]
        StringCollection UninstallationSteps { [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020028)]
        StringCollection KBArticleIDs { [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// AcceptEula sits between properties and has a DispId below that of KBArticleIDs. Its slot
        /// comes from where it is declared, so it must stay between KBArticleIDs and
        /// DeploymentAction.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        void AcceptEula();
        [ComAliasName("WUApiLib.DeploymentAction")]
        [DispId(0x60020029)]
        DeploymentAction DeploymentAction { [DispId(0x60020029), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("WUApiLib.DeploymentAction")] get; }
        /// <summary>
        /// The path goes to native code as a BSTR. In a COM interface, the bool is marshalled by
        /// default as a VARIANT_BOOL, not a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(0x6002002a), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFromCache([In, MarshalAs(UnmanagedType.BStr)] string path, [In] bool toExtractCabFiles);
        [ComAliasName("WUApiLib.DownloadPriority")]
        [DispId(0x6002002b)]
        DownloadPriority DownloadPriority { [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("WUApiLib.DownloadPriority")] get; }
        [DispId(0x6002002c)]
        IUpdateDownloadContentCollection DownloadContents { [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The members from here to CopyToCache use a DispId group different from the ones above.
        /// </summary>
        [DispId(0x60030001)]
        bool RebootRequired { [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030003)]
        bool IsPresent { [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030004)]
        StringCollection CveIDs { [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The file list is passed as a COM interface pointer. This method is declared after CveIDs
        /// even though its DispId is lower, and that position sets its vtable slot.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToCache([In, MarshalAs(UnmanagedType.Interface)] StringCollection pFiles);
        /// <summary>
        /// BrowseOnly and PerUser fill the last vtable slots, so any member added later must go
        /// after them to keep existing slots in place.
        /// </summary>
        [DispId(0x60040001)]
        bool BrowseOnly { [DispId(0x60040001), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60050001)]
        bool PerUser { [DispId(0x60050001), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
