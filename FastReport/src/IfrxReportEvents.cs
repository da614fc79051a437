#pragma warning disable CS1591

namespace FastReport
{


    /// <summary>
    /// Vtable-based counterpart of IfrxReportEventDispatcher with a GUID differing only in the last
    /// digit; the two must not be swapped, and here member order, not DispId, binds the calls.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CE9E4323-18FC-4BB6-882D-1D24998529E0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4480)]
    public interface IfrxReportEvents
    {

        /// <summary>
        /// Methods are matched by slot, so this order, which differs from the dispatcher's DispId
        /// order, must be kept exactly as listed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClickObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxView Sender, [System.Runtime.InteropServices.In()] int Button);

        /// <summary>
        /// Sender is marshalled as a COM interface pointer and reaches managed code as a wrapper
        /// typed TfrxDispatchableComponent. This method holds the second slot, so inserting
        /// anything above it shifts this slot and every later one, and the engine would then call
        /// the wrong method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforePrint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// This has the same single-Sender shape as OnBeforePrint, but it is a separate slot.
        /// Swapping the two declarations would route each notification to the other's handler
        /// without any compile or load error, because their signatures are identical.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterPrint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// The result is the method's return value marshalled as a VARIANT, where the dispatcher
        /// uses an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object OnUserFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MethodName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Params);

        /// <summary>
        /// OnBeginDoc, OnEndDoc and OnPrintReport all share the TfrxDispatchableComponent sender
        /// signature. Nothing in the type system distinguishes them, so their relative order is the
        /// only thing that keeps each callback bound to the right engine event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeginDoc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// The sender is declared In with Interface marshalling, so the handler receives a
        /// reference to the engine's object rather than a copy. Reassigning the parameter inside a
        /// handler has no effect on the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEndDoc([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// OnPrintReport is a separate slot from OnAfterPrintReport, which appears further down.
        /// Because both take the same single sender, a handler attached to the wrong one still
        /// compiles and runs, only at a different point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPrintReport([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// Unlike the print callbacks, this sender is typed TfrxReport rather than
        /// TfrxDispatchableComponent. ProgressType and Progress are plain 32-bit ints passed by
        /// value, and the declaration sets no range for either. Handlers should therefore not
        /// assume bounds such as zero to one hundred unless the engine's behaviour confirms them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxReport Sender, [System.Runtime.InteropServices.In()] int ProgressType, [System.Runtime.InteropServices.In()] int Progress);

        /// <summary>
        /// OnProgressStart takes no arguments, and so does its delegate. A handler cannot tell from
        /// the call alone which report began reporting progress, so it has to obtain that context
        /// some other way, for example from state it captured when it subscribed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgressStart();

        /// <summary>
        /// OnProgressStop is parameterless like OnProgressStart. Keeping the pair adjacent and in
        /// this order matters only for slot binding, because the declaration itself does not
        /// enforce that start is called before stop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgressStop();

        /// <summary>
        /// OnAfterPrintReport sits after OnProgressStop here, but directly after OnPrintReport in
        /// the dispatcher; each layout must follow its own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterPrintReport([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

        /// <summary>
        /// OnBeforeConnect comes before OnRunDialogs in this vtable, the reverse of their DispId
        /// order in the dispatcher.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeConnect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxADODatabase Database, [System.Runtime.InteropServices.In()] bool Connected);

        /// <summary>
        /// OnRunDialogs is the final slot, and its sender is typed IfrxPage, an interface, rather
        /// than one of the Tfrx-named types used above. Any method declared after it would occupy a
        /// slot the engine must also provide, so the interface cannot be extended on the managed
        /// side alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRunDialogs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxPage Sender);
    }

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnClickObjectEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxView Sender, [System.Runtime.InteropServices.In()] int Button);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnBeforePrintEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnAfterPrintEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public delegate object IfrxReportEvents_OnUserFunctionEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MethodName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Params);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnBeginDocEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnEndDocEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnPrintReportEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnProgressEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxReport Sender, [System.Runtime.InteropServices.In()] int ProgressType, [System.Runtime.InteropServices.In()] int Progress);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnProgressStartEventHandler();

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnProgressStopEventHandler();

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnAfterPrintReportEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxDispatchableComponent Sender);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnBeforeConnectEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TfrxADODatabase Database, [System.Runtime.InteropServices.In()] bool Connected);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IfrxReportEvents_OnRunDialogsEventHandler([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IfrxPage Sender);
}
