/*
 * Extends the session interface and declares its three factory methods again.
 */
namespace WUApiLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10c0), Guid("91caf7b0-eb23-49ed-9937-c52d817f46f7")]
    public interface IUpdateSession2 : IUpdateSession
    {
        /// <summary>
        /// These are restated in the same order with the same DispIds because a ComImport interface
        /// builds its vtable only from its own declarations, so dropping or reordering them would
        /// shift every later slot.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        new IUpdateSearcher CreateUpdateSearcher();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        new UpdateDownloader CreateUpdateDownloader();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        new IUpdateInstaller CreateUpdateInstaller();
    }
}
