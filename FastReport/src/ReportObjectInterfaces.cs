/*
 * Declares .NET views of COM interfaces so managed code can call report objects that live in a COM
 * server. Each interface is bound by its GUID. The runtime turns every call into a call on the COM
 * object, converts strings to and from BSTR, and passes object arguments as COM interface
 * pointers. The members have no managed bodies; their InternalCall marking routes them through the
 * runtime's interop layer. Calls go through the interface's vtable by position, so members must
 * stay in the order the COM type declares them.
 */
namespace FastReport {
    
    
    /// <summary>
    /// IfrxCustomMemoView Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("189CC3B5-EAC5-4652-98C7-A83472B73592")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4480)]
    public interface IfrxCustomMemoView {
        
        /// <summary>
        /// DispId 101 names this property for late-bound IDispatch callers. Its getter and setter
        /// also take vtable slots in declaration order, so moving or removing the property would
        /// shift every later slot and misroute early-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        string Text {
            // The runtime takes the BSTR returned by the COM object, copies it into a managed
            // string and frees the BSTR, so callers never handle unmanaged memory.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's string is marshaled In-only. A BSTR is built for the call and freed by
            // the runtime when it returns, so the COM side has to copy the text if it keeps it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// IfrxCustomPreviewPages Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("1229146E-F53F-4B13-B4BD-AA920B1A77C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4480)]
    public interface IfrxCustomPreviewPages {
        
        /// <summary>
        /// Value is passed In-only as a COM interface pointer. The callee receives the pointer, and
        /// nothing is copied back into the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddObject([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] TfrxDispatchableComponent Value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IfrxReportPage Value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEmptyPage([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePage([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// No setter is declared, so managed callers cannot assign the page total through this
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CurrentPage and CurPreviewPage carry separate DispIds, 206 and 207, and separate vtable
        /// slots. A late-bound call must use the matching id to reach the intended property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        int CurrentPage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        int CurPreviewPage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper. The underlying
        /// COM object stays referenced until that wrapper is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IfrxReportPage Page([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Both arguments are In-only. Any change the COM side makes to them is not copied back to
        /// the caller's variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PageModify([System.Runtime.InteropServices.In()] int PageNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IfrxReportPage Page);
    }
    
    /// <summary>
    /// IfrxCustomQuery Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("0D11B03F-17F2-4B2B-8B4B-9F3EB81FEAA3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4480)]
    public interface IfrxCustomQuery {
        
        /// <summary>
        /// DispIds are scoped to each interface, so 201 here does not clash with the same id on
        /// IfrxDMPCommand.Command.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        string SQL {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// SQLSchema uses the same BSTR marshaling as SQL. Text goes in on set and a fresh managed
        /// string comes back on each get.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        string SQLSchema {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// IfrxDMPCommand Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F3CDF96E-A431-4E50-8180-AD1D7111EDB8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4480)]
    public interface IfrxDMPCommand {
        
        /// <summary>
        /// As with the other string properties, reading Command gives a new managed copy of the COM
        /// text each time, and writing it passes a temporary BSTR that lasts only for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        string Command {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
