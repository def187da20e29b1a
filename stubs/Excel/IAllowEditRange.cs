// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IAllowEditRange
    {
        void ChangePassword(string Password);
        void Delete();
        Range Range { get; set; }
        string Title { get; set; }
        void Unprotect(object Password = null);
        UserAccessList Users { get; }
    }
}
