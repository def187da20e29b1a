// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Overwrite must be passed to Export, Import and ImportXml here, while Excel's interop
    /// assembly marks it optional.
    /// </summary>
    public interface XmlMap
    {
        bool AdjustColumnWidth { get; set; }
        bool AppendOnImport { get; set; }
        Application Application { get; }
        XlCreator Creator { get; }
        XmlDataBinding DataBinding { get; }
        void Delete();
        XlXmlExportResult Export(string Url, object Overwrite);
        XlXmlExportResult ExportXml(out string Data);
        XlXmlImportResult Import(string Url, object Overwrite);
        XlXmlImportResult ImportXml(string XmlData, object Overwrite);
        bool IsExportable { get; }
        string Name { get; set; }
        object Parent { get; }
        bool PreserveColumnFilter { get; set; }
        bool PreserveNumberFormatting { get; set; }
        string RootElementName { get; }
        XmlNamespace RootElementNamespace { get; }
        bool SaveDataSourceDefinition { get; set; }
        XmlSchemas Schemas { get; }
        bool ShowImportExportValidationErrors { get; set; }
        WorkbookConnection WorkbookConnection { get; }
        string _Default { get; }
    }
}
