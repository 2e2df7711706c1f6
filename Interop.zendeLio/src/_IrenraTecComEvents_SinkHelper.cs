/*
 * Bridges a COM event interface to .NET delegates: the sink implements _IrenraTecComEvents, and
 * each event method checks its matching public delegate field and, if one is set, calls it with
 * the same arguments. Ref parameters pass straight through, so a handler's changes reach the
 * caller. When a field is null the event is dropped and every ref argument comes back as it went
 * in. The delegate fields are the only shared state; code in this assembly creates the sink with
 * no handlers and then assigns the delegates it wants called.
 */
namespace zendeLio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
    /// object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IrenraTecComEvents_SinkHelper : _IrenraTecComEvents
    {
        /// <summary>
        /// Each delegate field backs one event method below, and null means that event is ignored.
        /// The fields are public, so callers set or replace handlers directly. A combined
        /// (multicast) delegate calls each of its handlers in turn.
        /// </summary>
        public _IrenraTecComEvents_FileTransferDataEventHandler m_FileTransferDataDelegate;

        public _IrenraTecComEvents_CryptoInformationEventHandler m_CryptoInformationDelegate;

        public _IrenraTecComEvents_ListDirDataEventHandler m_ListDirDataDelegate;

        public _IrenraTecComEvents_TransferCompleteEventHandler m_TransferCompleteDelegate;

        public _IrenraTecComEvents_SiteEventHandler m_SiteDelegate;

        public _IrenraTecComEvents_Progress64EventHandler m_Progress64Delegate;

        public _IrenraTecComEvents_ProgressEventHandler m_ProgressDelegate;

        public _IrenraTecComEvents_ChangeDirEventHandler m_ChangeDirDelegate;

        public _IrenraTecComEvents_ConnectedEventHandler m_ConnectedDelegate;

        public _IrenraTecComEvents_ResponseEventHandler m_ResponseDelegate;

        public _IrenraTecComEvents_CommandEventHandler m_CommandDelegate;

        public _IrenraTecComEvents_RenameEventHandler m_RenameDelegate;

        public _IrenraTecComEvents_MakeDirEventHandler m_MakeDirDelegate;

        public _IrenraTecComEvents_DeleteFileEventHandler m_DeleteFileDelegate;

        public _IrenraTecComEvents_RemoveDirEventHandler m_RemoveDirDelegate;

        public _IrenraTecComEvents_UploadFileEventHandler m_UploadFileDelegate;

        public _IrenraTecComEvents_DownloadFileEventHandler m_DownloadFileDelegate;

        public _IrenraTecComEvents_ListDirEventHandler m_ListDirDelegate;

        public _IrenraTecComEvents_StateChangedEventHandler m_StateChangedDelegate;

        public _IrenraTecComEvents_DisconnectedEventHandler m_DisconnectedDelegate;

        public _IrenraTecComEvents_LoginCertificateEventHandler m_LoginCertificateDelegate;

        public _IrenraTecComEvents_LoginPasswordEventHandler m_LoginPasswordDelegate;

        public _IrenraTecComEvents_ConnectingEventHandler m_ConnectingDelegate;

        /// <summary>
        /// Set to 0 by the constructor; no method here reads or changes it, so any other value
        /// comes from code outside this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// data is passed by reference, so a handler may replace the array the caller gets back;
        /// without a handler the original array is returned.
        /// </summary>
        public void FileTransferData(FtpUser user, ref System.Array data)
        {
            // This null check is what turns an unsubscribed event into a no-op, since invoking a
            // null delegate would throw NullReferenceException.
            if ((this.m_FileTransferDataDelegate != null))
            {
                this.m_FileTransferDataDelegate.Invoke(user, ref data);
                return;
            }
        }

        /// <summary>
        /// accept comes back as the handler leaves it. With no handler it is left unchanged, so the
        /// caller reads back its own initial value.
        /// </summary>
        public void CryptoInformation(FtpUser user, string protocol, string remoteName, string scCipher, string csCipher, string keys, ref bool accept)
        {
            if ((this.m_CryptoInformationDelegate != null))
            {
                // If several handlers are combined here, each sees accept as the previous one left
                // it, and the last assignment is the one returned.
                this.m_CryptoInformationDelegate.Invoke(user, protocol, remoteName, scCipher, csCipher, keys, ref accept);
                return;
            }
        }

        public void ListDirData(FtpUser user, ref System.Array data, bool namesOnly)
        {
            if ((this.m_ListDirDataDelegate != null))
            {
                // namesOnly tells the handler whether the listing holds names only. The array is
                // passed by reference, so the handler may swap it.
                this.m_ListDirDataDelegate.Invoke(user, ref data, namesOnly);
                return;
            }
        }

        public void TransferComplete(FtpUser user, bool success)
        {
            if ((this.m_TransferCompleteDelegate != null))
            {
                this.m_TransferCompleteDelegate.Invoke(user, success);
                return;
            }
        }

        /// <summary>
        /// command arrives by value, so action is the only thing the handler can send back.
        /// </summary>
        public void Site(FtpUser user, string command, ref FtpActions action)
        {
            if ((this.m_SiteDelegate != null))
            {
                this.m_SiteDelegate.Invoke(user, command, ref action);
                return;
            }
        }

        /// <summary>
        /// The four ints reach the handler unchanged; nothing here joins positionLow/positionHigh
        /// or totalLow/totalHigh into a single value, which is left to the handler.
        /// </summary>
        public void Progress64(FtpUser user, int positionLow, int positionHigh, int totalLow, int totalHigh)
        {
            if ((this.m_Progress64Delegate != null))
            {
                this.m_Progress64Delegate.Invoke(user, positionLow, positionHigh, totalLow, totalHigh);
                return;
            }
        }

        /// <summary>
        /// Progress and Progress64 use separate fields, so a handler set for one does not receive
        /// calls made through the other.
        /// </summary>
        public void Progress(FtpUser user, int position, int total)
        {
            if ((this.m_ProgressDelegate != null))
            {
                this.m_ProgressDelegate.Invoke(user, position, total);
                return;
            }
        }

        public void ChangeDir(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_ChangeDirDelegate != null))
            {
                // Here and in Rename, MakeDir, DeleteFile, RemoveDir, UploadFile, DownloadFile and
                // ListDir, path is the request as received. The handler may rewrite resolvedPath
                // (newName in Rename) and set action. With no handler, both keep the values the
                // server supplied.
                this.m_ChangeDirDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        public void Connected(FtpUser user, ref FtpActions action)
        {
            if ((this.m_ConnectedDelegate != null))
            {
                this.m_ConnectedDelegate.Invoke(user, ref action);
                return;
            }
        }

        /// <summary>
        /// response is passed by reference, so a handler can rewrite the text before it returns to
        /// the caller; with no handler it is returned as it arrived. Command below works the same
        /// way with command.
        /// </summary>
        public void Response(FtpUser user, ref string response)
        {
            if ((this.m_ResponseDelegate != null))
            {
                this.m_ResponseDelegate.Invoke(user, ref response);
                return;
            }
        }

        public void Command(FtpUser user, ref string command)
        {
            if ((this.m_CommandDelegate != null))
            {
                this.m_CommandDelegate.Invoke(user, ref command);
                return;
            }
        }

        /// <summary>
        /// Unlike the other path events, resolvedPath arrives by value here, so only newName and
        /// action can be changed.
        /// </summary>
        public void Rename(FtpUser user, string path, string resolvedPath, ref string newName, ref FtpActions action)
        {
            if ((this.m_RenameDelegate != null))
            {
                this.m_RenameDelegate.Invoke(user, path, resolvedPath, ref newName, ref action);
                return;
            }
        }

        public void MakeDir(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_MakeDirDelegate != null))
            {
                this.m_MakeDirDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        public void DeleteFile(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_DeleteFileDelegate != null))
            {
                this.m_DeleteFileDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        public void RemoveDir(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_RemoveDirDelegate != null))
            {
                this.m_RemoveDirDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        public void UploadFile(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_UploadFileDelegate != null))
            {
                this.m_UploadFileDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        public void DownloadFile(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_DownloadFileDelegate != null))
            {
                this.m_DownloadFileDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        public void ListDir(FtpUser user, string path, ref string resolvedPath, ref FtpActions action)
        {
            if ((this.m_ListDirDelegate != null))
            {
                this.m_ListDirDelegate.Invoke(user, path, ref resolvedPath, ref action);
                return;
            }
        }

        /// <summary>
        /// Both states arrive by value, so this event only reports the change, with newState first
        /// in the argument order.
        /// </summary>
        public void StateChanged(FtpUser user, StatesEnum newState, StatesEnum oldState)
        {
            if ((this.m_StateChangedDelegate != null))
            {
                this.m_StateChangedDelegate.Invoke(user, newState, oldState);
                return;
            }
        }

        /// <summary>
        /// Carries only the user and gives nothing back to the caller.
        /// </summary>
        public void Disconnected(FtpUser user)
        {
            if ((this.m_DisconnectedDelegate != null))
            {
                this.m_DisconnectedDelegate.Invoke(user);
                return;
            }
        }

        /// <summary>
        /// certificate is an interface reference the handler can call into, but the handler reports
        /// its decision only through action.
        /// </summary>
        public void LoginCertificate(FtpUser user, string errorText, ICertificate certificate, ref FtpActions action)
        {
            if ((this.m_LoginCertificateDelegate != null))
            {
                this.m_LoginCertificateDelegate.Invoke(user, errorText, certificate, ref action);
                return;
            }
        }

        /// <summary>
        /// login and password arrive by value. The handler's verdict goes back only through action,
        /// which stays as supplied when no handler is set.
        /// </summary>
        public void LoginPassword(FtpUser user, string login, string password, ref FtpActions action)
        {
            if ((this.m_LoginPasswordDelegate != null))
            {
                this.m_LoginPasswordDelegate.Invoke(user, login, password, ref action);
                return;
            }
        }

        /// <summary>
        /// Connecting and Connected take the same arguments but use separate fields, so each needs
        /// its own handler.
        /// </summary>
        public void Connecting(FtpUser user, ref FtpActions action)
        {
            if ((this.m_ConnectingDelegate != null))
            {
                this.m_ConnectingDelegate.Invoke(user, ref action);
                return;
            }
        }

        /// <summary>
        /// internal limits creation to this assembly. Every delegate starts null, so until fields
        /// are assigned each event method returns at once with its arguments untouched.
        /// </summary>
        internal _IrenraTecComEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FileTransferDataDelegate = null;
            this.m_CryptoInformationDelegate = null;
            this.m_ListDirDataDelegate = null;
            this.m_TransferCompleteDelegate = null;
            this.m_SiteDelegate = null;
            this.m_Progress64Delegate = null;
            this.m_ProgressDelegate = null;
            this.m_ChangeDirDelegate = null;
            this.m_ConnectedDelegate = null;
            this.m_ResponseDelegate = null;
            this.m_CommandDelegate = null;
            this.m_RenameDelegate = null;
            this.m_MakeDirDelegate = null;
            this.m_DeleteFileDelegate = null;
            this.m_RemoveDirDelegate = null;
            this.m_UploadFileDelegate = null;
            this.m_DownloadFileDelegate = null;
            this.m_ListDirDelegate = null;
            this.m_StateChangedDelegate = null;
            this.m_DisconnectedDelegate = null;
            this.m_LoginCertificateDelegate = null;
            this.m_LoginPasswordDelegate = null;
            this.m_ConnectingDelegate = null;
        }
    }
}
