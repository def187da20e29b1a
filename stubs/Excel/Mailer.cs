// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop Mailer.
    /// </summary>
    public interface Mailer
    {
        Application Application { get; }
        object BCCRecipients { get; set; }
        object CCRecipients { get; set; }
        XlCreator Creator { get; }
        object Enclosures { get; set; }
        object Parent { get; }
        bool Received { get; }
        System.DateTime SendDateTime { get; }
        string Sender { get; }
        string Subject { get; set; }
        object ToRecipients { get; set; }
        object WhichAddress { get; set; }
    }
}
