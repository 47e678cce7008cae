/*
 * Connects .NET event subscriptions to a COM connection point on the object passed to the
 * constructor. Each add_ method creates a DocumentEvents2_SinkHelper, advises it on the connection
 * point and stores the delegate plus its cookie in the helper list. Each remove_ method finds the
 * first helper holding an equal delegate for that event, unadvises it and drops it. The connection
 * point is looked up lazily by Init on the first add and released when the last helper is removed.
 * Every add and remove locks on the instance, because all of them share the helper list and the
 * connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace Microsoft.Office.Interop.Word
{
    internal sealed partial class DocumentEvents2_EventProvider : 
                         DocumentEvents2_Event ,
                         IDisposable
    {
        /// <summary>
        /// Set only by the constructor and never cleared, because Init queries it again each time
        /// the connection point has been released and a later add needs it back.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Gets one DocumentEvents2_SinkHelper per successful add, in subscription order; each
        /// helper has its own cookie and has only the one delegate field set by the add method that
        /// created it. It is null before the first add and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
	   /// <summary>
	   /// Null until the first add and again after the last matching remove; Init assigns it
	   /// together with a new helper list, and the remove methods clear both together.
	   /// </summary>
	   private UCOMIConnectionPoint m_ConnectionPoint;

	   /// <summary>
	   /// Called under the instance lock by an add method whenever m_ConnectionPoint is null. It
	   /// asks the container for the connection point of the event interface identified below and
	   /// starts an empty helper list for the calling add method to append to.
	   /// </summary>
	   private void Init()
	   {
          // Receives FindConnectionPoint's out result; the field is assigned only after the call
          // returns, so a failing lookup leaves m_ConnectionPoint null and the next add runs Init
          // again.
          UCOMIConnectionPoint tempConnectionPoint = null;
          // The 16 bytes form the interface ID whose connection point is requested;
          // FindConnectionPoint takes it by ref as its COM signature declares.
          Guid tempGuid = new Guid(new Byte[] { 0x02, 0x0A, 0x02, 0x00, 0x00, 0x00, 0x00,
                                 0x00, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00,
                                 0x00, 0x46 });

         // A failing HRESULT from this interop call surfaces as an exception, so neither field
         // below is assigned and the add method's finally still releases the lock.
         m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
          m_ConnectionPoint = tempConnectionPoint;
          // A new list is made each time the connection point is reacquired, so helpers from an
          // earlier, released connection are never mixed in.
          m_aEventSinkHelpers = new ArrayList();
	   }

	   
	   // BuildingBlockInsert
	   public void add_BuildingBlockInsert(DocumentEvents2_BuildingBlockInsertEventHandler eventSink)
	   {
        // Locks on the provider object itself, the same monitor every add and remove method takes,
        // so the lazy Init, the Advise and the list append happen as one step relative to other
        // subscriptions. Enter sits outside the try so the finally only exits a monitor that was
        // entered.
        Monitor.Enter(this);
		try
		{
            // True on the first subscription and on the first one after the last helper was
            // removed; the connection point and the list must exist before Advise and Add below.
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          // Advise overwrites this through its out parameter; the value identifies this one
          // connection.
          int cookie = 0;

          // Each subscription gets its own helper and its own COM connection. Adding the same
          // delegate twice therefore creates two connections with two cookies, and one remove call
          // takes away only one of them.
          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          // The cookie is kept on the helper because the matching remove method passes it to
          // Unadvise to disconnect exactly this helper.
          newSinkHelper.m_dwCookie = cookie;
          // Only this delegate field is set on the helper; remove_BuildingBlockInsert searches the
          // list by this field alone.
          newSinkHelper.m_BuildingBlockInsertDelegate =
                                        eventSink;

          // Appended only after Advise returned, so if Advise throws, no helper without a
          // connection is left in the list.
          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			// Runs even when Init or Advise throws, so a failed subscription never leaves the
			// instance locked for later add or remove calls.
			Monitor.Exit(this);
		}	
	   }

       /// <summary>
       /// Removes at most one subscription: the first helper in list order whose
       /// BuildingBlockInsert delegate equals eventSink. A delegate that was never added, or was
       /// added only to another event, matches nothing, and the call then changes nothing.
       /// </summary>
       public void remove_BuildingBlockInsert(DocumentEvents2_BuildingBlockInsertEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            // Null when nothing was ever added or after the last helper was removed; the early
            // return makes such a remove a no-op instead of a null dereference.
            if (m_aEventSinkHelpers == null)
                return;
            // Read before RemoveAt, so it counts the helper about to be removed as well. For
            // example, with three helpers count is 3, removal leaves two, and the connection point
            // stays; with one helper count is 1 and it is released.
            int count = m_aEventSinkHelpers.Count;
            // The loop breaks right after RemoveAt, so the shifted indices and the now stale count
            // are never used for another pass.
            for (int index = 0; index < count; index++)
            {
			 // The cast holds because the add methods put only DocumentEvents2_SinkHelper
			 // instances into this list.
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                // The null check skips helpers made by other add methods, whose field for this
                // event is unset. Delegate Equals matches on the same target and method, so a new
                // delegate built from the same method and object also matches.
                if ((sinkHelper.m_BuildingBlockInsertDelegate != null) && (sinkHelper.m_BuildingBlockInsertDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    // Disconnects this helper's COM connection with the cookie stored when it was
                    // advised; other helpers keep their connections.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // The helper just removed was the last one. The connection point wrapper is
                    // released and both fields are nulled, so the next add of any event runs Init
                    // again and queries the container anew.
                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			// Releases the lock on every path, including the early return and a throwing Unadvise.
			Monitor.Exit(this);
		}	
	   
	   }

	   // ContentControlBeforeContentUpdate
	   public void add_ContentControlBeforeContentUpdate(DocumentEvents2_ContentControlBeforeContentUpdateEventHandler eventSink)
	   {
        // Follows the same lock, lazy Init, Advise and append order as the other add methods; the
        // lock stops two first subscriptions on different threads from each running Init.
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          // The helper is advised before its delegate is assigned and before it is listed. All
          // three steps finish before the lock is released.
          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_ContentControlBeforeContentUpdateDelegate =
                                        eventSink;

          // The list keeps only this helper's reference; the delegate lives on the helper, not in
          // the list.
          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       /// <summary>
       /// If one delegate was added twice, it takes two calls to remove both: each call unadvises
       /// only the first matching helper, and list order follows add order.
       /// </summary>
       public void remove_ContentControlBeforeContentUpdate(DocumentEvents2_ContentControlBeforeContentUpdateEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            // Example: one ContentControlBeforeContentUpdate helper and two helpers for other
            // events give count 3. Removing it keeps the connection point, because helpers for
            // other events still use it.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_ContentControlBeforeContentUpdateDelegate != null) && (sinkHelper.m_ContentControlBeforeContentUpdateDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   // ContentControlBeforeStoreUpdate
	   public void add_ContentControlBeforeStoreUpdate(DocumentEvents2_ContentControlBeforeStoreUpdateEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          // The initial 0 is never read: Advise replaces it through the out parameter before it is
          // stored.
          int cookie = 0;

          // The helper object itself is handed to COM as the event sink; the connection point
          // calls into it while it stays advised.
          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_ContentControlBeforeStoreUpdateDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       /// <summary>
       /// Example: a single helper in the list, for this event, gives count 1. After it is
       /// unadvised the connection point is released and both fields become null, so a second
       /// identical call returns at the null check.
       /// </summary>
       public void remove_ContentControlBeforeStoreUpdate(DocumentEvents2_ContentControlBeforeStoreUpdateEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            // Checking the list alone is enough, because the remove methods null the list and the
            // connection point together.
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_ContentControlBeforeStoreUpdateDelegate != null) && (sinkHelper.m_ContentControlBeforeStoreUpdateDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   // ContentControlOnEnter
	   public void add_ContentControlOnEnter(DocumentEvents2_ContentControlOnEnterEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                // Reached when m_ConnectionPoint is null. Init sets both the connection point and
                // a fresh list, so the Advise and Add that follow never see null.
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          // If Advise throws, Init's connection point and list stay in place even when the list is
          // empty, and a later add reuses them without calling Init.
          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_ContentControlOnEnterDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_ContentControlOnEnter(DocumentEvents2_ContentControlOnEnterEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 // Helpers are scanned from index 0, so when duplicates exist the oldest matching
			 // subscription is removed first.
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_ContentControlOnEnterDelegate != null) && (sinkHelper.m_ContentControlOnEnterDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   // ContentControlOnExit
	   public void add_ContentControlOnExit(DocumentEvents2_ContentControlOnExitEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_ContentControlOnExitDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			// The monitor is exited in the finally, so an exception from Advise reaches the caller
			// only after the lock is released.
			Monitor.Exit(this);
		}	
	   }

       public void remove_ContentControlOnExit(DocumentEvents2_ContentControlOnExitEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_ContentControlOnExitDelegate != null) && (sinkHelper.m_ContentControlOnExitDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    // The helper has already left the list when Unadvise runs. The
                    // connection-point release below is reached only when Unadvise returns
                    // normally.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // ContentControlBeforeDelete
	   public void add_ContentControlBeforeDelete(DocumentEvents2_ContentControlBeforeDeleteEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            // The connection point may have been released by any event's remove, not only this
            // one's, so every add method repeats this check.
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_ContentControlBeforeDeleteDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_ContentControlBeforeDelete(DocumentEvents2_ContentControlBeforeDeleteEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_ContentControlBeforeDeleteDelegate != null) && (sinkHelper.m_ContentControlBeforeDeleteDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // The comparison uses count, the size before removal, not the list's current
                    // Count; count <= 1 means the list is now empty.
                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // ContentControlAfterAdd
	   public void add_ContentControlAfterAdd(DocumentEvents2_ContentControlAfterAddEventHandler eventSink)
	   {
        // The instance lock is reentrant for the same thread, but these methods do not call each
        // other while holding it.
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          // The remove_ContentControlAfterAdd method matches helpers on this field only.
          newSinkHelper.m_ContentControlAfterAddDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_ContentControlAfterAdd(DocumentEvents2_ContentControlAfterAddEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            // A remove before any add, or after everything was removed, returns here without
            // touching the connection point.
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_ContentControlAfterAddDelegate != null) && (sinkHelper.m_ContentControlAfterAddDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // XMLBeforeDelete
	   public void add_XMLBeforeDelete(DocumentEvents2_XMLBeforeDeleteEventHandler eventSink)
	   {
        // Lazy setup means no COM connection exists until a handler is added for one of the
        // events.
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_XMLBeforeDeleteDelegate =
                                        eventSink;

          // Subscription order in the list decides which helper a later remove finds first when
          // delegates repeat.
          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_XMLBeforeDelete(DocumentEvents2_XMLBeforeDeleteEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                // A helper created for XMLAfterInsert or any other event has a null
                // m_XMLBeforeDeleteDelegate, so it can never be removed through this method.
                if ((sinkHelper.m_XMLBeforeDeleteDelegate != null) && (sinkHelper.m_XMLBeforeDeleteDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // XMLAfterInsert
	   public void add_XMLAfterInsert(DocumentEvents2_XMLAfterInsertEventHandler eventSink)
	   {
        // Each call adds one connection; there is no deduplication of delegates.
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_XMLAfterInsertDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_XMLAfterInsert(DocumentEvents2_XMLAfterInsertEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_XMLAfterInsertDelegate != null) && (sinkHelper.m_XMLAfterInsertDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // With count 2, removing this helper leaves one helper, and the connection
                    // point stays open for that remaining subscriber.
                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // Sync
	   public void add_Sync(DocumentEvents2_SyncEventHandler eventSink)
	   {
        // Uses the same instance monitor as every other add and remove, so subscribing to Sync and
        // unsubscribing from another event on separate threads run one after the other.
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_SyncDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_Sync(DocumentEvents2_SyncEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                // Delegate equality rather than reference identity lets a caller remove with a
                // delegate built again from the same method and target.
                if ((sinkHelper.m_SyncDelegate != null) && (sinkHelper.m_SyncDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // Close
	   public void add_Close(DocumentEvents2_CloseEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          // The cookie written here is the only handle this provider keeps for disconnecting the
          // Close subscription.
          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_CloseDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_Close(DocumentEvents2_CloseEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_CloseDelegate != null) && (sinkHelper.m_CloseDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // Releasing the wrapper here lowers its reference count, and the field is
                    // nulled right after so no further call uses it.
                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // Open
	   public void add_Open(DocumentEvents2_OpenEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          // A failure here propagates to the caller of add_Open after the lock is released, and no
          // helper is listed.
          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          newSinkHelper.m_OpenDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_Open(DocumentEvents2_OpenEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_OpenDelegate != null) && (sinkHelper.m_OpenDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // Once both fields are null, the next add of any event, not only Open, runs
                    // Init again.
                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	   
	   // New
	   public void add_New(DocumentEvents2_NewEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_ConnectionPoint == null)
            {
                Init();
            }

          // Create a sink helper.
          DocumentEvents2_SinkHelper newSinkHelper = 
                                 new DocumentEvents2_SinkHelper();
          int cookie = 0;

          m_ConnectionPoint.Advise(newSinkHelper, out cookie);
          newSinkHelper.m_dwCookie = cookie;
          // Only m_NewDelegate is set, so this helper can be removed only through remove_New.
          newSinkHelper.m_NewDelegate =
                                        eventSink;

          m_aEventSinkHelpers.Add(newSinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   }

       public void remove_New(DocumentEvents2_NewEventHandler eventSink)
	   {
        Monitor.Enter(this);
		try
		{
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
			 // The cast relies on the list holding only sink helpers, which every add method
			 // ensures.
			 DocumentEvents2_SinkHelper sinkHelper = (DocumentEvents2_SinkHelper)m_aEventSinkHelpers[index];
                if ((sinkHelper.m_NewDelegate != null) && (sinkHelper.m_NewDelegate.Equals(eventSink)))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (count <= 1)
                    {
                        // Release the connection point.
                        Marshal.ReleaseComObject((object)m_ConnectionPoint);

                        // Dereference the connection point.
                        m_ConnectionPoint = null;

                        // Dereference the array.
                        m_aEventSinkHelpers = null;
                    }

                    // Exit the for loop.
                    break;
                }
            }
		}
		finally
		{
			Monitor.Exit(this);
		}	
	   
	   }

	/// <summary>
	/// Only stores the container; no connection point is queried and no COM connection is made
	/// until the first add.
	/// </summary>
	public DocumentEvents2_EventProvider(Object container)
	{
    // The cast is done here, so an object that is not a connection-point container fails at
    // construction rather than at the first add.
    m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
	 }

  
    /// <summary>
    /// Runs the class's Finalize cleanup on the caller's thread, then suppresses finalization so
    /// the garbage collector does not run the same cleanup a second time.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  
  }
}
