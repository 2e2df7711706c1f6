/*
 * Bridges events from a COM object to .NET delegates using the COM connection-point protocol. The
 * constructor stores the object as a connection point container. The first add_ call runs Init,
 * which looks up one connection point by a fixed interface GUID and starts an empty list of sink
 * helpers. Each add_ method creates its own helper, registers it with Advise, records the returned
 * cookie and one delegate, and appends the helper to the shared list. Each remove_ method finds
 * the first helper whose delegate of its kind equals the handler, unadvises it and drops it;
 * removing the last helper of any kind releases the connection point, and the next add_ runs Init
 * again. All add_ and remove_ methods lock on the provider instance.
 */
namespace zendeLio
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _IrenraTecComEvents_EventProvider : _IrenraTecComEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor from the object passed in. Init reads it each time the
        /// connection point has to be found again, so it stays in use after the connection point
        /// itself has been released.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per live subscription, for all event kinds together, in the order
        /// they were added. It is null until the first add_ and again after the last helper is
        /// removed, and Init replaces it with a fresh empty list each time it runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before first use and after the last subscription is removed. Each add_ method tests
        /// it for null to decide whether Init must run, and each remove_ method calls Unadvise on
        /// it.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ methods, inside their lock and only while the connection point is
        /// null. It asks the container for the connection point of one event interface, identified
        /// by the GUID built below, and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            System.Guid eventsGuid;
            // System.Guid(byte[]) needs exactly 16 bytes. The fixed values below fill all of them
            // and form the interface ID passed to FindConnectionPoint.
            byte[] guidBytes = new byte[16];
            guidBytes[0] = 81;
            guidBytes[1] = 87;
            guidBytes[2] = 187;
            guidBytes[3] = 51;
            guidBytes[4] = 177;
            guidBytes[5] = 166;
            guidBytes[6] = 137;
            guidBytes[7] = 78;
            guidBytes[8] = 188;
            guidBytes[9] = 213;
            guidBytes[10] = 115;
            guidBytes[11] = 136;
            guidBytes[12] = 65;
            guidBytes[13] = 96;
            guidBytes[14] = 38;
            guidBytes[15] = 193;
            eventsGuid = new System.Guid(guidBytes);
            // FindConnectionPoint takes the GUID by ref and returns the matching connection point
            // through pCP, and the result is stored as it is returned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created here rather than in the constructor, so on the shown paths it is
            // built together with the connection point and rebuilt after a remove_ has cleared
            // both.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes one delegate to the FileTransferData event. Each call makes a separate COM
        /// subscription with its own cookie, even when the same handler is added again. A handler
        /// added twice therefore needs two remove_FileTransferData calls to be fully removed.
        /// </summary>
        public void add_FileTransferData(_IrenraTecComEvents_FileTransferDataEventHandler handler)
        {
            // Locks on this provider. Every add_ and remove_ method takes the same lock, so Init,
            // Advise, Unadvise and list changes never interleave, even across different event
            // kinds.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Starts lazily: the connection point is found on the first subscription, and
                // found again after a remove_ method has released it.
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                // Advise registers the helper as a sink with the COM source and returns a cookie.
                // If Advise throws, nothing has been stored on the helper and the list is left
                // unchanged.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                // The cookie is kept on the helper because Unadvise in remove_FileTransferData
                // needs exactly this value to end this one subscription.
                sinkHelper.m_dwCookie = pdw;
                // This method sets only this delegate field. remove_FileTransferData finds helpers
                // by this field, so helpers made by the other add_ methods do not match there.
                sinkHelper.m_FileTransferDataDelegate = handler;
                // Appended last, after Advise has succeeded, so an entry added here always carries
                // a cookie from a completed Advise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Released in finally, so an exception from Init or Advise does not leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper, in list order, whose FileTransferData delegate equals the
        /// handler; later matches stay subscribed. Delegate equality compares target and method, so
        /// a newly built delegate for the same method and target matches one added earlier. A
        /// handler that was never added, or null, changes nothing.
        /// </summary>
        public void remove_FileTransferData(_IrenraTecComEvents_FileTransferDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                // Size snapshot taken before any removal, 0 when there is no list (never bound or
                // torn down); both the loop bound and the teardown test use it.
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                // With count 0 the do-while body would read index 0 of an empty or null list, so
                // this guard skips the loop entirely.
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        // The list is private and filled only by the add_ methods with new
                        // helpers, so this cast matches every entry.
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers created by other add_ methods have nothing in this field and are
                        // skipped by the null test before Equals is called on the stored delegate.
                        if (((sinkHelper.m_FileTransferDataDelegate != null)
                                    && sinkHelper.m_FileTransferDataDelegate.Equals(handler)))
                        {
                            // Once a match is removed, the loop always leaves through one of the
                            // two breaks below, so the shift of later entries after RemoveAt never
                            // affects the scan.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so count > 1 means other helpers
                            // of any event kind are still listed and the connection point must
                            // stay. Example: with a Progress helper and this FileTransferData
                            // helper, count is 2, so only this one is unadvised and the loop
                            // exits.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when count was 1, so the list is now empty. The
                            // connection point is released and both fields are reset, and the next
                            // add_ of any kind runs Init again to fetch it anew.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Clearing the list as well keeps the two fields in step: a later
                            // remove_ sees count 0, and a later add_ rebuilds the list in Init.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // No match at this index. With count 3 and no match, the loop tests
                        // indexes 0, 1 and 2 and ends with nothing changed.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same subscription path as add_FileTransferData but fills the
        /// CryptoInformation delegate field of a new helper. If the connection point is already
        /// held, Init is skipped and the new helper joins the existing list at an index equal to
        /// the number of helpers already present.
        /// </summary>
        public void add_CryptoInformation(_IrenraTecComEvents_CryptoInformationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                // If the COM source rejects the sink, Advise throws and the helper is dropped
                // before it is listed, while the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_CryptoInformationDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches the shared list for a helper whose CryptoInformation delegate equals the
        /// handler. Example: with list [Progress h1, CryptoInformation h2, CryptoInformation h2],
        /// count is 3 and index 0 is skipped. Index 1 matches and is removed and unadvised, and
        /// since 3 &gt; 1 the loop stops, leaving the second h2 subscribed.
        /// </summary>
        public void remove_CryptoInformation(_IrenraTecComEvents_CryptoInformationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CryptoInformationDelegate != null)
                                    && sinkHelper.m_CryptoInformationDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Teardown waits for the last helper overall. Removing the only
                            // CryptoInformation helper while helpers of other kinds remain keeps
                            // the connection point.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ListDirData handler. Its helper is separate from the helpers created by
        /// add_ListDir, because each kind has its own delegate field and its own remove_ method.
        /// </summary>
        public void add_ListDirData(_IrenraTecComEvents_ListDirDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                // This 0 is never read, because Advise sets pdw through its out parameter before
                // pdw is copied to the helper.
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ListDirDataDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one ListDirData subscription per call. If nothing has been added yet, or
        /// everything was torn down, the method returns without touching the null connection point.
        /// </summary>
        public void remove_ListDirData(_IrenraTecComEvents_ListDirDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ListDirDataDelegate != null)
                                    && sinkHelper.m_ListDirDataDelegate.Equals(handler)))
                        {
                            // index is now the first position whose ListDirData delegate equals
                            // the handler; all earlier positions held other kinds or other
                            // handlers.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TransferComplete handler through a new sink helper and COM cookie. Two
        /// calls with delegates for the same method and target produce two helpers and two separate
        /// Advise registrations.
        /// </summary>
        public void add_TransferComplete(_IrenraTecComEvents_TransferCompleteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_TransferCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one TransferComplete handler. Example: with list [TransferComplete h],
        /// count is 1 and index 0 matches. The helper is removed and unadvised, count &gt; 1 is
        /// false, so the connection point is released and both fields become null.
        /// </summary>
        public void remove_TransferComplete(_IrenraTecComEvents_TransferCompleteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_TransferCompleteDelegate != null)
                                    && sinkHelper.m_TransferCompleteDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // After this assignment the null connection point is the signal that
                            // the add_ methods test to decide whether to run Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Site handler. The helper receives the cookie and then the Site delegate,
        /// both after Advise has returned.
        /// </summary>
        public void add_Site(_IrenraTecComEvents_SiteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_SiteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Walks the list from index 0 up to the snapshot count and stops at the first helper whose
        /// Site delegate equals the handler. Delegates of other event types are kept in other
        /// fields, so only helpers made by add_Site can match here.
        /// </summary>
        public void remove_Site(_IrenraTecComEvents_SiteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check comes first because Equals is called on the stored
                        // delegate, not on the handler argument.
                        if (((sinkHelper.m_SiteDelegate != null)
                                    && sinkHelper.m_SiteDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Progress64 handler. It is independent of add_Progress, because the two
        /// events use different handler types and delegate fields, so adding one does not subscribe
        /// the other.
        /// </summary>
        public void add_Progress64(_IrenraTecComEvents_Progress64EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_Progress64Delegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first Progress64 subscription equal to the handler. Example: with list
        /// [Progress64 a, Progress64 b] and a call to remove_Progress64(b), count is 2 and index 0
        /// does not equal b. Index 1 does, so it is removed and unadvised, and since 2 &gt; 1 the
        /// connection point stays for a.
        /// </summary>
        public void remove_Progress64(_IrenraTecComEvents_Progress64EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_Progress64Delegate != null)
                                    && sinkHelper.m_Progress64Delegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // ReleaseComObject lowers the runtime callable wrapper's reference
                            // count on the connection point. The field is cleared on the next
                            // line, so this provider does not use the released wrapper again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Progress handler by creating, advising and listing a new sink helper under
        /// the provider lock.
        /// </summary>
        public void add_Progress(_IrenraTecComEvents_ProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                // Advise runs on the connection point held in the field, which after Init is the
                // one found for the GUID built there.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one Progress handler. If no helper holds an equal Progress delegate, the
        /// loop runs through all count entries and the method returns with the list and connection
        /// point unchanged.
        /// </summary>
        public void remove_Progress(_IrenraTecComEvents_ProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ProgressDelegate != null)
                                    && sinkHelper.m_ProgressDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The test uses the size before removal. For count 2, one helper is
                            // left after RemoveAt and nothing is released.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ChangeDir handler. Because the list is shared, a ChangeDir subscription
        /// made after subscriptions of other kinds just extends that list, and Init is not called
        /// while the connection point is held.
        /// </summary>
        public void add_ChangeDir(_IrenraTecComEvents_ChangeDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ChangeDirDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks up the ChangeDir helper for the handler and unadvises it with the cookie stored
        /// when it was added.
        /// </summary>
        public void remove_ChangeDir(_IrenraTecComEvents_ChangeDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ChangeDirDelegate != null)
                                    && sinkHelper.m_ChangeDirDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise receives the cookie saved by add_ChangeDir, which
                            // identifies this sink among the several sinks advised on the same
                            // connection point.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Connected handler. If this is the first subscription on the provider it
        /// also triggers Init, so the connection point lookup happens during this call and any
        /// exception from it comes out of this method.
        /// </summary>
        public void add_Connected(_IrenraTecComEvents_ConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a Connected handler. Example: after a single add_Connected(h),
        /// remove_Connected(h) empties the list and releases the connection point. A later
        /// add_Connected(h) then calls Init and receives a new cookie.
        /// </summary>
        public void remove_Connected(_IrenraTecComEvents_ConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ConnectedDelegate != null)
                                    && sinkHelper.m_ConnectedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Response handler. The helper stores it in its Response delegate field,
        /// which is the field remove_Response compares against.
        /// </summary>
        public void add_Response(_IrenraTecComEvents_ResponseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ResponseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Response subscription. The do-while loop behind the 0 &lt; count guard
        /// visits indexes 0 to count - 1, the same as a while loop would.
        /// </summary>
        public void remove_Response(_IrenraTecComEvents_ResponseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ResponseDelegate != null)
                                    && sinkHelper.m_ResponseDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Command handler with its own Advise call. It can therefore be removed
        /// without affecting Response or other subscriptions that share the connection point.
        /// </summary>
        public void add_Command(_IrenraTecComEvents_CommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_CommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds and unadvises the first helper whose Command delegate equals the handler. Example:
        /// with list [Command a, Response r, Command a], count is 3 and index 0 matches. It is
        /// removed and the loop breaks, so [Response r, Command a] remain and the connection point
        /// is kept.
        /// </summary>
        public void remove_Command(_IrenraTecComEvents_CommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CommandDelegate != null)
                                    && sinkHelper.m_CommandDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Rename handler and lists its helper under the provider lock.
        /// </summary>
        public void add_Rename(_IrenraTecComEvents_RenameEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_RenameDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Rename subscription. Because the loop is indexed rather than a foreach,
        /// removing inside it is allowed, and the break right after RemoveAt stops index from
        /// reaching past the shortened list.
        /// </summary>
        public void remove_Rename(_IrenraTecComEvents_RenameEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_RenameDelegate != null)
                                    && sinkHelper.m_RenameDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MakeDir handler. The handler is stored on the helper only after Advise has
        /// returned a cookie.
        /// </summary>
        public void add_MakeDir(_IrenraTecComEvents_MakeDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_MakeDirDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one MakeDir handler. Before the first add_ of any kind, or after the last
        /// helper has been removed, the method does nothing.
        /// </summary>
        public void remove_MakeDir(_IrenraTecComEvents_MakeDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_MakeDirDelegate != null)
                                    && sinkHelper.m_MakeDirDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DeleteFile handler. The lock also covers Init, so two threads adding their
        /// first handlers at once cannot both look up and store a connection point.
        /// </summary>
        public void add_DeleteFile(_IrenraTecComEvents_DeleteFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_DeleteFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DeleteFile subscription. Example: with list [DeleteFile d] and
        /// remove_DeleteFile called with a different delegate, count is 1 and index 0 does not
        /// match. index becomes 1 and the loop ends, so d stays subscribed and the connection point
        /// is held.
        /// </summary>
        public void remove_DeleteFile(_IrenraTecComEvents_DeleteFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_DeleteFileDelegate != null)
                                    && sinkHelper.m_DeleteFileDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a RemoveDir handler with a new helper, cookie and list entry.
        /// </summary>
        public void add_RemoveDir(_IrenraTecComEvents_RemoveDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_RemoveDirDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first RemoveDir subscription equal to the handler, then releases the
        /// connection point if that subscription was the last one of any kind.
        /// </summary>
        public void remove_RemoveDir(_IrenraTecComEvents_RemoveDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_RemoveDirDelegate != null)
                                    && sinkHelper.m_RemoveDirDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an UploadFile handler. Each helper carries its own cookie, so UploadFile
        /// helpers can be unadvised one at a time in any order.
        /// </summary>
        public void add_UploadFile(_IrenraTecComEvents_UploadFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_UploadFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one UploadFile handler. Example: with list [UploadFile u1, UploadFile u2],
        /// remove_UploadFile(u2) sees count 2 and keeps the connection point. A following
        /// remove_UploadFile(u1) sees count 1 and releases it.
        /// </summary>
        public void remove_UploadFile(_IrenraTecComEvents_UploadFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_UploadFileDelegate != null)
                                    && sinkHelper.m_UploadFileDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DownloadFile handler using the same create, Advise, record-cookie and
        /// append sequence as the other add_ methods.
        /// </summary>
        public void add_DownloadFile(_IrenraTecComEvents_DownloadFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_DownloadFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DownloadFile subscription. The matched helper's cookie goes to Unadvise
        /// before any release, so the source drops the sink while the connection point is still
        /// held.
        /// </summary>
        public void remove_DownloadFile(_IrenraTecComEvents_DownloadFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_DownloadFileDelegate != null)
                                    && sinkHelper.m_DownloadFileDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ListDir handler. Its helpers differ from ListDirData helpers only in which
        /// delegate field this add_ method fills in.
        /// </summary>
        public void add_ListDir(_IrenraTecComEvents_ListDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ListDirDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ListDir subscription. Helpers made by add_ListDirData never get a ListDir
        /// delegate, so they are passed over here.
        /// </summary>
        public void remove_ListDir(_IrenraTecComEvents_ListDirEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ListDirDelegate != null)
                                    && sinkHelper.m_ListDirDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a StateChanged handler. If Init runs here it replaces the helper list with an
        /// empty one; on the shown paths both fields are set together by Init and cleared together
        /// by the remove_ methods, so the list is null at that point too.
        /// </summary>
        public void add_StateChanged(_IrenraTecComEvents_StateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_StateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one StateChanged handler. The same handler added several times needs one
        /// remove_StateChanged call per addition, since each call stops after its first match.
        /// </summary>
        public void remove_StateChanged(_IrenraTecComEvents_StateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_StateChangedDelegate != null)
                                    && sinkHelper.m_StateChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Disconnected handler in a new helper with its own cookie.
        /// </summary>
        public void add_Disconnected(_IrenraTecComEvents_DisconnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_DisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Disconnected subscription. Example: with list [StateChanged s, Disconnected
        /// d], remove_Disconnected(d) sees count 2 and finds no Disconnected delegate at index 0.
        /// Index 1 matches, so it is removed and unadvised, and s keeps the connection point alive.
        /// </summary>
        public void remove_Disconnected(_IrenraTecComEvents_DisconnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_DisconnectedDelegate != null)
                                    && sinkHelper.m_DisconnectedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a LoginCertificate handler. The lock is taken on the provider object itself,
        /// so any other code that locks this instance also waits on these methods.
        /// </summary>
        public void add_LoginCertificate(_IrenraTecComEvents_LoginCertificateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_LoginCertificateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one LoginCertificate handler, found by delegate equality and ended with the
        /// cookie stored at add time.
        /// </summary>
        public void remove_LoginCertificate(_IrenraTecComEvents_LoginCertificateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_LoginCertificateDelegate != null)
                                    && sinkHelper.m_LoginCertificateDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a LoginPassword handler in the same order as the other add_ methods: lazy
        /// start, Advise, then listing.
        /// </summary>
        public void add_LoginPassword(_IrenraTecComEvents_LoginPasswordEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_LoginPasswordDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one LoginPassword subscription. With count 1 and a match, it is the last
        /// subscription of any kind and triggers the full release.
        /// </summary>
        public void remove_LoginPassword(_IrenraTecComEvents_LoginPasswordEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_LoginPasswordDelegate != null)
                                    && sinkHelper.m_LoginPasswordDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Connecting handler. Apart from the delegate field and handler type, it runs
        /// the same sequence as add_Connected.
        /// </summary>
        public void add_Connecting(_IrenraTecComEvents_ConnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _IrenraTecComEvents_SinkHelper sinkHelper;
                sinkHelper = new _IrenraTecComEvents_SinkHelper();
                int pdw;
                pdw = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdw);
                sinkHelper.m_dwCookie = pdw;
                sinkHelper.m_ConnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Connecting subscription. Like the other remove_ methods, it releases the
        /// lock on every path, including when Unadvise or ReleaseComObject throws.
        /// </summary>
        public void remove_Connecting(_IrenraTecComEvents_ConnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IrenraTecComEvents_SinkHelper sinkHelper;
                        sinkHelper = ((_IrenraTecComEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ConnectingDelegate != null)
                                    && sinkHelper.m_ConnectingDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only keeps the COM object for later use. No connection point is found and no list is
        /// built until the first add_ call.
        /// </summary>
        public _IrenraTecComEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException here, at construction, if the object does not
            // expose the connection point container interface.
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the Finalize cleanup directly, at the time of the Dispose call, and tells the GC
        /// that this object needs no finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
