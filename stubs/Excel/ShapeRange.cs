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
    public interface ShapeRange : System.Collections.IEnumerable
    {
        Adjustments Adjustments { get; }
        void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo);
        string AlternativeText { get; set; }
        Application Application { get; }
        void Apply();
        MsoAutoShapeType AutoShapeType { get; set; }
        MsoBackgroundStyleIndex BackgroundStyle { get; set; }
        MsoBlackWhiteMode BlackWhiteMode { get; set; }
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
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        Diagram Diagram { get; }
        DiagramNode DiagramNode { get; }
        void Distribute(MsoDistributeCmd DistributeCmd, MsoTriState RelativeTo);
        ShapeRange Duplicate();
        FillFormat Fill { get; }
        void Flip(MsoFlipCmd FlipCmd);
        GlowFormat Glow { get; }
        Shape Group();
        GroupShapes GroupItems { get; }
        MsoTriState HasChart { get; }
        MsoTriState HasDiagram { get; }
        MsoTriState HasDiagramNode { get; }
        float Height { get; set; }
        MsoTriState HorizontalFlip { get; }
        int ID { get; }
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        Shape Item(object Index);
        float Left { get; set; }
        LineFormat Line { get; }
        MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        ShapeNodes Nodes { get; }
        object Parent { get; }
        Shape ParentGroup { get; }
        void PickUp();
        PictureFormat PictureFormat { get; }
        ReflectionFormat Reflection { get; }
        Shape Regroup();
        void RerouteConnections();
        float Rotation { get; set; }
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale);
        void Select(object Replace);
        void SetShapesDefaultProperties();
        ShadowFormat Shadow { get; }
        MsoShapeStyleIndex ShapeStyle { get; set; }
        SoftEdgeFormat SoftEdge { get; }
        TextEffectFormat TextEffect { get; }
        TextFrame TextFrame { get; }
        TextFrame2 TextFrame2 { get; }
        ThreeDFormat ThreeD { get; }
        string Title { get; set; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        MsoTriState VerticalFlip { get; }
        object Vertices { get; }
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        void ZOrder(MsoZOrderCmd ZOrderCmd);
        int ZOrderPosition { get; }
        Shape _Default(object Index);
    }
}
