// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITextConnection
    {
        Application Application { get; }
        object Connection { get; set; }
        XlCreator Creator { get; }
        object Parent { get; }
        object TextFileColumnDataTypes { get; set; }
        bool TextFileCommaDelimiter { get; set; }
        bool TextFileConsecutiveDelimiter { get; set; }
        string TextFileDecimalSeparator { get; set; }
        object TextFileFixedColumnWidths { get; set; }
        bool TextFileHeaderRow { get; set; }
        string TextFileOtherDelimiter { get; set; }
        XlTextParsingType TextFileParseType { get; set; }
        XlPlatform TextFilePlatform { get; set; }
        bool TextFilePromptOnRefresh { get; set; }
        bool TextFileSemicolonDelimiter { get; set; }
        bool TextFileSpaceDelimiter { get; set; }
        int TextFileStartRow { get; set; }
        bool TextFileTabDelimiter { get; set; }
        XlTextQualifier TextFileTextQualifier { get; set; }
        string TextFileThousandsSeparator { get; set; }
        bool TextFileTrailingMinusNumbers { get; set; }
        XlTextVisualLayoutType TextFileVisualLayout { get; set; }
    }
}
