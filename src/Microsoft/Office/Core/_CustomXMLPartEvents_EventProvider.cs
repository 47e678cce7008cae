/*
 * Bridges COM connection-point events to managed delegates for three node events: delete, insert
 * and replace. Each add_ call lazily finds the connection point on the wrapped container, wraps
 * the handler in its own sink helper, Advises it and keeps the helper with its cookie in a shared
 * list. Each remove_ call Unadvises the first helper holding an equal delegate for that event.
 * Once the last helper is gone, it releases the connection point and clears the list so the next
 * add starts over. All adds and removes lock on the instance.
 */
namespace Microsoft.Office.Core
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _CustomXMLPartEvents_EventProvider : _CustomXMLPartEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per registered handler, shared by all three events; it is null
        /// until the first add and null again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and released when the last helper is removed; null means not connected, and
        /// each add checks it to decide whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        public void add_NodeAfterDelete(_CustomXMLPartEvents_NodeAfterDeleteEventHandler handler)
        {
            // Locking on the instance serializes adds and removes, so two threads cannot
            // interleave Init or list changes through these methods.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _CustomXMLPartEvents_SinkHelper helper = new _CustomXMLPartEvents_SinkHelper();
                int pdwCookie = 0;
                // Each handler gets its own Advise call and cookie, and the cookie is stored so
                // the matching remove can Unadvise exactly this sink. If Advise throws, the helper
                // is not added and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_NodeAfterDeleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_NodeAfterInsert(_CustomXMLPartEvents_NodeAfterInsertEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _CustomXMLPartEvents_SinkHelper helper = new _CustomXMLPartEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_NodeAfterInsertDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_NodeAfterReplace(_CustomXMLPartEvents_NodeAfterReplaceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _CustomXMLPartEvents_SinkHelper helper = new _CustomXMLPartEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_NodeAfterReplaceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container: the cast throws InvalidCastException if the object is not a
        /// connection-point container, and no connection is made until the first add.
        /// </summary>
        public _CustomXMLPartEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        public void Dispose()
        {
            // Suppressing finalization after the explicit call keeps the garbage collector from
            // running the finalizer a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            UCOMIConnectionPoint point;
            // Interface id of the outgoing event interface requested from the container.
            Guid riid = new Guid(new byte[] { 0x07, 0xdb, 12, 0, 0, 0, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 70 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // A fresh list pairs with the fresh connection point, so after Init both fields are
            // set, and after teardown both are null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_NodeAfterDelete(_CustomXMLPartEvents_NodeAfterDeleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing was added since construction or the last teardown, so
                // there is nothing to Unadvise.
                if (this.m_aEventSinkHelpers == null)
                    return;
                // count is taken before RemoveAt, and the loop stops right after a removal, so the
                // index stays inside the list; only the first matching helper is removed.
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        _CustomXMLPartEvents_SinkHelper helper = (_CustomXMLPartEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_NodeAfterDeleteDelegate != null) && helper.m_NodeAfterDeleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count > 1 means other helpers remain, for this event or the other
                            // two, so the connection stays open. For example, with one delete and
                            // one insert handler registered, removing the delete handler sees
                            // count 2 and keeps the connection; removing the insert handler then
                            // sees count 1 and releases it.
                            if (count > 1)
                            {
                                break;
                            }
                            // Releasing the COM connection point and nulling both fields makes the
                            // next add call Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                        // If no helper matches after every one has been checked, everything is
                        // left unchanged.
                        if (index >= count)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_NodeAfterInsert(_CustomXMLPartEvents_NodeAfterInsertEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        _CustomXMLPartEvents_SinkHelper helper = (_CustomXMLPartEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Same scan as remove_NodeAfterDelete, but it matches only the insert
                        // delegate; helpers created for other events have this field null and are
                        // skipped.
                        if ((helper.m_NodeAfterInsertDelegate != null) && helper.m_NodeAfterInsertDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_NodeAfterReplace(_CustomXMLPartEvents_NodeAfterReplaceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        _CustomXMLPartEvents_SinkHelper helper = (_CustomXMLPartEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Same scan again for the replace delegate, with the same teardown when
                        // the removed helper was the last one.
                        if ((helper.m_NodeAfterReplaceDelegate != null) && helper.m_NodeAfterReplaceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
