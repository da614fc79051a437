/*
 * Wraps a creatable COM class that is a source for two event interfaces, each exposed to .NET
 * through its `_Event` interface. Every method passes a 32-bit int `Form` to the COM object and
 * returns nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace FastReport {
    /// <summary>
    /// In the `ComSourceInterfaces` string, each interface name ends with a null character and a
    /// second null ends the list.
    /// </summary>
    [ComImport, Guid("48C4E65F-53A7-4382-A3C4-482972D8623B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("FastReport.IfrxDesignerEventDispatcher\0FastReport.IfrxDesignerEvents\0\0")]
    public class TfrxDesignerClass : IfrxDesigner, TfrxDesigner, IfrxDesignerEventDispatcher_Event, IfrxDesignerEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowWizards([In] int Form);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenLastReport([In] int Form);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditConnectionAliases([In] int Form);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenReport([In] int Form);
    }
}
