/*
 * Adds a service manager factory and a history query filtered by criteria to the session
 * interface, and declares the earlier factory methods first so the vtable layout lines up with the
 * COM interface.
 */
namespace WUApiLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10d0), Guid("918efd1e-b5d8-4c90-8540-aeb9bdc56f9d")]
    public interface IUpdateSession3 : IUpdateSession2
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        new IUpdateSearcher CreateUpdateSearcher();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        new UpdateDownloader CreateUpdateDownloader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        new IUpdateInstaller CreateUpdateInstaller();
        /// <summary>
        /// New members come after the inherited ones, so inserting a method above this point would
        /// move every slot that follows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)]
        UpdateServiceManager CreateUpdateServiceManager();
        [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall)]
        IUpdateHistoryEntryCollection QueryHistory([In, MarshalAs(UnmanagedType.BStr)] string criteria, [In] int startIndex, [In] int Count);
    }
}
