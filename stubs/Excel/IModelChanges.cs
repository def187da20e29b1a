// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop interface, this has no ComImport or Guid attribute.
    /// </summary>
    public interface IModelChanges
    {
        Application Application { get; }
        ModelColumnNames ColumnsAdded { get; }
        ModelColumnChanges ColumnsChanged { get; }
        ModelColumnNames ColumnsDeleted { get; }
        XlCreator Creator { get; }
        ModelMeasureNames MeasuresAdded { get; }
        object Parent { get; }
        bool RelationshipChange { get; }
        XlModelChangeSource Source { get; }
        ModelTableNameChanges TableNamesChanged { get; }
        ModelTableNames TablesAdded { get; }
        ModelTableNames TablesDeleted { get; }
        ModelTableNames TablesModified { get; }
        bool UnknownChange { get; }
    }
}
