/*
 * Declares a managed wrapper for the COM class identified by the GUID below, so `new
 * TFastScriptClass()` asks COM to create that object. Every method is an `InternalCall` extern
 * with no managed body, and the runtime forwards each call to the COM object.
 * `ClassInterfaceType.None` means no class interface is generated, so the members are reached
 * through `IfsScript` and `TFastScript`. Strings cross the boundary as BSTRs and object values as
 * VARIANTs, converted by the interop marshaler in both directions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport

{
    [
        ComImport, 
        Guid("93915C68-EC6A-46D2-A417-8E70474D6278"), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        ClassInterface(ClassInterfaceType.None)
    ]
    public class TFastScriptClass : IfsScript, TFastScript
    {
        /// <summary>
        /// These calls take no arguments and return nothing, so a failure can only come back as an
        /// HRESULT, which the interop layer raises as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CompileScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TerminateScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Variables(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Variables(
            [In, MarshalAs(UnmanagedType.BStr)] 
            string Name, 
            [In, MarshalAs(UnmanagedType.Struct)] 
            object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_CallFunction(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name, 
            [In, MarshalAs(UnmanagedType.Struct)] 
            object Params);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Evaluate(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Expression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddScriptRTTI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearScript();
    }
}
