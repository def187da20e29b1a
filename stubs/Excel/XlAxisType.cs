// Stand-in for Excel's interop assembly, derived from the wrappers in src/.

namespace Microsoft.Office.Interop.Excel
{
    public enum XlAxisType
    {
    }
}
