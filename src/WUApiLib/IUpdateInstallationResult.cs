/*
 * Reads three get-only values from a COM result object: an int HResult, a RebootRequired flag and
 * an OperationResultCode. The runtime forwards each read to that object.
 */
using System;

namespace WUApiLib
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D940F0F8-3CBB-4FD0-993F-471E7F2328AD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IUpdateInstallationResult
    {
        /// <summary>
        /// HResult is exposed as a plain int, so a failure code in it arrives as a value to inspect
        /// rather than as a thrown exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        int HResult
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743809)]
            get;
        }

        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so no MarshalAs attribute
        /// is needed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        bool RebootRequired
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the type library's alias, and the enum still crosses as its
        /// underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.ComAliasName("WUApiLib.OperationResultCode")]
        OperationResultCode ResultCode
        {
            [System.Runtime.InteropServices.DispId(1610743811)]
            [return: System.Runtime.InteropServices.ComAliasName("WUApiLib.OperationResultCode")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
