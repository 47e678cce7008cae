/*
 * Exposes a COM collection of update services that can be read by index, counted, or walked with
 * foreach.
 */
namespace WUApiLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10c0), Guid("9b0353aa-0e52-44ff-b8b0-1f7fa0437f88")]
    public interface IUpdateServiceCollection : IEnumerable
    {
        [DispId(0)]
        IUpdateService this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        /// <summary>
        /// DispId -4 is the standard COM enumerator ID, so foreach over this collection reaches the
        /// COM object's enumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        [DispId(0x60020001)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
    }
}
