/*
 * Reads two get-only values from a COM object, an int RevisionNumber and a string UpdateID, and
 * the runtime forwards each getter call through this interface's GUID.
 */
using System;

namespace WUApiLib
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("46297823-9940-4C09-AED9-CD3EA6D05968")]
    public interface IUpdateIdentity
    {
        [System.Runtime.InteropServices.DispId(1610743810)]
        int RevisionNumber
        {
            [System.Runtime.InteropServices.DispId(1610743810)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The value arrives as a COM BSTR, which interop turns into a managed string by default,
        /// so no MarshalAs is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        string UpdateID
        {
            [System.Runtime.InteropServices.DispId(1610743811)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
