// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the form-control format members with no ComImport or Guid attribute, unlike Excel's
    /// interop interface, so a live Excel object cannot be cast to it.
    /// </summary>
    public interface IControlFormat
    {
        void AddItem(string Text, object Index);
        Application Application { get; }
        XlCreator Creator { get; }
        int DropDownLines { get; set; }
        bool Enabled { get; set; }
        int LargeChange { get; set; }
        string LinkedCell { get; set; }
        int ListCount { get; set; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool LockedText { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        int MultiSelect { get; set; }
        object Parent { get; }
        bool PrintObject { get; set; }
        void RemoveAllItems();
        void RemoveItem(int Index, object Count);
        int SmallChange { get; set; }
        int Value { get; set; }
        int _Default { get; set; }
        object get_List(object Index);
    }
}
