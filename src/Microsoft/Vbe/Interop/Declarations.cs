/*
 * Declares the COM interfaces and delegates that managed code uses to drive a host's extensibility
 * object model: projects, components, windows, properties, references and linked windows.
 * Collection interfaces expose Item at DispId 0 as the default member and an enumerator at DispId
 * -4. Several interfaces extend an _Old base and repeat its members before adding their own. The
 * dispinterfaces describe the events the host raises, and the matching delegates give managed
 * handlers the same signatures. Nothing here holds state; every call goes straight to the COM
 * object behind the interface.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop
{
    /// <summary>
    /// Adds Add, Remove and Open to _VBProjects_Old. COM interop builds an interface's slot table
    /// only from the members it declares, so Item and GetEnumerator are repeated first in the
    /// base's order. Reordering or dropping them would shift every later slot.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    [Guid("EEE00919-E393-11D1-BB03-00C04FB6C4A6")]
    public interface _VBProjects : _VBProjects_Old
    {
        /// <summary>
        /// DispId 0 makes Item the default value member, matching DefaultMember("Item").
        /// UnmanagedType.Struct on an object marshals the index as a VARIANT, so a number or a
        /// string can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        VBProject Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so foreach binds to this declaration
        /// with DispId -4, the standard enumerator ID. TypeLibFunc(1) marks it restricted in the
        /// type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        VBProject Add([In] vbext_ProjectType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] VBProject lpc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        VBProject Open([In][MarshalAs(UnmanagedType.BStr)] string bstrPath);
    }

    /// <summary>
    /// This base declares only lookup and enumeration and inherits IEnumerable, so the derived
    /// interfaces are enumerable too.
    /// </summary>
    [ComImport]
    [TypeLibType(4176)]
    [DefaultMember("Item")]
    [Guid("0002E165-0000-0000-C000-000000000046")]
    public interface _VBProjects_Old : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        VBProject Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Adds saving, compiling and read-only file information on top of _VBProject_Old.
    /// </summary>
    [ComImport]
    [TypeLibType(4176)]
    [Guid("EEE00915-E393-11D1-BB03-00C04FB6C4A6")]
    public interface _VBProject : _VBProject_Old
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void MakeCompiledFile();
        [DispId(140)]
        vbext_ProjectType Type { [MethodImpl(MethodImplOptions.InternalCall)][DispId(140)] get; }
        [DispId(141)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall)][DispId(141)] get; }
        /// <summary>
        /// Both accessors share DispId 142, as a COM property get and put pair does, and the setter
        /// marshals the new value as a BSTR.
        /// </summary>
        [DispId(142)]
        string BuildFileName { [MethodImpl(MethodImplOptions.InternalCall)][DispId(142)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(142)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Repeats the five members of _VBComponents_Old in the same order with the same DispIds, then
    /// appends AddCustom at 25 and AddMTDesigner at 26.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    [Guid("EEE0091C-E393-11D1-BB03-00C04FB6C4A6")]
    public interface _VBComponents : _VBComponents_Old
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        VBComponent Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);
        /// <summary>
        /// The component kind comes from vbext_ComponentType, and the new component is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        VBComponent Add([In] vbext_ComponentType ComponentType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        VBComponent Import([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The ProgId string is marshaled as a BSTR to name what to add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        VBComponent AddCustom([In][MarshalAs(UnmanagedType.BStr)] string ProgId);
        
        /// <summary>
        /// TypeLibFunc(64) hides this method in the type library. The default of 0 lets C# callers
        /// omit index, and the compiler then passes 0 at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(64)]
        [DispId(26)]
        VBComponent AddMTDesigner([In] int index = 0);
    }

    [ComImport]
    [TypeLibType(4176)]
    [DefaultMember("Item")]
    [Guid("0002E162-0000-0000-C000-000000000046")]
    public interface _VBComponents_Old : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        VBComponent Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        VBComponent Add([In] vbext_ComponentType ComponentType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        VBComponent Import([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Repeats Export, DesignerWindow and Activate with the DispIds of _VBComponent_Old, then adds
    /// the read-only DesignerID at 64.
    /// </summary>
    [ComImport]
    [Guid("EEE00921-E393-11D1-BB03-00C04FB6C4A6")]
    [TypeLibType(4160)]
    public interface _VBComponent : _VBComponent_Old
    {
        /// <summary>
        /// The target file name is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void Export([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        Window DesignerWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void Activate();

        [DispId(64)]
        string DesignerID { [MethodImpl(MethodImplOptions.InternalCall)][DispId(64)] get; }
    }

    /// <summary>
    /// Unlike the collection interfaces, this base does not inherit IEnumerable.
    /// </summary>
    [ComImport]
    [Guid("0002E164-0000-0000-C000-000000000046")]
    [TypeLibType(4176)]
    public interface _VBComponent_Old
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void Export([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        Window DesignerWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void Activate();
    }

    /// <summary>
    /// Repeats Item and GetEnumerator from _Windows_old, then adds CreateToolWindow at DispId 300.
    /// </summary>
    [ComImport]
    [Guid("F57B7ED0-D8AB-11D1-85DF-00C04F98F42C")]
    [DefaultMember("Item")]
    [TypeLibType(4160)]
    public interface _Windows : _Windows_old
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        Window Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Four inputs go in by value. DocObj is passed by ref and marked In and Out with IDispatch
        /// marshaling, so the host can write an object back into the caller's variable. One call
        /// therefore yields both the returned Window and DocObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        Window CreateToolWindow([In][MarshalAs(UnmanagedType.Interface)] AddIn AddInInst, [In][MarshalAs(UnmanagedType.BStr)] string ProgId, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In][MarshalAs(UnmanagedType.BStr)] string GuidPosition, [In][MarshalAs(UnmanagedType.IDispatch)][Out] ref object DocObj);
    }

    [ComImport]
    [Guid("0002E16A-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    [TypeLibType(4176)]
    public interface _Windows_old : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        Window Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A standalone collection with no _Old base. Alongside lookup and enumeration it exposes
    /// Count, Application, Parent and VBE.
    /// </summary>
    [ComImport]
    [Guid("0002E188-0000-0000-C000-000000000046")]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    public interface _Properties : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        Property Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// TypeLibFunc(64) hides this getter in the type library.
        /// </summary>
        [DispId(1)]
        Application Application { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)][TypeLibFunc(64)] get; }

        /// <summary>
        /// Parent is typed only as object, so callers must cast it to the type they expect.
        /// </summary>
        [DispId(2)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] get; }

        [DispId(40)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(40)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        [DispId(10)]
        VBE VBE { [MethodImpl(MethodImplOptions.InternalCall)][DispId(10)] get; }
    }

    /// <summary>
    /// DispIds here come from a large consecutive range rather than small numbers. GetEnumerator,
    /// unlike in the other collections, carries no restricted flag.
    /// </summary>
    [Guid("0002E17A-0000-0000-C000-000000000046")]
    [TypeLibType(4304)]
    [DefaultMember("Item")]
    [ComImport]
    public interface _References : IEnumerable
    {
        /// <summary>
        /// Unlike _Properties.Parent, this parent is typed as VBProject.
        /// </summary>
        [DispId(1610743808)]
        VBProject Parent { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743808)] get; }

        [DispId(1610743809)]
        VBE VBE { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743809)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        Reference Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(1610743811)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743811)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The library GUID is passed as a string rather than a System.Guid, together with the
        /// major and minor version numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        Reference AddFromGuid([In][MarshalAs(UnmanagedType.BStr)] string Guid, [In] int Major, [In] int Minor);

        /// <summary>
        /// Adds a reference from the given file path and returns the created Reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        Reference AddFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] Reference Reference);
    }

    /// <summary>
    /// A window collection that callers can change through Add and Remove, in addition to lookup
    /// and Count.
    /// </summary>
    [ComImport]
    [Guid("0002E16C-0000-0000-C000-000000000046")]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    public interface _LinkedWindows : IEnumerable
    {
        [DispId(1)]
        VBE VBE
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        Window Parent
        {
            // TypeLibFunc(64) hides this getter in the type library.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [TypeLibFunc(64)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        Window Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(201)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] Window Window);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] Window Window);
    }

    /// <summary>
    /// InterfaceType(2) makes this a dispatch-only interface. Calls reach a sink through
    /// IDispatch::Invoke by DispId: ItemAdded is 1 and ItemRemoved is 2.
    /// </summary>
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    [Guid("0002E118-0000-0000-C000-000000000046")]
    public interface _dispReferencesEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a returned failure code into an exception for
        /// these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ItemAdded([In][MarshalAs(UnmanagedType.Interface)] Reference Reference);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ItemRemoved([In][MarshalAs(UnmanagedType.Interface)] Reference Reference);
    }

    /// <summary>
    /// A sink implements this to receive clicks on a command bar control.
    /// </summary>
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    [Guid("0002E131-0000-0000-C000-000000000046")]
    public interface _dispCommandBarControlEvents
    {
        /// <summary>
        /// The control arrives as an IDispatch object. Handled and CancelDefault are passed by ref,
        /// so values a handler assigns flow back to the event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Click([In][MarshalAs(UnmanagedType.IDispatch)] object CommandBarControl, [In][Out] ref bool handled, [In][Out] ref bool CancelDefault);
    }

    /// <summary>
    /// Six component notifications, DispIds 1 through 6, all delivered through Invoke.
    /// </summary>
    [ComImport]
    [Guid("0002E116-0000-0000-C000-000000000046")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    public interface _dispVBComponentsEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ItemAdded([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ItemRemoved([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);

        /// <summary>
        /// OldName carries the name from before the rename; the new name is read from the component
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ItemRenamed([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent, [In][MarshalAs(UnmanagedType.BStr)] string OldName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ItemSelected([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ItemActivated([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ItemReloaded([In][MarshalAs(UnmanagedType.Interface)] VBComponent VBComponent);
    }

    /// <summary>
    /// Carries the same two events as _dispReferencesEvents, but at DispIds 0 and 1. A sink built
    /// for one interface therefore does not receive the other's calls. DefaultMember("ItemAdded")
    /// matches DispId 0, and the parameters carry no [In].
    /// </summary>
    [InterfaceType(2)]
    [TypeLibType(4240)]
    [DefaultMember("ItemAdded")]
    [ComImport]
    [Guid("CDDE3804-2064-11CF-867F-00AA005FF34A")]
    public interface _dispReferences_Events
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void ItemAdded([MarshalAs(UnmanagedType.Interface)] Reference Reference);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ItemRemoved([MarshalAs(UnmanagedType.Interface)] Reference Reference);
    }

    /// <summary>
    /// Mirrors _dispReferences_Events.ItemAdded. ComVisible(false) keeps the delegate out of what
    /// is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _dispReferences_Events_ItemAddedEventHandler([MarshalAs(UnmanagedType.Interface)] Reference Reference);

    /// <summary>
    /// Mirrors _dispReferencesEvents.ItemAdded, including its [In] marking.
    /// </summary>
    [ComVisible(false)]
    public delegate void _dispReferencesEvents_ItemAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Reference Reference);

    /// <summary>
    /// Mirrors _dispReferences_Events.ItemRemoved.
    /// </summary>
    [ComVisible(false)]
    public delegate void _dispReferences_Events_ItemRemovedEventHandler([MarshalAs(UnmanagedType.Interface)] Reference Reference);

    /// <summary>
    /// Mirrors _dispReferencesEvents.ItemRemoved.
    /// </summary>
    [ComVisible(false)]
    public delegate void _dispReferencesEvents_ItemRemovedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Reference Reference);

    /// <summary>
    /// Keeps the ref flags of the Click event, so a handler bound through this delegate can still
    /// set handled and CancelDefault for the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void _dispCommandBarControlEvents_ClickEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object CommandBarControl, [In][Out] ref bool handled, [In][Out] ref bool CancelDefault);
}
