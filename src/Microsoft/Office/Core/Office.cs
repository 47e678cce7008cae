/*
 * Bridges COM connection-point events to .NET delegates for three event sources. Each provider is
 * built around a connection-point container, and on the first handler added it looks up one
 * connection point by interface ID. Each added handler gets its own sink object, advised on that
 * connection point. The cookie the point returns is kept on the sink, and the sink is stored in a
 * list so the handler can be matched and unadvised later. When the last sink is removed, the
 * connection point is released and both fields are nulled, so the next add looks it up again from
 * the stored container.
 */
namespace Microsoft.Office.Core
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed, so COM callers see this sink
    /// only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _CommandBarsEvents_SinkHelper : _CommandBarsEvents
    {
        /// <summary>
        /// Set by the provider only after Advise returns, so a callback that arrives before then
        /// finds it null.
        /// </summary>
        public _CommandBarsEvents_OnUpdateEventHandler m_OnUpdateDelegate;
        /// <summary>
        /// Cookie returned by Advise; remove_OnUpdate passes it to Unadvise to detach exactly this
        /// sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// COM calls this on the advised sink; it forwards to the single stored delegate, and does
        /// nothing while the delegate is still null.
        /// </summary>
        public void OnUpdate()
        {
            if (m_OnUpdateDelegate != null)
            {
                m_OnUpdateDelegate();
            }
        }

        /// <summary>
        /// Internal so only the provider creates sinks; the fields start empty until Advise and the
        /// handler assignment fill them.
        /// </summary>
        internal _CommandBarsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnUpdateDelegate = null;
        }
    }

    internal sealed partial class _CommandBarsEvents_EventProvider : _CommandBarsEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument; kept for the provider's lifetime so Init can look
        /// the connection point up again after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in add order; null both before the first add and after the
        /// last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet connected, or torn down; add_OnUpdate uses that null as its cue to
        /// call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one fixed interface ID and starts a fresh, empty sink
        /// list, replacing any earlier list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint point;
            System.Guid IID_Guid;

            point = null;

            IID_Guid = new System.Guid(new byte[] { 0x52, 0x03, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
            // If the container has no such point, the COM call fails and the exception leaves Init
            // before either field is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Guid, out point);

            m_ConnectionPoint = point;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, even for a delegate already added, so adding the same
        /// handler twice makes two sinks and two callbacks per event.
        /// </summary>
        public void add_OnUpdate(_CommandBarsEvents_OnUpdateEventHandler h)
        {
            // Add and remove both lock on the provider instance, so the list, the connection point
            // and the setup or teardown stay consistent across threads.
            System.Threading.Monitor.Enter(this);
            try
            {
                _CommandBarsEvents_SinkHelper eventSink;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSink = new _CommandBarsEvents_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that identifies
                // this subscription.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnUpdateDelegate = h;
                
                // The sink is listed only after Advise succeeds; if Advise throws, nothing is
                // recorded.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose delegate equals h, and unadvises only that one; a
        /// handler that was never added changes nothing.
        /// </summary>
        public void remove_OnUpdate(_CommandBarsEvents_OnUpdateEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nCount;
                int i;

                // Null list means nothing is connected, either before any add or after the last
                // remove, so there is nothing to unadvise.
                if (m_aEventSinkHelpers == null)
                    return;
                nCount = m_aEventSinkHelpers.Count;
                for (i = 0; i < nCount; i = i + 1)
                {
                    _CommandBarsEvents_SinkHelper eventSink;

                    eventSink = (_CommandBarsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_OnUpdateDelegate != null)
                    {
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object matches.
                        if (eventSink.m_OnUpdateDelegate.Equals(h))
                        {
                            // RemoveAt shifts later entries down, which is safe only because the
                            // loop breaks right after it.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                            // nCount is the count before removal. Example: with two sinks, the
                            // first removal sees nCount 2 and keeps the point; the next sees
                            // nCount 1 and tears it down.
                            if (nCount <= 1)
                            {
                                // Releases the runtime's reference to the connection point, so the
                                // next add starts from a fresh FindConnectionPoint.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The argument must implement the connection-point container interface, otherwise the cast
        /// throws here. No lookup happens until the first handler is added.
        /// </summary>
        public _CommandBarsEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
        }

        /// <summary>
        /// Runs the finalization logic now, then suppresses the finalizer so the runtime does not
        /// run it a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }


    internal sealed partial class _CustomTaskPaneEvents_EventProvider : _CustomTaskPaneEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint point;
            System.Guid IID_Guid;

            point = null;

            IID_Guid = new System.Guid(new byte[] { 0x3C, 0x03, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Guid, out point);

            m_ConnectionPoint = point;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Follows the same pattern as add_OnUpdate, but the sink it creates holds only the
        /// dock-change delegate; its other delegate field stays unset.
        /// </summary>
        public void add_DockPositionStateChange(_CustomTaskPaneEvents_DockPositionStateChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                _CustomTaskPaneEvents_SinkHelper eventSink;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSink = new _CustomTaskPaneEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Set after Advise, as in the other providers, so a sink's delegate is null until
                // this point.
                eventSink.m_DockPositionStateChangeDelegate = h;
                
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only the dock-change delegate field, so sinks made by add_VisibleStateChange
        /// are skipped even if they hold the same delegate.
        /// </summary>
        public void remove_DockPositionStateChange(_CustomTaskPaneEvents_DockPositionStateChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nCount;
                int i;

                if (m_aEventSinkHelpers == null)
                    return;
                nCount = m_aEventSinkHelpers.Count;
                for (i = 0; i < nCount; i = i + 1)
                {
                    _CustomTaskPaneEvents_SinkHelper eventSink;

                    eventSink = (_CustomTaskPaneEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_DockPositionStateChangeDelegate != null)
                    {
                        if (eventSink.m_DockPositionStateChangeDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                            // The count covers sinks of both events, so the point is released only
                            // when the list held a single sink of either kind.
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Shares the connection point and sink list with the dock-change handlers; whichever add
        /// comes first calls Init.
        /// </summary>
        public void add_VisibleStateChange(_CustomTaskPaneEvents_VisibleStateChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                _CustomTaskPaneEvents_SinkHelper eventSink;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSink = new _CustomTaskPaneEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_VisibleStateChangeDelegate = h;
                
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_DockPositionStateChange and matches only on the visibility delegate
        /// field.
        /// </summary>
        public void remove_VisibleStateChange(_CustomTaskPaneEvents_VisibleStateChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nCount;
                int i;

                if (m_aEventSinkHelpers == null)
                    return;
                nCount = m_aEventSinkHelpers.Count;
                for (i = 0; i < nCount; i = i + 1)
                {
                    _CustomTaskPaneEvents_SinkHelper eventSink;

                    eventSink = (_CustomTaskPaneEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_VisibleStateChangeDelegate != null)
                    {
                        if (eventSink.m_VisibleStateChangeDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public _CustomTaskPaneEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
        }

        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM sees this sink only through its event interface. It holds one change delegate and the
    /// cookie from its Advise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _CommandBarComboBoxEvents_SinkHelper : _CommandBarComboBoxEvents
    {
        public _CommandBarComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Passes the control reported by COM straight to the stored delegate; with no delegate set
        /// the call does nothing.
        /// </summary>
        public void Change(CommandBarComboBox Ctrl)
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate(Ctrl);
            }
        }

        internal _CommandBarComboBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeDelegate = null;
        }
    }

    internal sealed partial class _CommandBarComboBoxEvents_EventProvider : _CommandBarComboBoxEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other providers, with its own interface ID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint point;
            System.Guid IID_Guid;

            point = null;

            IID_Guid = new System.Guid(new byte[] { 0x54, 0x03, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Guid, out point);

            m_ConnectionPoint = point;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a separate sink and lists it, so duplicate handlers are each called on
        /// every change.
        /// </summary>
        public void add_Change(_CommandBarComboBoxEvents_ChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                _CommandBarComboBoxEvents_SinkHelper eventSink;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSink = new _CommandBarComboBoxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_ChangeDelegate = h;
                
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first matching sink only, and when it was the last one, releases the
        /// connection point for a fresh lookup on the next add.
        /// </summary>
        public void remove_Change(_CommandBarComboBoxEvents_ChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nCount;
                int i;

                if (m_aEventSinkHelpers == null)
                    return;
                nCount = m_aEventSinkHelpers.Count;
                for (i = 0; i < nCount; i = i + 1)
                {
                    _CommandBarComboBoxEvents_SinkHelper eventSink;

                    eventSink = (_CommandBarComboBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_ChangeDelegate != null)
                    {
                        if (eventSink.m_ChangeDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the cast container; the connection is made lazily by add_Change.
        /// </summary>
        public _CommandBarComboBoxEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
        }

        /// <summary>
        /// Dispose leaves the sink list and connection point fields as they are; it runs the
        /// finalization logic and then suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
