// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only declares the shape members, without the ComImport, Guid and DispId attributes that
    /// Excel's real interop interface carries, so code compiled against it cannot reach a live
    /// Excel shape.
    /// </summary>
    public interface IShape
    {
        Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        Application Application { get; }
        void Apply();
        MsoAutoShapeType AutoShapeType { get; set; }
        MsoBackgroundStyleIndex BackgroundStyle { get; set; }
        MsoBlackWhiteMode BlackWhiteMode { get; set; }
        Range BottomRightCell { get; }
        CalloutFormat Callout { get; }
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        CanvasShapes CanvasItems { get; }
        Chart Chart { get; }
        MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        MsoTriState Connector { get; }
        ConnectorFormat ConnectorFormat { get; }
        ControlFormat ControlFormat { get; }
        void Copy();
        void CopyPicture(object Appearance, object Format);
        XlCreator Creator { get; }
        void Cut();
        void Delete();
        Diagram Diagram { get; }
        DiagramNode DiagramNode { get; }
        object DrawingObject { get; }
        Shape Duplicate();
        FillFormat Fill { get; }
        void Flip(MsoFlipCmd FlipCmd);
        XlFormControl FormControlType { get; }
        GlowFormat Glow { get; }
        GroupShapes GroupItems { get; }
        MsoTriState HasChart { get; }
        MsoTriState HasDiagram { get; }
        MsoTriState HasDiagramNode { get; }
        MsoTriState HasSmartArt { get; }
        float Height { get; set; }
        MsoTriState HorizontalFlip { get; }
        Hyperlink Hyperlink { get; }
        int ID { get; }
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        float Left { get; set; }
        LineFormat Line { get; }
        LinkFormat LinkFormat { get; }
        MsoTriState LockAspectRatio { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        ShapeNodes Nodes { get; }
        OLEFormat OLEFormat { get; }
        string OnAction { get; set; }
        object Parent { get; }
        Shape ParentGroup { get; }
        void PickUp();
        PictureFormat PictureFormat { get; }
        XlPlacement Placement { get; set; }
        ReflectionFormat Reflection { get; }
        void RerouteConnections();
        float Rotation { get; set; }
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale);
        Script Script { get; }
        void Select(object Replace);
        void SetShapesDefaultProperties();
        ShadowFormat Shadow { get; }
        MsoShapeStyleIndex ShapeStyle { get; set; }
        SmartArt SmartArt { get; }
        SoftEdgeFormat SoftEdge { get; }
        TextEffectFormat TextEffect { get; }
        TextFrame TextFrame { get; }
        TextFrame2 TextFrame2 { get; }
        ThreeDFormat ThreeD { get; }
        string Title { get; set; }
        float Top { get; set; }
        Range TopLeftCell { get; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        MsoTriState VerticalFlip { get; }
        object Vertices { get; }
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        void ZOrder(MsoZOrderCmd ZOrderCmd);
        int ZOrderPosition { get; }
    }
}
