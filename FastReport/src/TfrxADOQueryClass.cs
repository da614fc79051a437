/*
 * Wraps a creatable COM class whose extern methods carry no managed body and are forwarded by the
 * runtime to the COM object. The `DispId` values fix which dispatch member each call maps to, so
 * they must agree with the type library. `ParamByName` and `AddParameter` hand back
 * `IfrxParamItem` interface pointers. The three `DataBaseEx` accessors share one `DispId` because
 * together they form a single COM property.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport

{
    [
        ComImport, 
        ClassInterface(ClassInterfaceType.None), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        Guid("6B1A7A66-07F6-4B4C-A454-BAA59FC951FA")
    ]
    public class TfrxADOQueryClass : IfrxADOQuery, TfrxADOQuery
    {
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(104)
        ]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        public virtual extern IfrxParamItem ParamByName(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name);
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(204)
        ]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        public virtual extern IfrxParamItem AddParameter(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name);
        /// <summary>
        /// These are the property get, put (`let_`, by value) and putref (`set_`, by ref) accessors
        /// of member 205. The value is exchanged as a `TfrxADODatabase` interface pointer.
        /// </summary>
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(205)
        ]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        public virtual extern TfrxADODatabase get_DataBaseEx();
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(205)
        ]
        public virtual extern void let_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)] 
            TfrxADODatabase Value);
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(205)
        ]
        public virtual extern void set_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)]
            ref TfrxADODatabase Value);
    }
}
