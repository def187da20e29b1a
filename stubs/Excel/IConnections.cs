// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the workbook-connection collection with no ComImport or Guid attribute, unlike
    /// Excel's interop interface, so a live Excel object cannot be cast to it.
    /// </summary>
    public interface IConnections : System.Collections.IEnumerable
    {
        WorkbookConnection Add(string Name, string Description, object ConnectionString, object CommandText, object lCmdtype);
        WorkbookConnection Add2(string Name, string Description, object ConnectionString, object CommandText, object lCmdtype, object CreateModelConnection, object ImportRelationships);
        WorkbookConnection AddFromFile(string Filename);
        WorkbookConnection AddFromFile2(string Filename, object CreateModelConnection, object ImportRelationships);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        WorkbookConnection Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] WorkbookConnection this[object Index] { get; }
    }
}
