// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport or Guid attribute, so Excel's
    /// COM objects cannot be cast to it.
    /// </summary>
    public interface IHyperlinks : System.Collections.IEnumerable
    {
        object Add(object Anchor, string Address, object SubAddress, object ScreenTip, object TextToDisplay);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        object Parent { get; }
        Hyperlink get_Item(object Index);
        Hyperlink get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Hyperlink this[object Index] { get; }
    }
}
