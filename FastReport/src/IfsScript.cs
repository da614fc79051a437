/*
 * Declares the scripting engine's COM interface and a coclass interface over it, so managed code
 * can create the engine with new TFastScript() and drive it: compile and run script text, stop it,
 * read and write script variables, call script functions and evaluate expressions. Every method is
 * InternalCall, so its body lives in the COM object and the runtime only marshals the arguments.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// Default interface of TFastScriptClass; its members are the ones that class defines.
    /// </summary>
    [ComImport, Guid("76290F17-DF9F-4650-9998-16302D2F24ED"), TypeLibType(4288)]
    public interface IfsScript
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RunScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CompileScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecuteScript();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TerminateScript();
        /// <summary>
        /// An indexed property split into a getter that takes the variable name. The value crosses
        /// as a VARIANT, so whatever type the engine holds comes back as a boxed object or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Struct)]
        object get_Variables(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Variables(
            [In, MarshalAs(UnmanagedType.BStr)] 
            string Name, 
            [In, MarshalAs(UnmanagedType.Struct)] 
            object Value);
        /// <summary>
        /// All arguments travel together in the single Params VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Struct)]
        object get_CallFunction(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Name, 
            [In, MarshalAs(UnmanagedType.Struct)] 
            object Params);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:
         MarshalAs(UnmanagedType.Struct)]
        object get_Evaluate(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Expression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddScriptRTTI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearScript();
    
    }

    /// <summary>
    /// Coclass interface: creating it creates TFastScriptClass.
    /// </summary>
    [ComImport, Guid("0CD67E35-ADE1-4A39-8B39-5BB3E51258F7"), CoClass(typeof(TFastScriptClass))]
    public interface TFastScript : IfsScript
    {
    }
}
