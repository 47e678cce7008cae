namespace Microsoft.Office.Interop.Word
{
    using System.Runtime.InteropServices;
    using Microsoft.Office.Core;

    // The Word event types that the providers in this folder name, each with only the members
    // that these files use.

    public interface ApplicationEvents2_Event
    {
    }

    public delegate void ApplicationEvents2_DocumentBeforeCloseEventHandler();

    public delegate void ApplicationEvents2_DocumentBeforePrintEventHandler();

    public delegate void ApplicationEvents2_DocumentBeforeSaveEventHandler();

    public delegate void ApplicationEvents2_DocumentChangeEventHandler();

    public delegate void ApplicationEvents2_DocumentOpenEventHandler();

    public delegate void ApplicationEvents2_NewDocumentEventHandler();

    public delegate void ApplicationEvents2_QuitEventHandler();

    public delegate void ApplicationEvents2_StartupEventHandler();

    public delegate void ApplicationEvents2_WindowActivateEventHandler();

    public delegate void ApplicationEvents2_WindowBeforeDoubleClickEventHandler();

    public delegate void ApplicationEvents2_WindowBeforeRightClickEventHandler();

    public delegate void ApplicationEvents2_WindowDeactivateEventHandler();

    public delegate void ApplicationEvents2_WindowSelectionChangeEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ApplicationEvents2_SinkHelper
    {
        public ApplicationEvents2_DocumentBeforeCloseEventHandler m_DocumentBeforeCloseDelegate;
        public ApplicationEvents2_DocumentBeforePrintEventHandler m_DocumentBeforePrintDelegate;
        public ApplicationEvents2_DocumentBeforeSaveEventHandler m_DocumentBeforeSaveDelegate;
        public ApplicationEvents2_DocumentChangeEventHandler m_DocumentChangeDelegate;
        public ApplicationEvents2_DocumentOpenEventHandler m_DocumentOpenDelegate;
        public ApplicationEvents2_NewDocumentEventHandler m_NewDocumentDelegate;
        public ApplicationEvents2_QuitEventHandler m_QuitDelegate;
        public ApplicationEvents2_StartupEventHandler m_StartupDelegate;
        public ApplicationEvents2_WindowActivateEventHandler m_WindowActivateDelegate;
        public ApplicationEvents2_WindowBeforeDoubleClickEventHandler m_WindowBeforeDoubleClickDelegate;
        public ApplicationEvents2_WindowBeforeRightClickEventHandler m_WindowBeforeRightClickDelegate;
        public ApplicationEvents2_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
        public ApplicationEvents2_WindowSelectionChangeEventHandler m_WindowSelectionChangeDelegate;
        public int m_dwCookie;
    }

    public interface DocumentEvents2_Event
    {
    }

    public delegate void DocumentEvents2_BuildingBlockInsertEventHandler();

    public delegate void DocumentEvents2_CloseEventHandler();

    public delegate void DocumentEvents2_ContentControlAfterAddEventHandler();

    public delegate void DocumentEvents2_ContentControlBeforeContentUpdateEventHandler();

    public delegate void DocumentEvents2_ContentControlBeforeDeleteEventHandler();

    public delegate void DocumentEvents2_ContentControlBeforeStoreUpdateEventHandler();

    public delegate void DocumentEvents2_ContentControlOnEnterEventHandler();

    public delegate void DocumentEvents2_ContentControlOnExitEventHandler();

    public delegate void DocumentEvents2_NewEventHandler();

    public delegate void DocumentEvents2_OpenEventHandler();

    public delegate void DocumentEvents2_SyncEventHandler();

    public delegate void DocumentEvents2_XMLAfterInsertEventHandler();

    public delegate void DocumentEvents2_XMLBeforeDeleteEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DocumentEvents2_SinkHelper
    {
        public DocumentEvents2_BuildingBlockInsertEventHandler m_BuildingBlockInsertDelegate;
        public DocumentEvents2_CloseEventHandler m_CloseDelegate;
        public DocumentEvents2_ContentControlAfterAddEventHandler m_ContentControlAfterAddDelegate;
        public DocumentEvents2_ContentControlBeforeContentUpdateEventHandler m_ContentControlBeforeContentUpdateDelegate;
        public DocumentEvents2_ContentControlBeforeDeleteEventHandler m_ContentControlBeforeDeleteDelegate;
        public DocumentEvents2_ContentControlBeforeStoreUpdateEventHandler m_ContentControlBeforeStoreUpdateDelegate;
        public DocumentEvents2_ContentControlOnEnterEventHandler m_ContentControlOnEnterDelegate;
        public DocumentEvents2_ContentControlOnExitEventHandler m_ContentControlOnExitDelegate;
        public DocumentEvents2_NewEventHandler m_NewDelegate;
        public DocumentEvents2_OpenEventHandler m_OpenDelegate;
        public DocumentEvents2_SyncEventHandler m_SyncDelegate;
        public DocumentEvents2_XMLAfterInsertEventHandler m_XMLAfterInsertDelegate;
        public DocumentEvents2_XMLBeforeDeleteEventHandler m_XMLBeforeDeleteDelegate;
        public int m_dwCookie;
    }

    public interface OCXEvents_Event
    {
    }

    public delegate void OCXEvents_GotFocusEventHandler();

    public delegate void OCXEvents_LostFocusEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OCXEvents_SinkHelper
    {
        public OCXEvents_GotFocusEventHandler m_GotFocusDelegate;
        public OCXEvents_LostFocusEventHandler m_LostFocusDelegate;
        public int m_dwCookie;
    }

    public interface ApplicationEvents
    {
    }

    public interface ApplicationEvents_Event
    {
    }

    internal sealed partial class ApplicationEvents2_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }

    internal sealed partial class DocumentEvents2_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }

    internal sealed partial class OCXEvents_EventProvider
    {
        private void ReleaseConnections()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }

    internal sealed partial class ApplicationEvents_EventProvider
    {
        private void ReleaseConnections()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }
}
