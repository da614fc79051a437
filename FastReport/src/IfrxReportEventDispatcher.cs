#pragma warning disable CS1591

namespace FastReport
{
    /// <summary>
    /// The GUID must equal the interface ID the COM side uses for this callback set, or casts and
    /// connections to it fail. Because the interface type is InterfaceIsIDispatch, members are
    /// reached only by DispId, so the DispId on each method, not its position in this list, decides
    /// which callback runs. Adding a method means giving it an unused DispId that the COM side also
    /// knows.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CE9E4323-18FC-4BB6-882D-1D24998529E2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IfrxReportEventDispatcher
    {

        /// <summary>
        /// DispId 201. Sender arrives as a COM interface pointer typed as IfrxView, and Button is a
        /// plain 32-bit int whose values are set by the calling side, not by anything here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClickObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxView Sender, [System.Runtime.InteropServices.In()] int Button);

        /// <summary>
        /// DispId 202, paired with 203 below. Both pass the same Sender type,
        /// TfrxDispatchableComponent, marshaled as an interface pointer, so a handler written for
        /// one can share code with the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforePrint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// DispId 203. Its signature is identical to 202, so only the DispId tells the two calls
        /// apart; swapping the numbers would silently swap which handler runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterPrint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// DispId 204. Params and ResultValue are marshaled as VARIANTs (UnmanagedType.Struct), so
        /// Params may hold any value the caller packs into a VARIANT, such as a string, number or
        /// array. ResultValue is an out parameter, so every implementation must assign it on each
        /// path before returning; a null assignment is marshaled back as an empty VARIANT.
        /// MethodName comes in as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MethodName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Params, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ResultValue);

        /// <summary>
        /// DispId 205, the first of a begin/end pair with 206; both take a
        /// TfrxDispatchableComponent interface pointer as Sender.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeginDoc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// DispId 206. Same signature as 205, so the two are distinguished only by their DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEndDoc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// DispId 207, paired with 208. Like 202 and 203, both pass a TfrxDispatchableComponent
        /// Sender, so the DispId alone separates them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPrintReport([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// DispId 208, the after-call counterpart of 207 with an identical parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterPrintReport([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// DispId 209. Takes no arguments, unlike the other notifications here, so a handler gets
        /// no sender object and must rely on state it already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgressStart();

        /// <summary>
        /// DispId 210, the argument-free counterpart of 209.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgressStop();

        /// <summary>
        /// DispId 211. Unlike the other notifications, Sender is typed as TfrxReport rather than
        /// TfrxDispatchableComponent, so the marshaler requests that specific interface from the
        /// passed object. ProgressType and Progress are both plain 32-bit ints whose ranges and
        /// meanings are defined by the calling side; nothing here limits them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxReport Sender, [System.Runtime.InteropServices.In()] int ProgressType, [System.Runtime.InteropServices.In()] int Progress);

        /// <summary>
        /// DispId 212. Sender is marshaled as an IfrxPage interface pointer, the only callback here
        /// that receives a page type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRunDialogs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxPage Sender);

        /// <summary>
        /// DispId 213. Database arrives as a TfrxADODatabase interface pointer, and Connected is a
        /// bool carried across the dispatch call with the default COM Boolean marshaling, so the
        /// calling side sends a VARIANT_BOOL that is converted to a managed true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeConnect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxADODatabase Database, [System.Runtime.InteropServices.In()] bool Connected);
    }

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnAfterPrintEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnAfterPrintReportEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnBeforeConnectEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxADODatabase Database, [System.Runtime.InteropServices.In()] bool Connected);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnBeforePrintEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnBeginDocEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnClickObjectEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxView Sender, [System.Runtime.InteropServices.In()] int Button);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnEndDocEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnPrintReportEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnProgressEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxReport Sender, [System.Runtime.InteropServices.In()] int ProgressType, [System.Runtime.InteropServices.In()] int Progress);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnProgressStartEventHandler();

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnProgressStopEventHandler();

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnRunDialogsEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxPage Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEventDispatcher_OnUserFunctionEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MethodName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Params, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ResultValue);
}
