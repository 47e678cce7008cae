/*
 * Declares the COM session interface that hands out the searcher, downloader and installer objects
 * used to work with updates.
 */
namespace WUApiLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("816858a4-260d-4260-933a-2585f1abc76b"), TypeLibType((short) 0x10c0)]
    public interface IUpdateSession
    {
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        IUpdateSearcher CreateUpdateSearcher();
        /// <summary>
        /// Unlike the other two methods, this one returns the UpdateDownloader class type instead
        /// of an interface.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        UpdateDownloader CreateUpdateDownloader();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        IUpdateInstaller CreateUpdateInstaller();
    }
}
