using ExcelBandage;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    public class ExcelBandageBase
    {
        /// <summary>
        /// A null argument yields default(T); anything else returns unchanged.
        /// </summary>
        static public T Resolve<T>(T value) => value==null ? default(T) : value;
    }
}
