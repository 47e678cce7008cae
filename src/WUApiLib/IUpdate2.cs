#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{

    /// <summary>
    /// Together with Title's DispId of 0, the standard COM value ID, this makes Title the member
    /// that late-bound callers get when they ask for the object's default value.
    /// </summary>
    [System.Reflection.DefaultMember("Title")]
    [ComImport]
    [Guid("144FE9B0-D23D-4A8B-8634-FB4457533B7A")]
    [TypeLibType(0x10C0)]
    public interface IUpdate2 : IUpdate
    {
        /// <summary>
        /// DispId 0 marks Title as the default member for IDispatch callers, matching the
        /// DefaultMember attribute above.
        /// </summary>
        [DispId(0)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }
        /// <summary>
        /// From here through DownloadContents the members repeat the base interface's layout. Their
        /// vtable slots follow declaration order, so inserting, removing or reordering any of them
        /// shifts every later slot and sends calls to the wrong native method.
        /// </summary>
        [DispId(0x60020001)]
        bool AutoSelectOnWebSites
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020001)]
            get;
        }
        [DispId(0x60020002)]
        UpdateCollection BundledUpdates
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020003)]
        bool CanRequireSource
        {
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020004)]
        ICategoryCollection Categories
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020004)]
            get;
        }
        /// <summary>
        /// Deadline is typed as object because it comes back as a COM VARIANT, so callers must
        /// check the runtime type before casting.
        /// </summary>
        [DispId(0x60020005)]
        object Deadline
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020005)]
            get;
        }
        [DispId(0x60020006)]
        bool DeltaCompressedContentAvailable
        {
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020007)]
        bool DeltaCompressedContentPreferred
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020007)]
            get;
        }
        [DispId(0x60020008)]
        string Description
        {
            [DispId(0x60020008)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020009)]
        bool EulaAccepted
        {
            [DispId(0x60020009)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6002000a)]
        string EulaText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002000a)]
            get;
        }
        [DispId(0x6002000b)]
        string HandlerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002000b)]
            get;
        }
        [DispId(0x6002000c)]
        IUpdateIdentity Identity
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002000c)]
            get;
        }
        [DispId(0x6002000d)]
        IImageInformation Image
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002000d)]
            get;
        }
        [DispId(0x6002000e)]
        IInstallationBehavior InstallationBehavior
        {
            [DispId(0x6002000e)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6002000f)]
        bool IsBeta
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002000f)]
            get;
        }
        [DispId(0x60020010)]
        bool IsDownloaded
        {
            [DispId(0x60020010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IsHidden is the only property here with a setter, so it is the one place where an
        /// assignment changes state held by the COM object.
        /// </summary>
        [DispId(0x60020011)]
        bool IsHidden
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020011)]
            get;
            // The setter comes right after the getter so that both accessors take consecutive
            // vtable slots in that order.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020011)]
            [param: In]
            set;
        }
        [DispId(0x60020012)]
        bool IsInstalled
        {
            [DispId(0x60020012)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020013)]
        bool IsMandatory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020013)]
            get;
        }
        [DispId(0x60020014)]
        bool IsUninstallable
        {
            [DispId(0x60020014)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020015)]
        StringCollection Languages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020015)]
            get;
        }
        /// <summary>
        /// The COM date value is converted to a DateTime by the interop marshaller.
        /// </summary>
        [DispId(0x60020016)]
        DateTime LastDeploymentChangeTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020016)]
            get;
        }
        /// <summary>
        /// Download sizes come back as COM DECIMAL values and are marshalled to System.Decimal,
        /// with MinDownloadSize as the lower bound of the same range.
        /// </summary>
        [DispId(0x60020017)]
        decimal MaxDownloadSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020017)]
            get;
        }
        [DispId(0x60020018)]
        decimal MinDownloadSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020018)]
            get;
        }
        [DispId(0x60020019)]
        StringCollection MoreInfoUrls
        {
            [DispId(0x60020019)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6002001a)]
        string MsrcSeverity
        {
            [DispId(0x6002001a)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6002001b)]
        int RecommendedCpuSpeed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002001b)]
            get;
        }
        [DispId(0x6002001c)]
        int RecommendedHardDiskSpace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002001c)]
            get;
        }
        [DispId(0x6002001d)]
        int RecommendedMemory
        {
            [DispId(0x6002001d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6002001e)]
        string ReleaseNotes
        {
            [DispId(0x6002001e)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6002001f)]
        StringCollection SecurityBulletinIDs
        {
            [DispId(0x6002001f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The DispId jumps from 0x6002001f to 0x60020021. Dispatch IDs must match the type library
        /// entries, so they are kept as given rather than renumbered.
        /// </summary>
        [DispId(0x60020021)]
        StringCollection SupersededUpdateIDs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020021)]
            get;
        }
        [DispId(0x60020022)]
        string SupportUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020022)]
            get;
        }
        /// <summary>
        /// ComAliasName keeps the type library's name for the enum, which travels across the COM
        /// boundary as its underlying integer.
        /// </summary>
        [DispId(0x60020023)]
        [ComAliasName("WUApiLib.UpdateType")]
        UpdateType Type
        {
            [return:              ComAliasName("WUApiLib.UpdateType")]
            [DispId(0x60020023)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020024)]
        string UninstallationNotes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020024)]
            get;
        }
        [DispId(0x60020025)]
        IInstallationBehavior UninstallationBehavior
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020025)]
            get;
        }
        [DispId(0x60020026)]
        StringCollection UninstallationSteps
        {
            [DispId(0x60020026)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020028)]
        StringCollection KBArticleIDs
        {
            [DispId(0x60020028)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// AcceptEula comes after KBArticleIDs even though its DispId, 0x60020027, is lower. The
        /// vtable slot depends on position, not DispId, so moving it to sort the IDs would break
        /// every later call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020027)]
        void AcceptEula();
        [DispId(0x60020029)]
        [ComAliasName("WUApiLib.DeploymentAction")]
        DeploymentAction DeploymentAction
        {
            [return: ComAliasName("WUApiLib.DeploymentAction")]
            [DispId(0x60020029)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The path is passed as a BSTR and both arguments are input only. The bool chooses whether
        /// cab files are extracted during the copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002a)]
        void CopyFromCache([In][MarshalAs(UnmanagedType.BStr)] string path, [In] bool toExtractCabFiles);
        [DispId(0x6002002b)]
        [ComAliasName("WUApiLib.DownloadPriority")]
        DownloadPriority DownloadPriority
        {
            [return: ComAliasName("WUApiLib.DownloadPriority")]
            [DispId(0x6002002b)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// DownloadContents ends the block that mirrors the base interface; the members after it
        /// use DispIds in the 0x6003 range.
        /// </summary>
        [DispId(0x6002002c)]
        IUpdateDownloadContentCollection DownloadContents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6002002c)]
            get;
        }
        /// <summary>
        /// Members from here on carry a different DispId prefix, but they still share the same
        /// vtable ordering, so their declared order has to stay as it is.
        /// </summary>
        [DispId(0x60030001)]
        bool RebootRequired
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030001)]
            get;
        }
        [DispId(0x60030003)]
        bool IsPresent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030003)]
            get;
        }
        /// <summary>
        /// CveIDs is placed after IsPresent, while its DispId 0x60030004 sits above CopyToCache's
        /// 0x60030002. Slot order again follows position, not ID.
        /// </summary>
        [DispId(0x60030004)]
        StringCollection CveIDs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030004)]
            get;
        }
        /// <summary>
        /// The file list is passed as a COM interface pointer to the same StringCollection type the
        /// getters return. This is the final vtable slot, so any member added to the interface has
        /// to come after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void CopyToCache([In][MarshalAs(UnmanagedType.Interface)] StringCollection pFiles);
    }


}

#pragma warning restore 1591
