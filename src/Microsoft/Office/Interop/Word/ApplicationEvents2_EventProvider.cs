/*
 * Connects .NET event handlers to a COM connection point so the handlers receive the Word
 * application's event callbacks. The constructor stores the connection-point container. The first
 * add_ call under the lock runs Init, which looks up the connection point and creates the helper
 * list. Each add_ call then registers its own new sink helper with Advise and keeps the helper,
 * with its cookie, in that list. Each remove_ call finds the first helper holding an equal
 * delegate, unregisters it with Unadvise, and releases the connection point when the last helper
 * goes, so a later add_ starts over with Init. All add_ and remove_ calls lock on this instance,
 * so they are serialized against each other.
 */
namespace Microsoft.Office.Interop.Word
{
    using global::System;

    internal sealed partial class ApplicationEvents2_EventProvider : ApplicationEvents2_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point; set once by the constructor and only read afterwards, by
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add_ call, in the order they were added. It is null
        /// before the first add_ and again after the last helper is removed; every remove_ method
        /// returns early on null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by every helper in the list. It is null until the first add_ runs Init, and it is
        /// set back to null, after ReleaseComObject, when a remove_ call takes out the final
        /// helper.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The container must implement UCOMIConnectionPointContainer, or this cast throws
        /// InvalidCastException and no provider is built. No connection point is looked up yet;
        /// that waits for the first add_ call.
        /// </summary>
        public ApplicationEvents2_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Subscribes to DocumentBeforeClose by giving the handler its own helper and its own
        /// Advise cookie, so the same handler added twice makes two independent subscriptions.
        /// </summary>
        public void add_DocumentBeforeClose(ApplicationEvents2_DocumentBeforeCloseEventHandler eventHandler)
        {
            try
            {
                // The lock is on the provider object itself and is held across Init, Advise and
                // the list update, so two threads adding at once cannot both run Init or
                // interleave their list writes.
                System.Threading.Monitor.Enter(this);
                // A null connection point means either no add_ has run yet or a remove_ released
                // it, so Init rebuilds both the connection point and a fresh empty list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per handler keeps one cookie per subscription; only the delegate
                // field for this event is set on it here.
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that the
                // matching remove_ later passes to Unadvise. If Advise throws, the helper is never
                // added to the list and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is stored on the helper because remove_ reads it back from the list
                // entry, not from any other record.
                helper.m_dwCookie = pdwCookie;
                helper.m_DocumentBeforeCloseDelegate = eventHandler;
                // Appended at the end; remove_ scans from index 0, so the earliest matching
                // subscription is the one removed first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs on every path, including exceptions from Init or Advise, so a failed
                // subscription never leaves the instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as the other add_ methods, storing the handler in the DocumentBeforePrint
        /// delegate field of a fresh helper.
        /// </summary>
        public void add_DocumentBeforePrint(ApplicationEvents2_DocumentBeforePrintEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DocumentBeforePrintDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DocumentBeforeSave handler; after the first call, later calls reuse the
        /// connection point that Init found and only add another Advise cookie.
        /// </summary>
        public void add_DocumentBeforeSave(ApplicationEvents2_DocumentBeforeSaveEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DocumentBeforeSaveDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a DocumentChange handler through its own helper; no list entry is shared
        /// between two handlers or two events.
        /// </summary>
        public void add_DocumentChange(ApplicationEvents2_DocumentChangeEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DocumentChangeDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a DocumentOpen handler; if Init fails because FindConnectionPoint throws, the
        /// connection point stays null and the next add_ tries Init again.
        /// </summary>
        public void add_DocumentOpen(ApplicationEvents2_DocumentOpenEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DocumentOpenDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a NewDocument handler in a new helper and cookie, leaving existing
        /// subscriptions for other events untouched.
        /// </summary>
        public void add_NewDocument(ApplicationEvents2_NewDocumentEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_NewDocumentDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a Quit handler; the helper carries only this delegate, which is what
        /// remove_Quit matches on.
        /// </summary>
        public void add_Quit(ApplicationEvents2_QuitEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_QuitDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a Startup handler under the same lock and lazy-Init rule as the other
        /// subscriptions.
        /// </summary>
        public void add_Startup(ApplicationEvents2_StartupEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_StartupDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a WindowActivate handler; each call costs one Advise on the shared connection
        /// point.
        /// </summary>
        public void add_WindowActivate(ApplicationEvents2_WindowActivateEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_WindowActivateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a WindowBeforeDoubleClick handler, stored in that delegate field of its own
        /// helper.
        /// </summary>
        public void add_WindowBeforeDoubleClick(ApplicationEvents2_WindowBeforeDoubleClickEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_WindowBeforeDoubleClickDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a WindowBeforeRightClick handler with its own cookie, so it can be unadvised
        /// without affecting others.
        /// </summary>
        public void add_WindowBeforeRightClick(ApplicationEvents2_WindowBeforeRightClickEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_WindowBeforeRightClickDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a WindowDeactivate handler; the helper joins the same list that every remove_
        /// method scans.
        /// </summary>
        public void add_WindowDeactivate(ApplicationEvents2_WindowDeactivateEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_WindowDeactivateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a WindowSelectionChange handler, the last of the subscription methods; its
        /// helper follows the same Advise-then-list order.
        /// </summary>
        public void add_WindowSelectionChange(ApplicationEvents2_WindowSelectionChangeEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ApplicationEvents2_SinkHelper helper = new ApplicationEvents2_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_WindowSelectionChangeDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs this class's Finalize cleanup directly, then tells the garbage collector not to run
        /// it again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Without this call the finalizer would run a second time later, after cleanup has
            // already happened through Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only from add_ methods while the lock is held and the connection point is null.
        /// It pairs a connection-point lookup with a new empty helper list, so both become non-null
        /// together.
        /// </summary>
        private void Init()
        {
            System.Guid guid;
            System.Runtime.InteropServices.UCOMIConnectionPoint ppCP = null;
            // Interface identifier of the event interface whose connection point is requested; it
            // is passed by ref to FindConnectionPoint.
            guid = new System.Guid(new byte[] { 
                0xfe, 9, 2, 0, 0, 0, 0, 0, 0xc0, 0, 0, 0, 0, 0, 0, 0x46
             });
            // Asks the container for the connection point of that interface; the result is stored
            // only if this call returns normally.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A fresh list replaces any earlier one; by the time Init runs again, remove_ has
            // already set the old list to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Unsubscribes the first helper whose DocumentBeforeClose delegate equals the argument.
        /// Delegate equality compares target and method, so a handler that was never added, or was
        /// already removed, finds no match and nothing changes.
        /// </summary>
        public void remove_DocumentBeforeClose(ApplicationEvents2_DocumentBeforeCloseEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // Null means nothing is subscribed, either before any add_ or after the last
                // remove_; the finally block still releases the lock on this early return.
                if (this.m_aEventSinkHelpers == null)
                    return;
                // The count is taken once before the loop. After a RemoveAt the loop breaks at
                // once, so the stale value is never used for indexing.
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                // An empty list can only occur if a helper was never added after Init; the
                // do-while needs this guard because its body runs before its test.
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers for other events have no delegate stored in this field by the
                        // add_ methods, so the null check skips them before Equals is called.
                        if ((helper.m_DocumentBeforeCloseDelegate != null) && helper.m_DocumentBeforeCloseDelegate.Equals(eventHandler))
                        {
                            // The entry is removed before Unadvise, so if Unadvise throws, the
                            // helper is already out of the list while its cookie was not released.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie saved when this helper was advised, which ends only
                            // this one subscription on the shared connection point.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Compares the count from before removal. For example, with 3 helpers
                            // and a match at index 0, count is 3, two helpers remain and the
                            // connection point stays. With 1 helper, count is 1, the list is now
                            // empty, and the connection point is released.
                            if (count <= 1)
                            {
                                // Releases the runtime's reference to the connection point once no
                                // subscriptions remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one subscription is removed per call. A handler added twice
                            // needs two remove calls, and each call removes the earliest matching
                            // entry.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DocumentBeforePrint subscription; when it is the sole remaining helper, the
        /// connection point is released and both fields return to null.
        /// </summary>
        public void remove_DocumentBeforePrint(ApplicationEvents2_DocumentBeforePrintEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_DocumentBeforePrintDelegate != null) && helper.m_DocumentBeforePrintDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest DocumentBeforeSave subscription whose delegate is equal; other
        /// events' helpers are passed over by the null check.
        /// </summary>
        public void remove_DocumentBeforeSave(ApplicationEvents2_DocumentBeforeSaveEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_DocumentBeforeSaveDelegate != null) && helper.m_DocumentBeforeSaveDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DocumentChange subscription. For example, if the list holds a Quit helper
        /// and then a DocumentChange helper, index 0 is skipped, index 1 matches, and since count
        /// was 2 the connection point is kept.
        /// </summary>
        public void remove_DocumentChange(ApplicationEvents2_DocumentChangeEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_DocumentChangeDelegate != null) && helper.m_DocumentChangeDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DocumentOpen subscription; after the last helper of any event is removed,
        /// the next add_ of any kind calls Init again.
        /// </summary>
        public void remove_DocumentOpen(ApplicationEvents2_DocumentOpenEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_DocumentOpenDelegate != null) && helper.m_DocumentOpenDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one NewDocument subscription by its stored cookie; handlers with no equal
        /// delegate in the list leave state untouched.
        /// </summary>
        public void remove_NewDocument(ApplicationEvents2_NewDocumentEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_NewDocumentDelegate != null) && helper.m_NewDocumentDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Quit subscription, following the same remove-then-Unadvise order and
        /// last-entry release as the other remove_ methods.
        /// </summary>
        public void remove_Quit(ApplicationEvents2_QuitEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_QuitDelegate != null) && helper.m_QuitDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Startup subscription; the lock keeps the scan and the RemoveAt consistent
        /// with concurrent add_ calls.
        /// </summary>
        public void remove_Startup(ApplicationEvents2_StartupEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_StartupDelegate != null) && helper.m_StartupDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one WindowActivate subscription; only its own cookie is unadvised, and the
        /// helpers for other events keep their cookies.
        /// </summary>
        public void remove_WindowActivate(ApplicationEvents2_WindowActivateEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_WindowActivateDelegate != null) && helper.m_WindowActivateDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one WindowBeforeDoubleClick subscription, matching on that delegate field only.
        /// </summary>
        public void remove_WindowBeforeDoubleClick(ApplicationEvents2_WindowBeforeDoubleClickEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_WindowBeforeDoubleClickDelegate != null) && helper.m_WindowBeforeDoubleClickDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one WindowBeforeRightClick subscription; count is still the pre-removal size
        /// when the release decision is made.
        /// </summary>
        public void remove_WindowBeforeRightClick(ApplicationEvents2_WindowBeforeRightClickEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_WindowBeforeRightClickDelegate != null) && helper.m_WindowBeforeRightClickDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one WindowDeactivate subscription; an empty provider returns at once from the
        /// null-list check.
        /// </summary>
        public void remove_WindowDeactivate(ApplicationEvents2_WindowDeactivateEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_WindowDeactivateDelegate != null) && helper.m_WindowDeactivateDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one WindowSelectionChange subscription, and it releases the connection point as
        /// well when this helper was the only one left.
        /// </summary>
        public void remove_WindowSelectionChange(ApplicationEvents2_WindowSelectionChangeEventHandler eventHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        ApplicationEvents2_SinkHelper helper = (ApplicationEvents2_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_WindowSelectionChangeDelegate != null) && helper.m_WindowSelectionChangeDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
