// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IRtdServer
    {
        object ConnectData(int TopicID, ref System.Array Strings, ref bool GetNewValues);
        void DisconnectData(int TopicID);
        int Heartbeat();
        System.Array RefreshData(ref int TopicCount);
        int ServerStart(IRTDUpdateEvent CallbackObject);
        void ServerTerminate();
    }
}
