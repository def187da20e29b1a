// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Plain interface here; Excel's interop one is COM-imported with a GUID.
    /// </summary>
    public interface AddIn
    {
        Application Application { get; }
        string Author { get; }
        string CLSID { get; }
        string Comments { get; }
        XlCreator Creator { get; }
        string FullName { get; }
        bool Installed { get; set; }
        bool IsOpen { get; }
        string Keywords { get; }
        string Name { get; }
        object Parent { get; }
        string Path { get; }
        string Subject { get; }
        string Title { get; }
        string progID { get; }
    }
}
