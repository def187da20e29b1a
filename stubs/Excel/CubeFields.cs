// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface CubeFields : System.Collections.IEnumerable
    {
        CubeField AddSet(string Name, string Caption);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        /// <summary>
        /// Caption is optional in Excel's interop assembly, but this stub requires it.
        /// </summary>
        CubeField GetMeasure(object AttributeHierarchy, XlConsolidationFunction Function, object Caption);
        object Parent { get; }
        CubeField get_Item(object Index);
        CubeField get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] CubeField this[object Index] { get; }
    }
}
