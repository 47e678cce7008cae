/*
 * Connects .NET event handlers to the COM connection-point events of a wrapped Word object. Each
 * provider casts the wrapped object to a connection point container when it is built, but looks up
 * the connection point only in Init, the first time a handler is added. Every added handler gets
 * its own sink helper, which is advised on the connection point and kept in a shared list with its
 * cookie and delegate. Removing a handler finds the matching helper and unadvises it by its
 * cookie; when the list held only that one helper, the connection point is released and the next
 * add starts over. Add and remove both lock on the provider instance, so Init and the list updates
 * never interleave.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    internal sealed partial class OCXEvents_EventProvider : OCXEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler. It is null before the first add and again after
        /// the last remove, and the remove accessors check for that null before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means there is no live connection, and the add accessors use that to decide whether
        /// Init must run first.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        public OCXEvents_EventProvider(object aObject)
        {
            // The cast throws InvalidCastException if the object does not implement the container
            // interface, so a provider cannot exist without a valid container.
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(aObject));
        }

        public void Dispose()
        {
            // Cleanup is left to ReleaseConnections, and finalization is then suppressed so it
            // does not run again later.
            this.ReleaseConnections();
            System.GC.SuppressFinalize(this);
        }

        private void Init()
        {
            UCOMIConnectionPoint aCP = null;
            Guid IID_OCXEvents = new Guid(0x000209F3, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);
            // The lookup uses a fixed interface id, and the helper list is created in the same
            // step, so both fields become non-null together.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_OCXEvents, out aCP);
            this.m_ConnectionPoint = aCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event OCXEvents_LostFocusEventHandler LostFocus
        {
            add
            {
                // Locking on the provider instance makes the null check, Init and the list update
                // one step for concurrent callers.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    OCXEvents_SinkHelper aSink = new OCXEvents_SinkHelper();
                    int aCookie = 0;
                    // Advise returns a cookie that names exactly this registration. It is stored
                    // on the sink so that remove can later unadvise that one sink and no other.
                    this.m_ConnectionPoint.Advise(aSink, out aCookie);
                    aSink.m_dwCookie = aCookie;
                    aSink.m_LostFocusDelegate = value;
                    // The sink is listed only after Advise has succeeded. If Advise throws, the
                    // list is left unchanged.
                    this.m_aEventSinkHelpers.Add(aSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Removing a handler before any add, or after everything was released, does
                    // nothing.
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    // The count is taken before any removal. With one helper, nLength is 1, so a
                    // match releases the connection. The loop then moves i to 1 and ends, because
                    // 1 < 1 is false.
                    int nLength = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (i < nLength)
                    {
                        do
                        {
                            OCXEvents_SinkHelper aSinkHelper = ((OCXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers are matched by delegate equality. Helpers added for other
                            // events leave this field null, so they are skipped.
                            if ((aSinkHelper.m_LostFocusDelegate != null) && (aSinkHelper.m_LostFocusDelegate.Equals(value) == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                // When several helpers exist, the loop stops at the first match. A
                                // handler that was added twice therefore loses only one of its
                                // registrations per remove.
                                if (nLength <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                else
                                {
                                    break;
                                }
                            }

                            i = (i + 1);
                        }
                        while (i < nLength);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Works the same way as LostFocus, but the handler is stored in and matched against the
        /// GotFocus delegate field.
        /// </summary>
        public event OCXEvents_GotFocusEventHandler GotFocus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    OCXEvents_SinkHelper aSink = new OCXEvents_SinkHelper();
                    int aCookie = 0;
                    this.m_ConnectionPoint.Advise(aSink, out aCookie);
                    aSink.m_dwCookie = aCookie;
                    aSink.m_GotFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(aSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int nLength = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (i < nLength)
                    {
                        do
                        {
                            OCXEvents_SinkHelper aSinkHelper = ((OCXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if ((aSinkHelper.m_GotFocusDelegate != null) && (aSinkHelper.m_GotFocusDelegate.Equals(value) == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                                if (nLength <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                else
                                {
                                    break;
                                }
                            }

                            i = (i + 1);
                        }
                        while (i < nLength);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM sees this sink only
    /// through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ApplicationEvents_SinkHelper : ApplicationEvents
    {
        /// <summary>
        /// Holds the Advise cookie that a later Unadvise call needs.
        /// </summary>
        public int m_dwCookie;

        internal ApplicationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class ApplicationEvents_EventProvider : ApplicationEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        public ApplicationEvents_EventProvider(object aObject)
        {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(aObject));
        }

        public void Dispose()
        {
            this.ReleaseConnections();
            System.GC.SuppressFinalize(this);
        }

        private void Init()
        {
            UCOMIConnectionPoint aCP = null;
            // The interface id differs from the one in the other provider's Init, so this provider
            // finds a different connection point on the same kind of container.
            Guid IID_ApplicationEvents = new Guid(0x000209F7, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_ApplicationEvents, out aCP);
            this.m_ConnectionPoint = aCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    }
}
