#pragma warning disable CS1591

namespace zendeLio
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    
    /// <summary>
    /// These numbers cross COM as plain integers, so each one must match the native type library;
    /// renumbering a member silently changes what the other side receives. Values run 0 through 4
    /// with no gaps.
    /// </summary>
    public enum AuthenticationsEnum
    {
        
        authBoth = 0,
        
        authPassword = 1,
        
        authCertificate = 2,
        
        authNone = 3,
        
        authAny = 4,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(DirFormats), which is 0, matches neither named member.
    /// </summary>
    public enum DirFormats
    {
        
        fmtUNIX = 1,
        
        fmtWindows = 2,
    }
    
    /// <summary>
    /// Four actions numbered 0 to 3. Deny is 0, so default(FtpActions) yields Deny.
    /// </summary>
    public enum FtpActions
    {
        
        Deny = 0,
        
        Allow = 1,
        
        SilentDeny = 2,
        
        SilentAllow = 3,
    }
    
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this ComImport interface as dual.
    /// Early-bound calls go through vtable slots taken in declaration order, and DispIds matter
    /// only to late-bound IDispatch callers. Moving, adding or removing a member shifts every later
    /// call onto the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("D277885B-9425-4510-B1E8-E90BD42E557D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVirtualFolders : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// All three strings are marshaled as BSTRs and none is optional, so each argument must be
        /// supplied on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.BStr)] string RelativePath, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string ResolvedPath);
        
        /// <summary>
        /// Index is marshaled as a VARIANT, so it can carry any value a VARIANT can hold. Which
        /// entry it selects, and what happens when nothing matches, is decided by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reaches managed code as a
        /// COMException raised from the returned HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void RemoveAll();
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, so foreach works here. The custom marshaler
        /// turns the native IEnumVARIANT into a .NET IEnumerator. FRestricted marks it
        /// restricted, so type-library browsers hide it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Shares IFtpUser's GUID, so a QueryInterface for either type asks the native object for the
    /// same interface. The interface is empty and exists only to carry the CoClass link.
    /// </summary>
    [ComImport()]
    [Guid("086DC1CA-5219-441C-A89B-895931DB3CA6")]
    [CoClass(typeof(FtpUserClass))]
    public interface FtpUser : IFtpUser
    {
    }

    /// <summary>
    /// The GUID here is the class id used when the runtime creates the object.
    /// ClassInterfaceType.None gives the class no generated class interface, so callers reach it
    /// only through IFtpUser. FCanCreate marks the class as creatable by clients.
    /// </summary>
    [ComImport()]
    [Guid("FD76379C-C62F-4E21-9EE3-066A028A580A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Login")]
    public class FtpUserClass : IFtpUser, FtpUser
    {
        
        /// <summary>
        /// Each extern on this class implements the IFtpUser member with the same signature. A call
        /// made on the class is routed through that interface to the native object. If a signature
        /// here drifts from IFtpUser, it no longer implements that member, and the build fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Code is a 16-bit short, so values above 32767 need a different type on both sides; Text
        /// goes over as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void Send(short Code, [MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// RelativePath is In-only, so the native side's changes to it are not copied back. The
        /// result comes back as a BSTR and is turned into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        [return:MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ResolvePath([MarshalAs(UnmanagedType.BStr), In()] string RelativePath);
        
        /// <summary>
        /// DispIds only need to be unique within one interface, so the gaps between 8, 9, 24 and 27
        /// are harmless. Those numbers must still match what the native type library assigns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void AbortTransfer();
    }

    /// <summary>
    /// This is the interface FtpUserClass implements and FtpUser extends. Its member order fixes
    /// the vtable slots that FtpUserClass's externs reach, so any change here has to be matched on
    /// the class.
    /// </summary>
    [ComImport()]
    [Guid("086DC1CA-5219-441C-A89B-895931DB3CA6")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [DefaultMember("Login")]
    public interface IFtpUser
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void Send(short Code, [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string ResolvePath([MarshalAs(UnmanagedType.BStr), In()] string RelativePath);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        void AbortTransfer();
    }

    /// <summary>
    /// This is the same dual, enumerable pattern as IVirtualFolders, with an indexed getter in
    /// place of the add and remove methods.
    /// </summary>
    [ComImport()]
    [Guid("4BC79AD2-2151-47AB-9B2F-962A8E6ECBD3")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IFtpUsers : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId 0 is the COM default-member id, so late-bound callers can index the collection
        /// directly. From C# the getter is a plain method, called as get_Item(i). Index is a short,
        /// so an int must be cast and nothing past 32767 can be addressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return:MarshalAs(UnmanagedType.Interface)]
        FtpUser get_Item([In()] short Index);
        
        /// <summary>
        /// The enumerator is marshaled the same way as on IVirtualFolders.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Carries IFtpUsers's GUID and links to FtpUsersClass, so new FtpUsers() creates that class.
    /// </summary>
    [ComImport()]
    [Guid("4BC79AD2-2151-47AB-9B2F-962A8E6ECBD3")]
    [CoClass(typeof(FtpUsersClass))]
    public interface FtpUsers : IFtpUsers
    {
    }

    /// <summary>
    /// The class id for creation is this GUID, not the interface GUID above. As with FtpUserClass,
    /// there is no generated class interface, and each extern has to match its IFtpUsers
    /// counterpart.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BEC8C759-1B28-47F6-8338-AFFD10183179")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FtpUsersClass : IFtpUsers, FtpUsers, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The returned pointer is wrapped as a managed FtpUser, the CoClass interface, so callers
        /// can use the IFtpUser members on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern FtpUser get_Item([In()] short Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares a dual interface with start and stop controls, an about box and a text lookup. No
    /// managed class implements it here, so callers get it by casting a COM object they already
    /// hold.
    /// </summary>
    [ComImport()]
    [Guid("6DBFD532-B6F6-4986-A5F2-6D51EBC756B1")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IrenraTecCom
    {
        
        /// <summary>
        /// Port is an optional VARIANT. Passing Type.Missing marshals it as the value COM treats as
        /// an omitted argument, and the native object decides what an omitted Port means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Start([Optional(), MarshalAs(UnmanagedType.Struct), In()] object Port);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        void About();
        
        /// <summary>
        /// StateID is marshaled as its underlying integer, so the enum values must match the native
        /// definition. The text comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string StateText(StatesEnum StateID);
    }

    /// <summary>
    /// FNonExtensible tells IDispatch clients that the object's members are fixed to those listed.
    /// This does not loosen the vtable rule: declaration order, including the getter-then-setter
    /// order inside each property, fixes every slot. DispIds are not sequential here, for example
    /// ValidFrom is 9 between 3 and 4, so they must not be renumbered to match position.
    /// </summary>
    [ComImport()]
    [Guid("98D91670-2BF1-441C-8997-650087E9F3AA")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    public interface ICertificate
    {
        
        /// <summary>
        /// String properties in this interface marshal as BSTRs both ways, and their setters are
        /// In-only.
        /// </summary>
        [DispId(1)]
        string Country
        {
            [DispId(1)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(2)]
        string State
        {
            [DispId(2)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(3)]
        string Locality
        {
            [DispId(3)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, which holds no DateTimeKind. A value read
        /// back therefore comes with Kind set to Unspecified.
        /// </summary>
        [DispId(9)]
        System.DateTime ValidFrom
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(4)]
        string Organization
        {
            [DispId(4)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(5)]
        string Unit
        {
            [DispId(5)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(6)]
        string CommonName
        {
            [DispId(6)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(7)]
        string Email
        {
            [DispId(7)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(12)]
        System.DateTime ValidTo
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only. The returned pointer is wrapped as another managed ICertificate, so the same
        /// members work on the issuer object.
        /// </summary>
        [DispId(13)]
        ICertificate Issuer
        {
            [DispId(13)]
            [return:MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Version, SerialNumber and Handle are 32-bit ints, and BitCount is a 16-bit short. Values
        /// outside those ranges cannot pass through these accessors.
        /// </summary>
        [DispId(14)]
        int Version
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(15)]
        int SerialNumber
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(17)]
        short BitCount
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(22)]
        string FriendlyName
        {
            [DispId(22)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(25)]
        int Handle
        {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(28)]
        string Text
        {
            [DispId(28)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(29)]
        string PrivateKey
        {
            [DispId(29)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        [DispId(30)]
        string PublicKey
        {
            [DispId(30)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Only this setter carries the restricted and hidden flags; the getter stays
            // visible.
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            set;
        }
        
        [DispId(31)]
        string Data
        {
            [DispId(31)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
        }
        
        /// <summary>
        /// PublicKeyOpenSSH, PublicKeySSH and PublicKeyRSA1 are read-only strings, so nothing here
        /// can set them directly.
        /// </summary>
        [DispId(32)]
        string PublicKeyOpenSSH
        {
            [DispId(32)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(33)]
        string PublicKeySSH
        {
            [DispId(33)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Read-only. bool members on a COM interface marshal as VARIANT_BOOL by default, so the
        /// native side sends -1 or 0 for true or false.
        /// </summary>
        [DispId(34)]
        bool HasPrivateKey
        {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(35)]
        string PublicKeyRSA1
        {
            [DispId(35)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// This is the standard about-box DispId, the same as on IrenraTecCom.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void About();
        
        /// <summary>
        /// Filename is a required BSTR. Password is an optional VARIANT, and Type.Missing omits it.
        /// Save, LoadKey, SaveKey and Export take the same pair of arguments.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([MarshalAs(UnmanagedType.BStr)] string Filename, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object Password);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([MarshalAs(UnmanagedType.BStr)] string Filename, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object Password);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadKey([MarshalAs(UnmanagedType.BStr)] string Filename, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object Password);
        
        /// <summary>
        /// KeyType is an optional VARIANT, so the call can be made with no argument at all.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GenerateKey([Optional(), MarshalAs(UnmanagedType.Struct), In()] object KeyType);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Request([MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveKey([MarshalAs(UnmanagedType.BStr)] string Filename, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object Password);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([MarshalAs(UnmanagedType.BStr)] string Filename, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object Password);
        
        /// <summary>
        /// Takes no arguments, so whatever it uses must already be set through the properties
        /// above.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Generate();
        
        /// <summary>
        /// DispId 24 is also used by IFtpUser.ResolvePath. The two do not clash, because DispIds
        /// are looked up per interface. OwnerHwnd is an optional VARIANT.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show([MarshalAs(UnmanagedType.BStr)] string Title, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object OwnerHwnd);
        
        /// <summary>
        /// SerialNumberHex and SerialNumberDec are read-only strings with their own DispIds, 36 and
        /// 37, separate from the int SerialNumber.
        /// </summary>
        [DispId(36)]
        string SerialNumberHex
        {
            [DispId(36)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(37)]
        string SerialNumberDec
        {
            [DispId(37)]
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
