/*
 * Extends IUpdateSearcher under its own GUID and repeats every base member with new, in the base's
 * order and with the same DispIds. COM interop lays out a derived ComImport interface's vtable
 * only from the members it declares itself, so the inherited methods must be restated here for
 * each slot to line up. Calls through an IUpdateSearcher2 reference bind to these declarations,
 * and calls through IUpdateSearcher bind to the base ones.
 */
using System;

namespace WUApiLib
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("4CBDCB2D-1589-4BEB-BD1C-3E582FF0ADD0")]
    [System.Runtime.InteropServices.ComImport]
    public interface IUpdateSearcher2 : IUpdateSearcher
    {
        /// <summary>
        /// Keeps DispId 1610743816 from the base, so late-bound callers reach the same method
        /// whichever interface they hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        new ISearchJob BeginSearch([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string criteria, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object onCompleted, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        new ISearchResult EndSearch([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISearchJob searchJob);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        new string EscapeString([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string unescaped);

        /// <summary>
        /// Must stay in fourth position, matching IUpdateSearcher.QueryHistory, or every following
        /// call would land in the wrong vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        new IUpdateHistoryEntryCollection QueryHistory([System.Runtime.InteropServices.In] int startIndex, [System.Runtime.InteropServices.In] int Count);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        new ISearchResult Search([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string criteria);

        /// <summary>
        /// As the last redeclared member, it closes the run of slots copied from IUpdateSearcher,
        /// so any member added later must come after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        new int GetTotalHistoryCount();
    }
}
