/*
 * Declares the managed interop definitions for a COM server object that raises FTP-session
 * callbacks. A client creates the object through the renraTecCom interface, which the CoClass
 * attribute maps to renraTecComClass. It then calls Start, Stop, About or StateText and attaches
 * handlers to the object's events. Attaching a handler goes through _IrenraTecComEvents_Event, so
 * the runtime connects a sink for the dispatch interface _IrenraTecComEvents; the server calls
 * that sink by DispId, and the matching delegate handler runs. Many callbacks carry ref
 * parameters, which is how a handler's decision or rewritten value travels back to the server.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Microsoft.Win32;


namespace zendeLio
{
	#region COM Interfaces

	#region _IrenraTecComEvents Interface

	/// <summary>
	/// The interface is IDispatch-only, so the server reaches each callback through Invoke with the
	/// member's DispId rather than by vtable slot. Member order here therefore does not matter, but
	/// every DispId must equal the one the server fires; renumbering one routes that call to a
	/// different handler or to none.
	/// </summary>
	[ComImport, Guid("33BB5751-A6B1-4E89-BCD5-7388416026C1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IrenraTecComEvents
	{
		/// <summary>
		/// Action is passed by reference, so whatever value the handler leaves in it is marshalled
		/// back to the server when the handler returns. Leaving it untouched hands back the value
		/// the server sent.
		/// </summary>
		[PreserveSig, DispId(1)]
		void Connecting([MarshalAs(UnmanagedType.Interface)] FtpUser User, ref FtpActions Action);

		/// <summary>
		/// Login and Password arrive as BSTRs converted to .NET strings and are by-value
		/// parameters, so changing them inside a handler stays local; only Action goes back.
		/// </summary>
		[PreserveSig, DispId(2)]
		void LoginPassword([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string Login, [MarshalAs(UnmanagedType.BStr)] string Password, ref FtpActions Action);

		/// <summary>
		/// ErrorText is input only and Certificate arrives as an interface pointer; as with the
		/// other callbacks, Action is the one value a handler can return.
		/// </summary>
		[PreserveSig, DispId(3)]
		void LoginCertificate([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string ErrorText, [MarshalAs(UnmanagedType.Interface)] ICertificate Certificate, ref FtpActions Action);

		/// <summary>
		/// There is no ref parameter, so a handler can only observe the disconnect and cannot
		/// report anything back.
		/// </summary>
		[PreserveSig, DispId(4)]
		void Disconnected([MarshalAs(UnmanagedType.Interface)] FtpUser User);

		/// <summary>
		/// The new state comes before the old one, so a handler that reads them in the opposite
		/// order misreads every transition. StateText on the class turns either value into text.
		/// </summary>
		[PreserveSig, DispId(5)]
		void StateChanged([MarshalAs(UnmanagedType.Interface)] FtpUser User, StatesEnum NewState, StatesEnum OldState);

		/// <summary>
		/// RelativePath is by value while ResolvedPath is ref, so in one call a handler can hand
		/// back a different resolved path and set Action. The download, upload, remove, delete,
		/// make-directory and change-directory callbacks repeat this shape.
		/// </summary>
		[PreserveSig, DispId(6)]
		void ListDir([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		/// <summary>
		/// This has the same RelativePath/ResolvedPath/Action shape as ListDir, so only the DispId
		/// tells these callbacks apart when the server invokes them.
		/// </summary>
		[PreserveSig, DispId(7)]
		void DownloadFile([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		[PreserveSig, DispId(8)]
		void UploadFile([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		[PreserveSig, DispId(9)]
		void RemoveDir([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		[PreserveSig, DispId(10)]
		void DeleteFile([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		[PreserveSig, DispId(11)]
		void MakeDir([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		/// <summary>
		/// Unlike the other path callbacks, ResolvedPath is by value here and NewName is the ref
		/// parameter. A handler can replace the target name but cannot change the resolved source
		/// path.
		/// </summary>
		[PreserveSig, DispId(12)]
		void Rename([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] string ResolvedPath, [MarshalAs(UnmanagedType.BStr)] ref string NewName, ref FtpActions Action);

		/// <summary>
		/// CmdLine is ref, so a handler can read the incoming line and return a rewritten one in
		/// the same variable.
		/// </summary>
		[PreserveSig, DispId(13)]
		void Command([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] ref string CmdLine);

		/// <summary>
		/// RespLine is ref for the same reason as CmdLine: a handler may return a different line in
		/// place of the one it received.
		/// </summary>
		[PreserveSig, DispId(14)]
		void Response([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] ref string RespLine);

		/// <summary>
		/// This shares the Connecting signature, but its separate DispId keeps the two handlers
		/// distinct even though their delegate shapes match.
		/// </summary>
		[PreserveSig, DispId(15)]
		void Connected([MarshalAs(UnmanagedType.Interface)] FtpUser User, ref FtpActions Action);

		[PreserveSig, DispId(16)]
		void ChangeDir([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

		/// <summary>
		/// Position and Total are 32-bit signed ints, so neither can exceed 2,147,483,647.
		/// </summary>
		[PreserveSig, DispId(17)]
		void Progress([MarshalAs(UnmanagedType.Interface)] FtpUser User, int Position, int Total);

		/// <summary>
		/// To rebuild a 64-bit count, combine each pair as ((long)Hi &lt;&lt; 32) | (uint)Lo. The
		/// uint cast matters: for 3,000,000,000, Hi is 0 and Lo arrives as -1,294,967,296, and
		/// sign-extending that int without the cast would set every upper bit.
		/// </summary>
		[PreserveSig, DispId(18)]
		void Progress64([MarshalAs(UnmanagedType.Interface)] FtpUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi);

		/// <summary>
		/// Command is input only, and Action is again the ref value the handler returns.
		/// </summary>
		[PreserveSig, DispId(19)]
		void Site([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string Command, ref FtpActions Action);

		/// <summary>
		/// Successful is a plain bool here; across IDispatch it travels as a VARIANT_BOOL and the
		/// marshaller converts it.
		/// </summary>
		[PreserveSig, DispId(20)]
		void TransferComplete([MarshalAs(UnmanagedType.Interface)] FtpUser User, bool Successful);

		/// <summary>
		/// DirData is an In/Out SAFEARRAY passed by reference, so a handler may edit its elements
		/// or assign a new Array, and the result is marshalled back. NamesOnly is input only.
		/// </summary>
		[PreserveSig, DispId(21)]
		void ListDirData([MarshalAs(UnmanagedType.Interface)] FtpUser User, [In, Out] ref Array DirData, bool NamesOnly);

		/// <summary>
		/// The five strings are inputs and only Accept is ref, so the handler's accept-or-reject
		/// answer is the single value returned.
		/// </summary>
		[PreserveSig, DispId(22)]
		void CryptoInformation([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string Protocol, [MarshalAs(UnmanagedType.BStr)] string RemoteName, [MarshalAs(UnmanagedType.BStr)] string SCcipher, [MarshalAs(UnmanagedType.BStr)] string CScipher, [MarshalAs(UnmanagedType.BStr)] string Keys, ref bool Accept);

		/// <summary>
		/// FileData follows the same In/Out ref Array pattern as DirData in ListDirData, so changes
		/// a handler makes to it are marshalled back.
		/// </summary>
		[PreserveSig, DispId(23)]
		void FileTransferData([MarshalAs(UnmanagedType.Interface)] FtpUser User, [In, Out] ref Array FileData);
	}

	/// <summary>
	/// The delegate types mirror _IrenraTecComEvents one for one. Each signature, including its ref
	/// and MarshalAs attributes, must stay identical to its matching interface member, or the event
	/// sink will not bind.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ChangeDirEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	/// <summary>
	/// ComVisible(false) keeps these delegates out of any type library exported from this assembly;
	/// they exist only for managed subscribers.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_CommandEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] ref string CmdLine);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ConnectedEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, ref FtpActions Action);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ConnectingEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, ref FtpActions Action);

	/// <summary>
	/// Accept must stay ref bool here, or the handler's answer is lost when the handler returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_CryptoInformationEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string Protocol, [MarshalAs(UnmanagedType.BStr)] string RemoteName, [MarshalAs(UnmanagedType.BStr)] string SCcipher, [MarshalAs(UnmanagedType.BStr)] string CScipher, [MarshalAs(UnmanagedType.BStr)] string Keys, ref bool Accept);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_DeleteFileEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_DisconnectedEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_DownloadFileEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	/// <summary>
	/// Both In and Out are needed on FileData so that an array replaced by the handler is copied
	/// back.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_FileTransferDataEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [In, Out] ref Array FileData);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ListDirDataEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [In, Out] ref Array DirData, bool NamesOnly);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ListDirEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_LoginCertificateEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string ErrorText, [MarshalAs(UnmanagedType.Interface)] ICertificate Certificate, ref FtpActions Action);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_LoginPasswordEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string Login, [MarshalAs(UnmanagedType.BStr)] string Password, ref FtpActions Action);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_MakeDirEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	/// <summary>
	/// The four ints keep their Lo/Hi order; swapping any pair changes which half a handler
	/// receives.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_Progress64EventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ProgressEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, int Position, int Total);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_RemoveDirEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	/// <summary>
	/// Only NewName is ref in this delegate, matching the Rename callback.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_RenameEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] string ResolvedPath, [MarshalAs(UnmanagedType.BStr)] ref string NewName, ref FtpActions Action);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_ResponseEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] ref string RespLine);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_SiteEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string Command, ref FtpActions Action);

	/// <summary>
	/// NewState precedes OldState here as in the callback.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_StateChangedEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, StatesEnum NewState, StatesEnum OldState);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_TransferCompleteEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, bool Successful);

	[ComVisible(false)]
	public delegate void _IrenraTecComEvents_UploadFileEventHandler([MarshalAs(UnmanagedType.Interface)] FtpUser User, [MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] ref string ResolvedPath, ref FtpActions Action);

	/// <summary>
	/// The runtime finds the event provider of a COM object through ComEventInterface, and
	/// creates it over the object's connection point container when a handler is first attached.
	/// </summary>
	[ComEventInterface(typeof(_IrenraTecComEvents), typeof(_IrenraTecComEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IrenraTecComEvents_Event
	{
		/// <summary>
		/// Each event name matches the source-interface method of the same name, and its delegate
		/// type matches that method's signature.
		/// </summary>
		event _IrenraTecComEvents_ConnectingEventHandler Connecting;

		event _IrenraTecComEvents_LoginPasswordEventHandler LoginPassword;

		event _IrenraTecComEvents_LoginCertificateEventHandler LoginCertificate;

		event _IrenraTecComEvents_DisconnectedEventHandler Disconnected;

		event _IrenraTecComEvents_StateChangedEventHandler StateChanged;

		event _IrenraTecComEvents_ListDirEventHandler ListDir;

		event _IrenraTecComEvents_DownloadFileEventHandler DownloadFile;

		event _IrenraTecComEvents_UploadFileEventHandler UploadFile;

		event _IrenraTecComEvents_RemoveDirEventHandler RemoveDir;

		event _IrenraTecComEvents_DeleteFileEventHandler DeleteFile;

		event _IrenraTecComEvents_MakeDirEventHandler MakeDir;

		event _IrenraTecComEvents_RenameEventHandler Rename;

		event _IrenraTecComEvents_CommandEventHandler Command;

		event _IrenraTecComEvents_ResponseEventHandler Response;

		event _IrenraTecComEvents_ConnectedEventHandler Connected;

		/// <summary>
		/// ChangeDir is listed after Connected, following the DispId order of the callbacks (16
		/// after 15), though the runtime binds by name and signature, not by this order.
		/// </summary>
		event _IrenraTecComEvents_ChangeDirEventHandler ChangeDir;

		event _IrenraTecComEvents_ProgressEventHandler Progress;

		event _IrenraTecComEvents_Progress64EventHandler Progress64;

		event _IrenraTecComEvents_SiteEventHandler Site;

		event _IrenraTecComEvents_TransferCompleteEventHandler TransferComplete;

		event _IrenraTecComEvents_ListDirDataEventHandler ListDirData;

		event _IrenraTecComEvents_CryptoInformationEventHandler CryptoInformation;

		event _IrenraTecComEvents_FileTransferDataEventHandler FileTransferData;
	}

	/// <summary>
	/// CoClass lets C# code write new renraTecCom(), which creates renraTecComClass, so one
	/// variable exposes both the IrenraTecCom methods and the events.
	/// </summary>
	[ComImport, Guid("6DBFD532-B6F6-4986-A5F2-6D51EBC756B1"), CoClass(typeof(renraTecComClass))]
	public interface renraTecCom : IrenraTecCom, _IrenraTecComEvents_Event
	{
	}

	#endregion

	#endregion

	#region COM Classes

	/// <summary>
	/// Runtime-callable wrapper for the server coclass. ComSourceInterfaces names the event source
	/// interface with a double-null-terminated list, so _IrenraTecComEvents is the interface the
	/// runtime sinks when handlers are attached through _IrenraTecComEvents_Event.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("zendeLio._IrenraTecComEvents\0\0"), Guid("666BD44B-2AEC-4B73-8427-4E60E8EF42DB")]
	public class renraTecComClass : IrenraTecCom, renraTecCom, _IrenraTecComEvents_Event
	{
		/// <summary>
		/// The runtime's COM interop supplies the body of each extern member and forwards the call
		/// to the underlying COM object. Port is marshalled as a VARIANT (UnmanagedType.Struct);
		/// Optional lets a caller omit it, in which case Type.Missing is sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		public virtual extern void Start([In, Optional, MarshalAs(UnmanagedType.Struct)] object Port);

		/// <summary>
		/// Stop is reached by DispId 2 when the object is driven late-bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		public virtual extern void Stop();

		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX, the identifier COM containers use for an About
		/// command.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		public virtual extern void About();

		/// <summary>
		/// The returned BSTR is converted to a .NET string. StateID takes the same StatesEnum
		/// values StateChanged delivers, so a handler can pass NewState or OldState straight in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string StateText(StatesEnum StateID);

		/// <summary>
		/// These extern event accessors also get runtime-supplied bodies. Because the class
		/// implements _IrenraTecComEvents_Event, each event declared there must appear here with
		/// the same name and delegate type.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ConnectingEventHandler Connecting;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_LoginPasswordEventHandler LoginPassword;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_LoginCertificateEventHandler LoginCertificate;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_DisconnectedEventHandler Disconnected;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_StateChangedEventHandler StateChanged;

		/// <summary>
		/// Handlers attached here receive ResolvedPath by ref and can change it before the server
		/// continues.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ListDirEventHandler ListDir;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_DownloadFileEventHandler DownloadFile;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_UploadFileEventHandler UploadFile;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_RemoveDirEventHandler RemoveDir;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_DeleteFileEventHandler DeleteFile;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_MakeDirEventHandler MakeDir;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_RenameEventHandler Rename;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_CommandEventHandler Command;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ResponseEventHandler Response;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ConnectedEventHandler Connected;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ChangeDirEventHandler ChangeDir;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ProgressEventHandler Progress;

		/// <summary>
		/// Handlers attached here get the split 64-bit values described on the Progress64 callback.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_Progress64EventHandler Progress64;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_SiteEventHandler Site;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_TransferCompleteEventHandler TransferComplete;

		/// <summary>
		/// Handlers attached here get DirData by ref as an In/Out array.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_ListDirDataEventHandler ListDirData;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_CryptoInformationEventHandler CryptoInformation;

		/// <summary>
		/// FileTransferData closes the list, matching the last DispId, 23, of the callback
		/// interface.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _IrenraTecComEvents_FileTransferDataEventHandler FileTransferData;
	}

	#endregion
}
