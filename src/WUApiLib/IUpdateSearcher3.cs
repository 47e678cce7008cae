/*
 * Declares a COM interop interface for searching updates and reading update history, and the
 * runtime forwards each call to the underlying COM object. A search runs at once through Search,
 * or in two steps: BeginSearch returns an ISearchJob, which must later be passed to EndSearch to
 * get the ISearchResult.
 */
namespace WUApiLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("04c6895d-eaf2-4034-97f3-311de9be413a"), TypeLibType((short) 0x10d0)]
    public interface IUpdateSearcher3 : IUpdateSearcher2
    {
        /// <summary>
        /// The criteria string is marshalled as a BSTR, the completion callback as a raw IUnknown,
        /// and the caller's state as a VARIANT.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        ISearchJob BeginSearch([In, MarshalAs(UnmanagedType.BStr)] string criteria, [MarshalAs(UnmanagedType.IUnknown), In] object onCompleted, [MarshalAs(UnmanagedType.Struct), In] object state);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        ISearchResult EndSearch([In, MarshalAs(UnmanagedType.Interface)] ISearchJob searchJob);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        string EscapeString([In, MarshalAs(UnmanagedType.BStr)] string unescaped);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        IUpdateHistoryEntryCollection QueryHistory([In] int startIndex, [In] int Count);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        ISearchResult Search([MarshalAs(UnmanagedType.BStr), In] string criteria);
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)]
        int GetTotalHistoryCount();
        /// <summary>
        /// The getter and setter share one DispId, as a COM property does.
        /// </summary>
        [DispId(0x60040001), ComAliasName("WUApiLib.SearchScope")]
        SearchScope SearchScope { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [return: ComAliasName("WUApiLib.SearchScope")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [param: ComAliasName("WUApiLib.SearchScope"), In] set; }
    }
}
