/*
 * Wraps a creatable COM class with no class interface and two lookup methods, forwarded as
 * `InternalCall` externs. Both return other objects as `TfrxDispatchableComponent` interface
 * pointers, one looked up by int index and one by a name sent as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    [ComImport, Guid("618083D7-9448-4212-9BA1-E0BF1FA8BB5E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TfrxDispatchableComponentClass : IfrxComponent, TfrxDispatchableComponent
    {
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TfrxDispatchableComponent GetObject([In] int Index);

        [DispId(109), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TfrxDispatchableComponent FindObject([In, MarshalAs(UnmanagedType.BStr)] string ObjectName);
    }
}
