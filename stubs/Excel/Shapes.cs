// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the members only, without the ComImport, Guid and per-member DispId attributes of
    /// Excel's interop interface, so a live Excel COM object cannot be cast to this type.
    /// </summary>
    public interface Shapes : System.Collections.IEnumerable
    {
        Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height);
        Shape AddCanvas(float Left, float Top, float Width, float Height);
        Shape AddChart(object XlChartType, object Left, object Top, object Width, object Height);
        Shape AddChart2(object Style, object XlChartType, object Left, object Top, object Width, object Height, object NewLayout);
        Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);
        Shape AddCurve(object SafeArrayOfPoints);
        Shape AddDiagram(MsoDiagramType Type, float Left, float Top, float Width, float Height);
        Shape AddFormControl(XlFormControl Type, int Left, int Top, int Width, int Height);
        Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);
        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        Shape AddOLEObject(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height);
        Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);
        Shape AddPicture2(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height, MsoPictureCompress Compress);
        Shape AddPolyline(object SafeArrayOfPoints);
        Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);
        Shape AddSmartArt(SmartArtLayout Layout, object Left, object Top, object Width, object Height);
        Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top);
        Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);
        Application Application { get; }
        FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1);
        int Count { get; }
        XlCreator Creator { get; }
        Shape Item(object Index);
        object Parent { get; }
        void SelectAll();
        Shape _Default(object Index);
        ShapeRange get_Range(object Index);
    }
}
