// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPublishObjects : System.Collections.IEnumerable
    {
        /// <summary>
        /// Arguments after Filename are required here but optional in Excel's interop assembly.
        /// </summary>
        PublishObject Add(XlSourceType SourceType, string Filename, object Sheet, object Source, object HtmlType, object DivID, object Title);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        object Parent { get; }
        void Publish();
        PublishObject get_Item(object Index);
        PublishObject get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PublishObject this[object Index] { get; }
    }
}
