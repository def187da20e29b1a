// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop ListObject, this interface has no ComImport or Guid attribute, so it
    /// cannot bind to a live Excel table.
    /// </summary>
    public interface ListObject
    {
        bool Active { get; }
        string AlternativeText { get; set; }
        Application Application { get; }
        AutoFilter AutoFilter { get; }
        string Comment { get; set; }
        XlCreator Creator { get; }
        Range DataBodyRange { get; }
        void Delete();
        string DisplayName { get; set; }
        bool DisplayRightToLeft { get; }
        void ExportToVisio();
        Range HeaderRowRange { get; }
        Range InsertRowRange { get; }
        ListColumns ListColumns { get; }
        ListRows ListRows { get; }
        string Name { get; set; }
        object Parent { get; }
        string Publish(object Target, bool LinkSource);
        QueryTable QueryTable { get; }
        Range Range { get; }
        void Refresh();
        void Resize(Range Range);
        string SharePointURL { get; }
        bool ShowAutoFilter { get; set; }
        bool ShowAutoFilterDropDown { get; set; }
        bool ShowHeaders { get; set; }
        bool ShowTableStyleColumnStripes { get; set; }
        bool ShowTableStyleFirstColumn { get; set; }
        bool ShowTableStyleLastColumn { get; set; }
        bool ShowTableStyleRowStripes { get; set; }
        bool ShowTotals { get; set; }
        Slicers Slicers { get; }
        Sort Sort { get; }
        XlListObjectSourceType SourceType { get; }
        string Summary { get; set; }
        TableObject TableObject { get; }
        object TableStyle { get; set; }
        Range TotalsRowRange { get; }
        void Unlink();
        void Unlist();
        void UpdateChanges(XlListConflict iConflictType);
        XmlMap XmlMap { get; }
        string _Default { get; }
    }
}
