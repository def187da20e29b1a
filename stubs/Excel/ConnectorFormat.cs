// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop type, this lacks ComImport and Guid attributes, so COM casts fail.
    /// </summary>
    public interface ConnectorFormat
    {
        Application Application { get; }
        void BeginConnect(Shape ConnectedShape, int ConnectionSite);
        MsoTriState BeginConnected { get; }
        Shape BeginConnectedShape { get; }
        int BeginConnectionSite { get; }
        void BeginDisconnect();
        XlCreator Creator { get; }
        void EndConnect(Shape ConnectedShape, int ConnectionSite);
        MsoTriState EndConnected { get; }
        Shape EndConnectedShape { get; }
        int EndConnectionSite { get; }
        void EndDisconnect();
        object Parent { get; }
        MsoConnectorType Type { get; set; }
    }
}
