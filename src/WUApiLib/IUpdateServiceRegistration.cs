/*
 * Describes one update service registration as a read-only COM interface: its state, its service
 * ID, a pending flag and the registered service.
 */
namespace WUApiLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("RegistrationState"), Guid("dde02280-12b3-4e0b-937b-6747f6acb286"), TypeLibType((short) 0x10c0)]
    public interface IUpdateServiceRegistration
    {
        /// <summary>
        /// DispId 0 makes RegistrationState the COM default member, and the DefaultMember attribute
        /// on the interface matches it for late-bound callers.
        /// </summary>
        [DispId(0), ComAliasName("WUApiLib.UpdateServiceRegistrationState")]
        UpdateServiceRegistrationState RegistrationState { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: ComAliasName("WUApiLib.UpdateServiceRegistrationState")] get; }
        [DispId(0x60020001)]
        string ServiceID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
        [DispId(0x60020002)]
        bool IsPendingRegistrationWithAU { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; }
        [DispId(0x60020003)]
        IUpdateService2 Service { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] get; }
    }
}
