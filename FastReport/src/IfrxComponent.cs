using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// Default interface of TfrxDispatchableComponentClass; its members are the ones that class defines.
    /// </summary>
    [ComImport, Guid("6291115F-B8B0-45E5-A390-82AB36EF18B4"), TypeLibType(4288)]
    public interface IfrxComponent
    {
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TfrxDispatchableComponent GetObject([In] int Index);

        [DispId(109), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TfrxDispatchableComponent FindObject([In, MarshalAs(UnmanagedType.BStr)] string ObjectName);
    
    }

    /// <summary>
    /// Coclass interface: creating it creates TfrxDispatchableComponentClass.
    /// </summary>
    [ComImport, Guid("D42F6E65-7326-4971-8E36-CB8C97D33C5A"), CoClass(typeof(TfrxDispatchableComponentClass))]
    public interface TfrxDispatchableComponent : IfrxComponent
    {
    }
}
