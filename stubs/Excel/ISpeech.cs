// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ISpeech
    {
        XlSpeakDirection Direction { get; set; }
        void Speak(string Text, object SpeakAsync = null, object SpeakXML = null, object Purge = null);
        bool SpeakCellOnEnter { get; set; }
    }
}
