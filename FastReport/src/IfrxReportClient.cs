#pragma warning disable CS1591

namespace FastReport
{
    /// <summary>
    /// With no InterfaceType attribute this is bound as a dual interface, so declaration order
    /// fixes the vtable slots and must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E030C9A5-F4A9-4E6F-96E5-5797678B21B4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4480)]
    public interface IfrxReportClient
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrepareReport();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowReport();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetServerVariable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string VariableName);
    }
}
