// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IProtectedViewWindow
    {
        void Activate();
        string Caption { get; set; }
        bool Close();
        /// <summary>
        /// Both arguments must be passed here; Excel's interop assembly marks them optional.
        /// </summary>
        Workbook Edit(object WriteResPassword, object UpdateLinks);
        bool EnableResize { get; set; }
        double Height { get; set; }
        double Left { get; set; }
        string SourceName { get; }
        string SourcePath { get; }
        double Top { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        XlProtectedViewWindowState WindowState { get; set; }
        Workbook Workbook { get; }
        string _Default { get; }
    }
}
