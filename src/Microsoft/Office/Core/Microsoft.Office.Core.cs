/*
 * Declares COM automation interfaces that the runtime binds to by Guid. One exposes a counted,
 * indexable set of float adjustment values. The other two expose an Answer Wizard and its list of
 * file names, which can be added, deleted, cleared or reset. Each interface is dual and
 * dispatchable, derives from _IMsoDispObj and has no managed bodies, so every call is forwarded
 * through the COM wrapper using the member's DispId.
 */
namespace Microsoft.Office.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("000C0310-0000-0000-C000-000000000046")]
    public interface Adjustments : _IMsoDispObj
    {
        /// <summary>
        /// Application and Creator use the same DispIds in all three interfaces, so a late-bound
        /// call by id resolves them identically.
        /// </summary>
        [DispId(0x60020000)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
        [DispId(1)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// DispId 0 makes this indexer the default member, so late-bound callers can index the
        /// object directly, and the setter writes the value back through the same id.
        /// </summary>
        [DispId(0)]
        float this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("000C0360-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface AnswerWizard : _IMsoDispObj
    {
        [DispId(0x60020000)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
        [DispId(0x60030000)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; }
        [DispId(0x60030001)]
        AnswerWizardFiles Files { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void ClearFileList();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void ResetFileList();
    }

    [ComImport, Guid("000C0361-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface AnswerWizardFiles : _IMsoDispObj
    {
        [DispId(0x60020000)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
        [DispId(0x60030000)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; }
        /// <summary>
        /// A read-only default member that returns the file name at Index; unlike the Adjustments
        /// indexer, it has no setter.
        /// </summary>
        [DispId(0)]
        string this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        [DispId(0x60030002)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] get; }
        /// <summary>
        /// FileName is marshalled as a COM BSTR string for both Add and Delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void Delete([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }
}
