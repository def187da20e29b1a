// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface CalloutFormat
    {
        MsoTriState Accent { get; set; }
        MsoCalloutAngleType Angle { get; set; }
        object Application { get; }
        MsoTriState AutoAttach { get; set; }
        MsoTriState AutoLength { get; }
        void AutomaticLength();
        MsoTriState Border { get; set; }
        int Creator { get; }
        void CustomDrop(float Drop);
        void CustomLength(float Length);
        float Drop { get; }
        MsoCalloutDropType DropType { get; }
        float Gap { get; set; }
        float Length { get; }
        object Parent { get; }
        void PresetDrop(MsoCalloutDropType DropType);
        MsoCalloutType Type { get; set; }
    }
}
