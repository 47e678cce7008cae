/*
 * Declares one vtable-only COM method, LockDown, which passes an int of flags by value to the COM
 * object.
 */
using System;

namespace WUApiLib
{
    /// <summary>
    /// InterfaceIsIUnknown means the object is reached without IDispatch, so the member carries no
    /// DispId and is reached only through the vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("A976C28D-75A1-42AA-94AE-8AF8B872089A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IUpdateLockdown
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockDown([System.Runtime.InteropServices.In] int flags);
    }
}
