// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this stub has no ComImport or Guid attribute.
    /// </summary>
    public interface ISmartTagAction
    {
        object ActiveXControl { get; }
        Application Application { get; }
        bool CheckboxState { get; set; }
        XlCreator Creator { get; }
        void Execute();
        bool ExpandHelp { get; set; }
        int ListSelection { get; set; }
        string Name { get; }
        object Parent { get; }
        bool PresentInPane { get; }
        int RadioGroupSelection { get; set; }
        string TextboxText { get; set; }
        XlSmartTagControlType Type { get; }
        string _Default { get; }
    }
}
