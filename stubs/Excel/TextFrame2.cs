// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface TextFrame2
    {
        object Application { get; }
        MsoAutoSize AutoSize { get; set; }
        /// <summary>
        /// In this stub Column and TextRange return interfaces with no members, unlike Excel, where
        /// they return Office's TextColumn2 and TextRange2 objects.
        /// </summary>
        TextColumn2 Column { get; }
        int Creator { get; }
        void DeleteText();
        MsoTriState HasText { get; }
        MsoHorizontalAnchor HorizontalAnchor { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        MsoTriState NoTextRotation { get; set; }
        MsoTextOrientation Orientation { get; set; }
        object Parent { get; }
        MsoPathFormat PathFormat { get; set; }
        Ruler2 Ruler { get; }
        TextRange2 TextRange { get; }
        ThreeDFormat ThreeD { get; }
        MsoVerticalAnchor VerticalAnchor { get; set; }
        MsoWarpFormat WarpFormat { get; set; }
        MsoPresetTextEffect WordArtformat { get; set; }
        MsoTriState WordWrap { get; set; }
    }
}
