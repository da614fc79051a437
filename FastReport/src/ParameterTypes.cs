/*
 * Gives managed types to the engine objects that other declarations take or return, and to the
 * enumerations those calls pass as integers.
 */
using System.Runtime.InteropServices;

namespace FastReport
{
    /// <summary>
    /// Engine objects that only pass through these declarations as parameters or results; their
    /// members are not called from managed code, so none are declared.
    /// </summary>
    [ComImport, Guid("086D4A7E-E3BE-4193-BFA9-25260691C756"), TypeLibType(4480)]
    public interface TfrxReport
    {
    }

    [ComImport, Guid("C10EF039-46E8-47B2-B325-99BCA9802E29"), TypeLibType(4480)]
    public interface TfrxADODatabase
    {
    }

    [ComImport, Guid("B795F94A-CD8E-4A74-8F44-6D31BF13E5DE"), TypeLibType(4480)]
    public interface IfrxView
    {
    }

    [ComImport, Guid("7D5462E5-5DB4-404B-81C3-7ACB3D68489D"), TypeLibType(4480)]
    public interface IfrxPage
    {
    }

    [ComImport, Guid("098AB50F-66F5-4BC4-9565-048C2C423779"), TypeLibType(4480)]
    public interface IfrxReportPage
    {
    }

    [ComImport, Guid("D044C696-8069-4A8D-A8F2-20468DACC188"), TypeLibType(4480)]
    public interface IfrxParamItem
    {
    }

    [ComImport, Guid("F90CFB06-1E89-4506-A1D8-D2A5ACDCC676"), TypeLibType(4480)]
    public interface IfrxFont
    {
    }

    /// <summary>
    /// Enum members take the values 0, 1, 2 in declaration order, and those numbers are what
    /// crosses to the engine. Inserting or reordering members changes the meaning of every stored
    /// or passed value.
    /// </summary>
    public enum frxRangeBegin
    {
        rbFirst,
        rbCurrent
    }

    public enum frxRangeEnd
    {
        reLast,
        reCurrent,
        reCount
    }

    public enum frxFormatKind
    {
        fkText,
        fkNumeric,
        fkDateTime,
        fkBoolean
    }

    public enum frxFieldType
    {
        fftNumeric,
        fftString,
        fftBoolean
    }

    /// <summary>
    /// Read back through IfrxPlugin.PluginType: ptDataSet is 0, ptExport is 1 and ptWizard is 2.
    /// </summary>
    public enum frxPluginType
    {
        ptDataSet,
        ptExport,
        ptWizard
    }
}
