// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Speech
    {
        XlSpeakDirection Direction { get; set; }
        void Speak(string Text, object SpeakAsync, object SpeakXML, object Purge);
        bool SpeakCellOnEnter { get; set; }
    }
}
