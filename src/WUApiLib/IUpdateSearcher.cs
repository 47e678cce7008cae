/*
 * Searches for updates and reads history entries through a COM searcher object. Search returns an
 * ISearchResult in one call, while BeginSearch returns an ISearchJob that EndSearch later turns
 * into the same kind of result. QueryHistory returns a range of history as the
 * IUpdateHistoryEntryCollection declared alongside, and GetTotalHistoryCount returns a total as a
 * plain int. Calls are forwarded by the runtime, and the declaration order fixes each vtable slot.
 */
using System;

namespace WUApiLib
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("8F45ABF1-F9AE-4B95-A933-F0F66E5056EA")]
    public interface IUpdateSearcher
    {
        /// <summary>
        /// criteria goes as a BSTR, onCompleted as an IUnknown pointer and state as a VARIANT. The
        /// returned ISearchJob is the value EndSearch takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        ISearchJob BeginSearch([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string criteria, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object onCompleted, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        ISearchResult EndSearch([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISearchJob searchJob);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        string EscapeString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string unescaped);

        /// <summary>
        /// startIndex and the parameter named Count both pass by value. For example, reading
        /// history in pages of ten means calls with startIndex 0, 10 and 20, each with Count 10,
        /// kept within GetTotalHistoryCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        IUpdateHistoryEntryCollection QueryHistory([System.Runtime.InteropServices.In] int startIndex, [System.Runtime.InteropServices.In] int Count);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        ISearchResult Search([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string criteria);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        int GetTotalHistoryCount();
    }
}
