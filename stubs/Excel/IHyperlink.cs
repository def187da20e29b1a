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
    public interface IHyperlink
    {
        void AddToFavorites();
        string Address { get; set; }
        Application Application { get; }
        void CreateNewDocument(string Filename, bool EditNow, bool Overwrite);
        XlCreator Creator { get; }
        void Delete();
        string EmailSubject { get; set; }
        void Follow(object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo);
        string Name { get; }
        object Parent { get; }
        Range Range { get; }
        string ScreenTip { get; set; }
        Shape Shape { get; }
        string SubAddress { get; set; }
        string TextToDisplay { get; set; }
        int Type { get; }
    }
}
