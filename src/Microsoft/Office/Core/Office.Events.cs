namespace Microsoft.Office.Core
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    // The Office types that the declarations in this folder name, each with only the members
    // that these files use.

    public interface _IMsoDispObj
    {
    }

    public interface CommandBarComboBox
    {
    }

    public interface _CommandBarsEvents
    {
    }

    public interface _CommandBarsEvents_Event
    {
    }

    public delegate void _CommandBarsEvents_OnUpdateEventHandler();

    public interface _CommandBarComboBoxEvents
    {
    }

    public interface _CommandBarComboBoxEvents_Event
    {
    }

    public delegate void _CommandBarComboBoxEvents_ChangeEventHandler(CommandBarComboBox Ctrl);

    public interface _CustomTaskPaneEvents_Event
    {
    }

    public delegate void _CustomTaskPaneEvents_DockPositionStateChangeEventHandler();

    public delegate void _CustomTaskPaneEvents_VisibleStateChangeEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _CustomTaskPaneEvents_SinkHelper
    {
        public _CustomTaskPaneEvents_DockPositionStateChangeEventHandler m_DockPositionStateChangeDelegate;
        public _CustomTaskPaneEvents_VisibleStateChangeEventHandler m_VisibleStateChangeDelegate;
        public int m_dwCookie;
    }

    public interface _CustomXMLPartEvents_Event
    {
    }

    public delegate void _CustomXMLPartEvents_NodeAfterDeleteEventHandler();

    public delegate void _CustomXMLPartEvents_NodeAfterInsertEventHandler();

    public delegate void _CustomXMLPartEvents_NodeAfterReplaceEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _CustomXMLPartEvents_SinkHelper
    {
        public _CustomXMLPartEvents_NodeAfterDeleteEventHandler m_NodeAfterDeleteDelegate;
        public _CustomXMLPartEvents_NodeAfterInsertEventHandler m_NodeAfterInsertDelegate;
        public _CustomXMLPartEvents_NodeAfterReplaceEventHandler m_NodeAfterReplaceDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// What an event provider does when it is disposed: every sink still advised is unadvised by
    /// its cookie, and the connection point is released, so that the next add starts again.
    /// </summary>
    internal static class EventProviderConnections
    {
        internal static void Release(object provider, ref UCOMIConnectionPoint connectionPoint, ref ArrayList sinkHelpers)
        {
            Monitor.Enter(provider);
            try
            {
                if (connectionPoint != null)
                {
                    foreach (object sink in sinkHelpers)
                    {
                        connectionPoint.Unadvise((int)sink.GetType().GetField("m_dwCookie").GetValue(sink));
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                connectionPoint = null;
                sinkHelpers = null;
                Monitor.Exit(provider);
            }
        }
    }

    internal sealed partial class _CommandBarsEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }

    internal sealed partial class _CustomTaskPaneEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }

    internal sealed partial class _CommandBarComboBoxEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }

    internal sealed partial class _CustomXMLPartEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnections.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers);
        }
    }
}
