/*
 * Declares the COM interface of the ADO table object and its coclass interface. These methods
 * carry no DispId, and managed calls reach them through vtable slots in declaration order, so
 * reordering or inserting members would call the wrong slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// Default interface of TfrxADOTableClass; its members are the ones that class defines.
    /// </summary>
    [ComImport, Guid("84B0AF4B-FCA6-49EB-8431-E38FAB7875D2"), TypeLibType(4288)]
    public interface IfrxADOTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        TfrxADODatabase get_DataBaseEx();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)]
            TfrxADODatabase Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)] 
            ref TfrxADODatabase Value);
        /// <summary>
        /// FieldName, FieldType and DisplayWidth each take an int index and return that entry's
        /// value; FieldName's result comes back as a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.BStr)]
        string FieldName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        frxFieldType FieldType([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DisplayWidth([In] int Index);
    
    }

    /// <summary>
    /// Coclass interface: creating it creates TfrxADOTableClass.
    /// </summary>
    [ComImport, Guid("D68C5950-00CA-446E-98DF-ABEE5A0AFA5D"), CoClass(typeof(TfrxADOTableClass))]
    public interface TfrxADOTable : IfrxADOTable
    {
    }
}
