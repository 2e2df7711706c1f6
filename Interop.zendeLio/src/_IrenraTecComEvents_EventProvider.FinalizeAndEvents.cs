/*
 * Connects the events of _IrenraTecComEvents_Event to a COM connection point. Each event's add and
 * remove accessor passes the delegate unchanged to the add_ or remove_ method of the same name,
 * and those methods work on the shared m_ConnectionPoint and m_aEventSinkHelpers fields. Finalize
 * then unadvises each sink helper's cookie and releases the connection point. After that, the
 * provider holds neither field.
 */
namespace zendeLio
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IrenraTecComEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper still in the list and releases the connection point, under
        /// the same lock as the add and remove methods. A provider that never bound has nothing to
        /// release. As a finalizer's cleanup it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            // Enter comes before the try, so the Exit in the finally runs only when the lock was
            // really taken; if Enter itself failed, there would be no lock to give back.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing was bound yet, or an earlier call already
                // released it, so a second Finalize returns without doing anything.
                if ((this.m_ConnectionPoint != null))
                {
                    // If Unadvise throws part way, the catch ends the method with the remaining
                    // helpers still advised and both fields still set.
                    foreach (_IrenraTecComEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        // Each helper carries the cookie its Advise returned; with the stub
                        // connection point, this removes exactly that sink from Sinks.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Both fields are cleared before the release, with the connection point kept
                    // in a local. Even if ReleaseComObject throws, the provider is left holding
                    // neither the released object nor the list of helpers advised on it.
                    UCOMIConnectionPoint connectionPoint = this.m_ConnectionPoint;
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each of the twenty-three events here is implemented explicitly, so handlers reach it
        /// only through a _IrenraTecComEvents_Event reference, as the tests and the example do. The
        /// accessor keeps no delegate itself.
        /// </summary>
        event _IrenraTecComEvents_ConnectingEventHandler _IrenraTecComEvents_Event.Connecting
        {
            add { add_Connecting(value); }
            remove { remove_Connecting(value); }
        }

        /// <summary>
        /// A LoginPassword handler answers through its ref FtpActions argument. The raiser reads
        /// the value after every sink has run, and the stub calls sinks in ascending cookie order,
        /// so with several handlers the last one added decides.
        /// </summary>
        event _IrenraTecComEvents_LoginPasswordEventHandler _IrenraTecComEvents_Event.LoginPassword
        {
            add { add_LoginPassword(value); }
            remove { remove_LoginPassword(value); }
        }

        event _IrenraTecComEvents_LoginCertificateEventHandler _IrenraTecComEvents_Event.LoginCertificate
        {
            add { add_LoginCertificate(value); }
            remove { remove_LoginCertificate(value); }
        }

        event _IrenraTecComEvents_DisconnectedEventHandler _IrenraTecComEvents_Event.Disconnected
        {
            add { add_Disconnected(value); }
            remove { remove_Disconnected(value); }
        }

        event _IrenraTecComEvents_StateChangedEventHandler _IrenraTecComEvents_Event.StateChanged
        {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }

        event _IrenraTecComEvents_ListDirEventHandler _IrenraTecComEvents_Event.ListDir
        {
            add { add_ListDir(value); }
            remove { remove_ListDir(value); }
        }

        event _IrenraTecComEvents_DownloadFileEventHandler _IrenraTecComEvents_Event.DownloadFile
        {
            add { add_DownloadFile(value); }
            remove { remove_DownloadFile(value); }
        }

        event _IrenraTecComEvents_UploadFileEventHandler _IrenraTecComEvents_Event.UploadFile
        {
            add { add_UploadFile(value); }
            remove { remove_UploadFile(value); }
        }

        event _IrenraTecComEvents_RemoveDirEventHandler _IrenraTecComEvents_Event.RemoveDir
        {
            add { add_RemoveDir(value); }
            remove { remove_RemoveDir(value); }
        }

        event _IrenraTecComEvents_DeleteFileEventHandler _IrenraTecComEvents_Event.DeleteFile
        {
            add { add_DeleteFile(value); }
            remove { remove_DeleteFile(value); }
        }

        event _IrenraTecComEvents_MakeDirEventHandler _IrenraTecComEvents_Event.MakeDir
        {
            add { add_MakeDir(value); }
            remove { remove_MakeDir(value); }
        }

        event _IrenraTecComEvents_RenameEventHandler _IrenraTecComEvents_Event.Rename
        {
            add { add_Rename(value); }
            remove { remove_Rename(value); }
        }

        event _IrenraTecComEvents_CommandEventHandler _IrenraTecComEvents_Event.Command
        {
            add { add_Command(value); }
            remove { remove_Command(value); }
        }

        event _IrenraTecComEvents_ResponseEventHandler _IrenraTecComEvents_Event.Response
        {
            add { add_Response(value); }
            remove { remove_Response(value); }
        }

        event _IrenraTecComEvents_ConnectedEventHandler _IrenraTecComEvents_Event.Connected
        {
            add { add_Connected(value); }
            remove { remove_Connected(value); }
        }

        /// <summary>
        /// A ChangeDir handler may rewrite the ref resolvedPath; when no handler is added, the
        /// raiser's own starting value comes back unchanged.
        /// </summary>
        event _IrenraTecComEvents_ChangeDirEventHandler _IrenraTecComEvents_Event.ChangeDir
        {
            add { add_ChangeDir(value); }
            remove { remove_ChangeDir(value); }
        }

        event _IrenraTecComEvents_ProgressEventHandler _IrenraTecComEvents_Event.Progress
        {
            add { add_Progress(value); }
            remove { remove_Progress(value); }
        }

        event _IrenraTecComEvents_Progress64EventHandler _IrenraTecComEvents_Event.Progress64
        {
            add { add_Progress64(value); }
            remove { remove_Progress64(value); }
        }

        event _IrenraTecComEvents_SiteEventHandler _IrenraTecComEvents_Event.Site
        {
            add { add_Site(value); }
            remove { remove_Site(value); }
        }

        event _IrenraTecComEvents_TransferCompleteEventHandler _IrenraTecComEvents_Event.TransferComplete
        {
            add { add_TransferComplete(value); }
            remove { remove_TransferComplete(value); }
        }

        event _IrenraTecComEvents_ListDirDataEventHandler _IrenraTecComEvents_Event.ListDirData
        {
            add { add_ListDirData(value); }
            remove { remove_ListDirData(value); }
        }

        event _IrenraTecComEvents_CryptoInformationEventHandler _IrenraTecComEvents_Event.CryptoInformation
        {
            add { add_CryptoInformation(value); }
            remove { remove_CryptoInformation(value); }
        }

        event _IrenraTecComEvents_FileTransferDataEventHandler _IrenraTecComEvents_Event.FileTransferData
        {
            add { add_FileTransferData(value); }
            remove { remove_FileTransferData(value); }
        }
    }
}
