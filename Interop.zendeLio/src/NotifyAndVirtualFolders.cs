/*
 * Declares the managed view of a COM type library: a dual callback interface through which FTP
 * server events reach a handler, enums for transfer monitoring, protocols, connection states and
 * folder visibility, and a creatable virtual-folder collection. Each IrenraTecNotify callback
 * receives the owning renraTecCom object and the FtpUser concerned. Its by-ref parameters carry
 * the handler's decision or rewritten value back to the COM caller once the call returns.
 * VirtualFolders and VirtualFoldersClass pair an interface with its coclass, so managed code can
 * construct the collection with new and walk it with foreach. No state or logic lives here; the
 * declarations only fix GUIDs, dispatch IDs and marshaling.
 */
namespace zendeLio {
    
    
    /// <summary>
    ///Dispatch interface for IrenraTecNotify Interface
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3F42ED34-2CC2-40BF-8547-CA97F5F29C33")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IrenraTecNotify {
        /// <summary>
        /// DispIdAttribute numbers route late-bound IDispatch calls, and because the interface is
        /// dual, declaration order also fixes the vtable slots. Renumbering, reordering or
        /// inserting members therefore breaks callers bound to the type library. Action is passed
        /// by reference, so whatever the handler leaves in it is what the caller reads after
        /// Connecting returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Connecting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, ref FtpActions Action);
        
        /// <summary>
        /// Login and Password arrive as BSTRs converted to managed strings by value, so the handler
        /// cannot alter them; its only output is the value written to Action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void LoginPassword([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Login, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, ref FtpActions Action);
        
        /// <summary>
        /// The certificate and ErrorText are inputs only; as with password login, the handler
        /// answers solely through Action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void LoginCertificate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICertificate Certificate, ref FtpActions Action);
        
        /// <summary>
        /// Disconnected has no by-ref parameter, so it is a pure notification and nothing the
        /// handler does here is returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Disconnected([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User);
        
        /// <summary>
        /// Both the new and the previous state are supplied, so a handler can react to specific
        /// transitions without tracking state itself. StatesEnum values jump from 6 to 17, so
        /// checks should compare against named members rather than numeric ranges.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void StateChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, StatesEnum NewState, StatesEnum OldState);
        
        /// <summary>
        /// Shared path pattern: RelativePath comes in by value, while ResolvedPath and Action are
        /// by reference. A handler may overwrite ResolvedPath and set Action, and both values flow
        /// back to the caller. DownloadFile, UploadFile, RemoveDir, DeleteFile, MakeDir and
        /// ChangeDir repeat this exact signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ListDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Same by-ref ResolvedPath and Action contract as ListDir, raised for a download.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DownloadFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Same contract as ListDir, raised for an upload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void UploadFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Same contract as ListDir, raised for directory removal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void RemoveDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Same contract as ListDir, raised for file deletion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void DeleteFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Same contract as ListDir, raised for directory creation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void MakeDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Unlike the other path callbacks, ResolvedPath is passed by value here and NewName by
        /// reference. The handler can therefore change the target name, but any assignment to
        /// ResolvedPath stays local to the handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Rename([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResolvedPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NewName, ref FtpActions Action);
        
        /// <summary>
        /// There is no Action parameter here; the handler's only influence is rewriting CmdLine,
        /// which is passed by reference and returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Command([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CmdLine);
        
        /// <summary>
        /// Mirrors Command for the outgoing direction: RespLine is by reference, so a handler can
        /// replace the line, and there is no Action to set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Response([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RespLine);
        
        /// <summary>
        /// Unlike Disconnected, Connected carries a by-ref Action, so the handler can return a
        /// decision at this point too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Connected([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, ref FtpActions Action);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ChangeDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);
        
        /// <summary>
        /// Position and Total are 32-bit signed ints, so they cannot exceed 2,147,483,647;
        /// Progress64 carries larger counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void Progress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, int Position, int Total);
        
        /// <summary>
        /// Each 64-bit count is split across two ints. If Lo and Hi are the low and high halves,
        /// rebuild the count as ((long)Hi &lt;&lt; 32) | (uint)Lo; the cast to uint stops a set top
        /// bit from sign-extending. For example, Lo = -1 and Hi = 1 give 0x1FFFFFFFF =
        /// 8,589,934,591.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void Progress64([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi);
        
