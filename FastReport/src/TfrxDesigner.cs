using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// Coclass interface over the existing IfrxDesigner: creating it creates TfrxDesignerClass.
    /// </summary>
    [ComImport, Guid("4C17C2F2-2776-4A52-9FB8-D853AA1D4A4A"), CoClass(typeof(TfrxDesignerClass))]
    public interface TfrxDesigner : IfrxDesigner
    {
    }

    /// <summary>
    /// Event interfaces of the source interfaces that TfrxDesignerClass and
    /// TfrxActivePreviewFormClass name in ComSourceInterfaces. The coclasses define no events, so
    /// these hold none.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IfrxDesignerEventDispatcher_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IfrxDesignerEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IfrxActivePreviewFormEvents_Event
    {
    }

    /// <summary>
    /// Source dispinterface of TfrxActivePreviewFormClass; its events are raised by DispId.
    /// </summary>
    [ComImport, Guid("64B56148-E304-429C-AE12-B57C62C6BFD7"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IfrxActivePreviewFormEvents
    {
    }
}
