// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Signatures only, lacking the ComImport and Guid attributes of Excel's interface, so it
    /// cannot stand for a real routing slip at run time.
    /// </summary>
    public interface RoutingSlip
    {
        Application Application { get; }
        XlCreator Creator { get; }
        XlRoutingSlipDelivery Delivery { get; set; }
        object Message { get; set; }
        object Parent { get; }
        object Reset();
        bool ReturnWhenDone { get; set; }
        XlRoutingSlipStatus Status { get; }
        object Subject { get; set; }
        bool TrackStatus { get; set; }
        object get_Recipients(object Index);
        void set_Recipients(object Index, object value);
    }
}
