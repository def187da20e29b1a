// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IModule
    {
        void Activate();
        Application Application { get; }
        string CodeName { get; }
        void Copy(object Before, object After);
        XlCreator Creator { get; }
        void Delete();
        int Index { get; }
        object InsertFile(object Filename, object Merge);
        void Move(object Before, object After);
        string Name { get; set; }
        object Next { get; }
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        PageSetup PageSetup { get; }
        object Parent { get; }
        object Previous { get; }
        /// <summary>
        /// Excel's interop lets callers omit any of these arguments, but this stub requires them
        /// all.
        /// </summary>
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        bool ProtectContents { get; }
        bool ProtectionMode { get; }
        /// <summary>
        /// Excel's interop requires only Filename, but here every argument must be passed.
        /// </summary>
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        void Select(object Replace);
        Shapes Shapes { get; }
        void Unprotect(object Password);
        XlSheetVisibility Visible { get; set; }
        string _CodeName { get; set; }
        void _Dummy18();
        void _Dummy21();
        void _Dummy23();
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _PrintOut_2(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
    }
}
