using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// A dataset the host program fills itself: the engine reads its field list from Fields, one
    /// name per line.
    /// </summary>
    [ComImport]
    [TypeLibType(4352)]
    [Guid("B8241203-42BC-4C44-86B8-BB3D17EC4981")]
    public interface IfrxUserDataSet
    {
        [DispId(301)]
        string Fields { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Callbacks the engine makes while it walks a user dataset: move the cursor, ask for the end,
    /// and read a field's value at the cursor.
    /// </summary>
    [ComImport]
    [TypeLibType(4352)]
    [Guid("05B03A0A-6794-4588-AE73-E4DC77577CDE")]
    public interface IfrxUserDataSetEvents
    {
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFirst();
        [DispId(402)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNext();
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPrior();
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCheckEOF(out bool IsEOF);
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGetValue([In][MarshalAs(UnmanagedType.Struct)] object VarName, [MarshalAs(UnmanagedType.Struct)] out object Value);
    }

    [ComImport]
    [TypeLibType(4352)]
    [Guid("435EC36B-681A-4E50-91DC-781DB70946A2")]
    public interface IfrxPlugin
    {
        [DispId(501)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(502)]
        frxPluginType PluginType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
