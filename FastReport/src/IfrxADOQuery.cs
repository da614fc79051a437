/*
 * Declares COM interop interfaces. IfrxADOQuery passes strings as BSTR and objects as interface
 * pointers, and TfrxADOQuery adds no members of its own. Every method body is supplied through
 * interop, so no managed code runs here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// Default interface of TfrxADOQueryClass; its members are the ones that class defines.
    /// </summary>
    [ComImport, Guid("B6508EAB-2E75-43A2-ADB7-D58705BC9D0D"), TypeLibType(4288)]
    public interface IfrxADOQuery
    {
        /// <summary>
        /// InternalCall with no body sends calls through the COM interop layer, and the DispId is
        /// the number that late-bound IDispatch callers use.
        /// </summary>
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(104)
        ]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        IfrxParamItem ParamByName(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name);
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(204)
        ]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        IfrxParamItem AddParameter(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name);
        /// <summary>
        /// get_, let_ and set_ share DispId 205 as the three accessors of one property: let_ passes
        /// the database by value, and set_ passes it by reference.
        /// </summary>
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(205)
        ]
        [return:
         MarshalAs(UnmanagedType.Interface)]
        TfrxADODatabase get_DataBaseEx();
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(205)
        ]
        void let_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)] 
            TfrxADODatabase Value);
        [
            MethodImpl(MethodImplOptions.InternalCall), 
            DispId(205)
        ]
        void set_DataBaseEx(
            [In, MarshalAs(UnmanagedType.Interface)]
            ref TfrxADODatabase Value);
    
    }

    /// <summary>
    /// Coclass interface: creating it creates TfrxADOQueryClass.
    /// </summary>
    [ComImport, Guid("B013ABAB-18DE-49C4-9B3F-2766476451AB"), CoClass(typeof(TfrxADOQueryClass))]
    public interface TfrxADOQuery : IfrxADOQuery
    {
    }
}