        /// <summary>
        /// Command is passed by value, so the text cannot be rewritten here; only Action travels
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Site([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, ref FtpActions Action);
        
        /// <summary>
        /// On a COM interface a bool parameter marshals as VARIANT_BOOL by default, so Successful
        /// arrives already converted to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void TransferComplete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, bool Successful);
        
        /// <summary>
        /// The [In][Out] ref pair means the array is passed in and whatever array the handler
        /// leaves in DirData is marshaled back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void ListDirData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref System.Array DirData, bool NamesOnly);
        
        /// <summary>
        /// Protocol, RemoteName, the two cipher strings and Keys are read-only inputs. Only Accept
        /// is by reference, and its final value is what the caller receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void CryptoInformation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Protocol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RemoteName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SCcipher, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CScipher, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Keys, ref bool Accept);
        
        /// <summary>
        /// As with ListDirData, FileData is an in/out array: the handler may replace it and the
        /// replacement is returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void FileTransferData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] renraTecCom Owner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FtpUser User, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref System.Array FileData);
    }
    
    /// <summary>
    /// No Flags attribute is applied, yet MonitorAll equals OnlyUploads | OnlyDownloads (1 | 2 =
    /// 3). A bit test such as (value &amp; OnlyUploads) != 0 is therefore true for both OnlyUploads
    /// and MonitorAll.
    /// </summary>
    public enum MonitorTransfersEnum {
        MonitorNone = 0,
        OnlyUploads = 1,
        OnlyDownloads = 2,
        MonitorAll = 3,
    }
    
    /// <summary>
    /// No member has the value 3, so casting a raw 3 from the COM side yields an unnamed value for
    /// which Enum.IsDefined returns false.
    /// </summary>
    public enum ProtocolsEnum {
        FTP = 0,
        SFTP = 1,
        FTPS = 2,
        FTPSimplicit = 4,
    }
    
    /// <summary>
    /// The values are not contiguous (0 to 6, then 17 to 19), so code must not iterate or index
    /// states by number.
    /// </summary>
    public enum StatesEnum {
        Disconnected = 0,
        Connecting = 1,
        Encrypting = 2,
        LogonInProgress = 3,
        Connected = 4,
        SettingDataChannel = 5,
        ConnectingDataChannel = 6,
        Listing = 17,
        Downloading = 18,
        Uploading = 19,
    }

    /// <summary>
    /// The CoClass attribute lets C# compile new VirtualFolders() into creating
    /// VirtualFoldersClass. The GUID here identifies the interface, not the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("D277885B-9425-4510-B1E8-E90BD42E557D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(VirtualFoldersClass))]
    public interface VirtualFolders : IVirtualFolders {
    }

    /// <summary>
    /// This GUID is the class identifier used for creation. ClassInterfaceType.None means no
    /// automatic class interface is generated, so callers reach the members through
    /// IVirtualFolders.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("CEA00770-068B-492E-B585-9B8280CD857A")]
    [System.Runtime.InteropServices.ComImport()]
    public class VirtualFoldersClass : IVirtualFolders, VirtualFolders, System.Collections.IEnumerable {
        /// <summary>
        /// The extern InternalCall declaration has no managed body; the runtime forwards the call
        /// to the COM object, and the three strings are marshaled as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RelativePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResolvedPath);
        
        /// <summary>
        /// UnmanagedType.Struct marshals Index as a VARIANT, so any boxed managed value is passed
        /// with its variant type preserved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Like every member of this class, RemoveAll is forwarded to the COM object through a
        /// dispatch ID; here the ID is 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator ID. The custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator, which lets foreach work on this collection.
        /// The restricted flag hides the member from late-bound scripting clients.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is a plain enum rather than a set of flags: 1 | 2 = 3 has no member, so values are
    /// meant to be chosen singly, not combined.
    /// </summary>
    public enum Visibilities {
        AlwaysVisible = 0,
        NoSelfRecursion = 1,
        NoAnyRecursion = 2,
    }
}
