/*
 * Wraps a COM class marked as licensed by `FLicensed` that also raises events.
 * `ComSourceInterfaces` names `IfrxActivePreviewFormEvents` as its source interface, so .NET
 * handlers attached through `IfrxActivePreviewFormEvents_Event` are wired to the object's COM
 * connection point. The methods are `InternalCall` externs forwarded to the COM object, with
 * strings sent as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace FastReport
{
    [
        ComImport, 
        TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed), 
        ClassInterface(ClassInterfaceType.None), 
        ComSourceInterfaces("FastReport.IfrxActivePreviewFormEvents\0\0"), 
        Guid("9207E7EB-4CE3-40E1-8A5A-77C43DA9F503")
    ]
    public class TfrxActivePreviewFormClass : IfrxActivePreviewForm, TfrxActivePreviewForm, IfrxActivePreviewFormEvents_Event
    {
        /// <summary>
        /// `DispId` -512 is the standard `DISPID_FONT`, so these three accessors map to the stock
        /// font property. The font crosses as a stdole `IFontDisp` interface pointer, with `let_`
        /// assigning by value and `set_` by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [
            return:
            MarshalAs(UnmanagedType.Interface), 
            ComAliasName("stdole.IFontDisp")
        ]
        [DispId(-512)]
        public virtual extern IFontDisp get_Font();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        public virtual extern void let_Font(
            [In, 
            MarshalAs(UnmanagedType.Interface), 
            ComAliasName("stdole.IFontDisp")] 
            IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall), 
        DispId(-512)]
        public virtual extern void set_Font(
            [In, MarshalAs(UnmanagedType.Interface), 
            ComAliasName("stdole.IFontDisp")] 
            ref IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern void LoadPreparedReport([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        public virtual extern void Init();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern void Lock();
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
    }
}
