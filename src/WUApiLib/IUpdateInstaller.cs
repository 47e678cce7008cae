/*
 * Drives installation and uninstallation through a COM installer object in two ways. Install,
 * Uninstall and RunWizard return an IInstallationResult from a single call. BeginInstall and
 * BeginUninstall instead return an IInstallationJob, which the matching End call takes to yield
 * that result. A parent window handle is read and set through explicit accessor methods. Every
 * member is bodiless and forwarded by the runtime, and the declaration order fixes the vtable slot
 * that each call uses, so reordering members changes which native method runs.
 */
using System.Runtime.InteropServices;
using System;

namespace WUApiLib
{
    /// <summary>
    /// ComConversionLoss marks that some type library information could not be carried into these
    /// managed signatures.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComConversionLoss]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("7B929C68-CCDC-4226-96B1-8724600B54C2")]
    public interface IUpdateInstaller
    {
        /// <summary>
        /// ParentHwnd is declared as raw get_ and set_ methods sharing one DispId rather than as a
        /// C# property. The getter returns IntPtr while the setter takes a ref _RemotableHandle, so
        /// callers invoke the two methods directly, and FRestricted hides the pair from late-bound
        /// callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [return: System.Runtime.InteropServices.ComAliasName("WUApiLib.wireHWND")]
        IntPtr get_ParentHwnd();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void set_ParentHwnd([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("WUApiLib.wireHWND")] ref _RemotableHandle retval);

        /// <summary>
        /// Both callbacks are passed as IUnknown pointers and state as a VARIANT, through
        /// UnmanagedType.Struct on object. Keep the returned IInstallationJob, because EndInstall
        /// needs it to produce the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        IInstallationJob BeginInstall([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object onProgressChanged, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object onCompleted, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object state);

        /// <summary>
        /// Same parameter shape as BeginInstall, and its job pairs with EndUninstall instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        IInstallationJob BeginUninstall([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object onProgressChanged, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object onCompleted, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object state);

        /// <summary>
        /// Takes the job that BeginInstall returned and gives back its IInstallationResult, with
        /// the job passed as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        IInstallationResult EndInstall([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IInstallationJob value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        IInstallationResult EndUninstall([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IInstallationJob value);

        /// <summary>
        /// Unlike the Begin/End pairs, this returns the result from one call, with no job object to
        /// keep.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        IInstallationResult Install();

        /// <summary>
        /// When dialogTitle is omitted, the C# compiler inserts the empty-string default at the
        /// call site, and the value crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        IInstallationResult RunWizard([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialogTitle = "");

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        IInstallationResult Uninstall();
    }
}
