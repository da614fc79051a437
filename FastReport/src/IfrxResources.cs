/*
 * Declares a COM interface, bound by GUID, through which managed code reaches an unmanaged
 * resources object to get or set a help file path, show help, look up a string by ID and load
 * language resources from a file.
 */
namespace FastReport
{
    /// <summary>
    /// ComImport means the runtime calls the existing COM object rather than managed code, so the
    /// GUID must match the one the object exposes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DB3FCD4D-F460-453D-89A8-786A17C7F6B9")]
    [System.Runtime.InteropServices.TypeLibType(4480)]
    public interface IfrxResources
    {
        /// <summary>
        /// The dispatch ID identifies this property when it is reached through IDispatch late
        /// binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        string HelpFile
        {
            // The getter's BSTR result is converted to a managed string.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The members map to vtable slots in the order they are declared, so reordering or
        /// inserting members breaks the calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Help();
        /// <summary>
        /// The ID goes in as a BSTR, and the result comes back as a BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetResourceString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadLanguageResourcesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
}
