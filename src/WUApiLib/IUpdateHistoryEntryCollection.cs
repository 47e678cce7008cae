/*
 * Reads a COM collection of update history entries by position, by count or with foreach.
 * IUpdateSearcher.QueryHistory returns it, and the runtime forwards each bodiless call to the COM
 * object behind it.
 */
using System;
using System.Collections.Generic;

namespace WUApiLib
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("A7F04F3C-A290-435B-AADF-A116C3357A5C")]
    public interface IUpdateHistoryEntryCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes the indexer the default member for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        IUpdateHistoryEntry this[[System.Runtime.InteropServices.In] int index]
        {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DispId -4 lets the runtime map foreach onto the COM enumerator, and new hides
        /// IEnumerable.GetEnumerator so that this declaration is the one bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.InteropServices.DispId(1610743809)]
        int Count
        {
            [System.Runtime.InteropServices.DispId(1610743809)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
