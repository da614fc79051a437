/*
 * Wraps a creatable COM class that has no class interface. Calls reach it through `IfrxADOTable`
 * and `TfrxADOTable`, and the runtime forwards them because each extern is an `InternalCall`. The
 * `DataBaseEx` accessors follow the COM get, let and set property pattern. The three per-index
 * methods take a plain 32-bit int that is passed to the COM object unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport

{
    [
        ComImport, 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        Guid("75AE7A73-E752-4DE6-A326-9C18C8D753F4"), 
        ClassInterface(ClassInterfaceType.None)
    ]
    public class TfrxADOTableClass : IfrxADOTable, TfrxADOTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        public virtual extern TfrxADODatabase get_DataBaseEx();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)]
            TfrxADODatabase Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)] 
            ref TfrxADODatabase Value);
        /// <summary>
        /// The result arrives as a BSTR and the marshaler turns it into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FieldName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern frxFieldType FieldType([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DisplayWidth([In] int Index);
    }
}
