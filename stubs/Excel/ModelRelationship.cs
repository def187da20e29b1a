// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop type.
    /// </summary>
    public interface ModelRelationship
    {
        bool Active { get; set; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        ModelTableColumn ForeignKeyColumn { get; }
        ModelTable ForeignKeyTable { get; }
        object Parent { get; }
        ModelTableColumn PrimaryKeyColumn { get; }
        ModelTable PrimaryKeyTable { get; }
    }
}
