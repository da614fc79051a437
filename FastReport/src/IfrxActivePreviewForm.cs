/*
 * Declares the COM interface of the active preview form and its coclass interface, with the font
 * exposed through stdole's IFontDisp. Every method body comes from the COM object through interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace FastReport
{
    /// <summary>
    /// Default interface of TfrxActivePreviewFormClass; its members are the ones that class defines.
    /// </summary>
    [ComImport, Guid("D54E54DA-8CEA-41C3-AD8F-328D90B94C64"), TypeLibType(4288)]
    public interface IfrxActivePreviewForm
    {
        /// <summary>
        /// get_Font, let_Font and set_Font share DispId -512, which makes them one property's
        /// accessors; let_ hands over the font by value, and set_ by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [
            return:
            MarshalAs(UnmanagedType.Interface), 
            ComAliasName("stdole.IFontDisp")
        ]
        [DispId(-512)]
        IFontDisp get_Font();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        void let_Font(
            [In, 
            MarshalAs(UnmanagedType.Interface), 
            ComAliasName("stdole.IFontDisp")] 
            IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall), 
        DispId(-512)]
        void set_Font(
            [In, MarshalAs(UnmanagedType.Interface), 
            ComAliasName("stdole.IFontDisp")] 
            ref IFontDisp Value);
        /// <summary>
        /// The string travels as a BSTR, and the COM object decides what it must contain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        void LoadPreparedReport([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        void Init();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        void Lock();
        /// <summary>
        /// The order of attributes on a member makes no difference, so placing DispId before
        /// MethodImpl here works the same as the reverse.
        /// </summary>
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unlock();
    
    }

    /// <summary>
    /// Coclass interface: creating it creates TfrxActivePreviewFormClass.
    /// </summary>
    [ComImport, Guid("6AFF87F1-34F6-4B07-9E02-A81832DB0949"), CoClass(typeof(TfrxActivePreviewFormClass))]
    public interface TfrxActivePreviewForm : IfrxActivePreviewForm
    {
    }
}
