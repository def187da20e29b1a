// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Workbooks : System.Collections.IEnumerable
    {
        /// <summary>
        /// Template carries no [Optional] attribute in this stub, so every call must pass a value
        /// such as Type.Missing. The Excel interop assembly marks it optional, so Add() with no
        /// argument compiles there.
        /// </summary>
        Workbook Add(object Template);
        Application Application { get; }
        bool CanCheckOut(string Filename);
        void CheckOut(string Filename);
        void Close();
        int Count { get; }
        XlCreator Creator { get; }
        /// <summary>
        /// Only Filename is required in the Excel interop assembly, where every later parameter is
        /// marked [Optional]. This stub marks none of them, so calls must supply all fifteen
        /// arguments.
        /// </summary>
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
        Workbook OpenDatabase(string Filename, object CommandText, object CommandType, object BackgroundQuery, object ImportDataAs);
        void OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers, object Local);
        Workbook OpenXML(string Filename, object Stylesheets, object LoadOption);
        object Parent { get; }
        Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru);
        void _OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator);
        Workbook _OpenXML(string Filename, object Stylesheets);
        void __OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout);
        Workbook get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Workbook this[object Index] { get; }
    }
}
