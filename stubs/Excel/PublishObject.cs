// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Member signatures only, without COM attributes, unlike Excel's interop interface.
    /// </summary>
    public interface PublishObject
    {
        Application Application { get; }
        bool AutoRepublish { get; set; }
        XlCreator Creator { get; }
        void Delete();
        string DivID { get; }
        string Filename { get; set; }
        XlHtmlType HtmlType { get; set; }
        object Parent { get; }
        void Publish(object Create);
        string Sheet { get; }
        string Source { get; }
        XlSourceType SourceType { get; }
        string Title { get; set; }
    }
}
