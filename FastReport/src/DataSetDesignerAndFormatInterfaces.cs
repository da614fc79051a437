/*
 * Declares managed views of the report engine's COM interfaces: data cursors, the designer,
 * designer events, display formats, group headers and highlights. Every member carries
 * MethodImplOptions.InternalCall, so nothing here has a managed body, and each call is forwarded
 * to the underlying COM object. Strings cross as BSTR and object values as VARIANT. The designer
 * events are declared twice, once as a dispinterface and once as a vtable-bound interface, and
 * each copy has its own set of delegate types for managed handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// No InterfaceType is given, so ComImport treats this as a dual interface and calls go through
    /// the vtable. The members below must keep the exact order of the COM definition, because
    /// moving one shifts every later slot.
    /// </summary>
    [ComImport]
    [TypeLibType(4352)]
    [Guid("af1529f7-431b-4105-b222-185180b1cad5")]
    public interface IfrxDataSet
    {
        /// <summary>
        /// Getter and setter each take their own vtable slot in declaration order, so dropping a
        /// setter from any property here would misalign every member after it.
        /// </summary>
        [DispId(101)]
        string UserName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(102)]
        frxRangeBegin RangeBegin { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(103)]
        int RangeEndCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(104)]
        frxRangeEnd RangeEnd { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// FieldsCount and RecordsCount declare only getters, so managed code can read them but
        /// never assign them.
        /// </summary>
        [DispId(201)]
        int FieldsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(202)]
        int RecordsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The result is marshalled as a VARIANT, so the caller gets a boxed value, or null for an
        /// empty variant, and must cast it to the field's real type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ValueOfField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);
        [DispId(204)]
        int CurrentRecordNo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The navigation methods take no argument and return nothing, so the cursor position is
        /// held in the COM object. Read CurrentRecordNo or call ValueOfField after a move to see
        /// where it landed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoFirst();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoPrior();
    }

    /// <summary>
    /// Has the same members in the same order as IfrxDataSet, but it is a separate COM type with
    /// its own Guid. A reference to one casts to the other only if the COM object answers
    /// QueryInterface for both.
    /// </summary>
    [ComImport]
    [Guid("14c04e3e-b021-4b75-867f-3f2704e192a4")]
    public interface IfrxDataTable
    {
        [DispId(101)]
        string UserName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(102)]
        frxRangeBegin RangeBegin { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(103)]
        int RangeEndCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(104)]
        frxRangeEnd RangeEnd { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(201)]
        int FieldsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(202)]
        int RecordsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ValueOfField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);
        [DispId(204)]
        int CurrentRecordNo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoFirst();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoPrior();
    }

    [TypeLibType(4480)]
    [Guid("5198f205-32b0-41d1-9bb2-f2ced9cf68a7")]
    [ComImport]
    public interface IfrxDesigner
    {
        /// <summary>
        /// Each method takes a single int Form argument and returns nothing, so any outcome is
        /// visible only on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowWizards([In] int Form);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenLastReport([In] int Form);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditConnectionAliases([In] int Form);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenReport([In] int Form);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface, so the engine raises events through
    /// IDispatch.Invoke by DispId. Here the DispIds, not the member order, must match the engine.
    /// </summary>
    [Guid("fe4849d0-06b6-4daf-8e58-bc8fd79f3f80")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IfrxDesignerEventDispatcher
    {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDesignerStartup([In] int Form, [In] int WindowHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void OnLoadReport([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value);

        /// <summary>
        /// Aborted travels by reference through Invoke, and a handler sets it to report back to the
        /// caller. C# also forces every path of an implementing method to assign it.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveReport([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value, [In] bool SaveAs, out bool Aborted);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of the exported type library. Their
    /// parameter lists copy the dispinterface methods one for one, so a handler receives the same
    /// arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfrxDesignerEventDispatcher_OnDesignerStartupEventHandler([In] int Form, [In] int WindowHandle);

    [ComVisible(false)]
    public delegate void IfrxDesignerEventDispatcher_OnLoadReportEventHandler([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value);

    [ComVisible(false)]
    public delegate void IfrxDesignerEventDispatcher_OnSaveReportEventHandler([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value, [In] bool SaveAs, out bool Aborted);

    /// <summary>
    /// Has the same three events as the dispinterface above but without InterfaceIsIDispatch, so it
    /// binds by vtable order. These methods must stay in this order, whereas the dispinterface copy
    /// depends only on its DispIds.
    /// </summary>
    [Guid("a962ddd9-7e2c-4c8c-90ea-bac773e2694e")]
    [TypeLibType(4480)]
    [ComImport]
    public interface IfrxDesignerEvents
    {
        /// <summary>
        /// The second parameter is named hWnd here and WindowHandle in the dispinterface. Only type
        /// and position matter to marshalling, not names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDesignerStartup([In] int Form, [In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadReport([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveReport([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value, [In] bool SaveAs, out bool Aborted);
    }

    [ComVisible(false)]
    public delegate void IfrxDesignerEvents_OnDesignerStartupEventHandler([In] int Form, [In] int hWnd);

    [ComVisible(false)]
    public delegate void IfrxDesignerEvents_OnLoadReportEventHandler([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value);

    /// <summary>
    /// As in the dispinterface variant, a handler must assign Aborted before returning, because C#
    /// requires every out parameter to be set.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfrxDesignerEvents_OnSaveReportEventHandler([MarshalAs(UnmanagedType.Interface)][In] TfrxReport Value, [In] bool SaveAs, out bool Aborted);

    [ComImport]
    [Guid("1ae760b9-238d-462e-8cf7-39994404599c")]
    [TypeLibType(4480)]
    public interface IfrxDisplayFormat
    {
        /// <summary>
        /// DecimalSeparator and FormatStr are BSTR strings. Kind is an enum marshalled as its
        /// integer value, so its members must keep the numbers the COM side uses.
        /// </summary>
        [DispId(101)]
        string DecimalSeparator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(102)]
        string FormatStr { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(103)]
        frxFormatKind Kind { [MethodImpl(MethodImplOptions.InternalCall)] get; [param : In][MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [TypeLibType(4288)]
    [Guid("9825df22-d013-4bb7-9886-3c238b6fba33")]
    [ComImport]
    public interface IfrxGroupHeader
    {
        [DispId(201)]
        string Condition { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(201)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(201)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(202)]
        bool KeepTogether { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(202)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(202)] [param: In] set; }
        [DispId(203)]
        bool ReprintOnNewPage { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(203)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(203)] [param: In] set; }
        /// <summary>
        /// Only a getter is declared, so this value is read-only. It arrives as a VARIANT, so
        /// callers get a boxed object and should check its runtime type before casting.
        /// </summary>
        [DispId(204)]
        object LastValue { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(204)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [TypeLibType(4480)]
    [Guid("92470397-33bb-4bc2-bb61-d9dfc3104935")]
    [ComImport]
    public interface IfrxHighlight
    {
        [DispId(101)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Color crosses as a plain 32-bit int, with no conversion to a .NET color type on either
        /// side.
        /// </summary>
        [DispId(102)]
        int Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Font has only a getter, so the highlight font can't be replaced. Change it through the
        /// properties of the returned IfrxFont object instead.
        /// </summary>
        [DispId(103)]
        IfrxFont Font { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
