// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Core
{
    public interface OfficeTheme
    {
    }
}
