using ExcelBandage;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    public abstract partial class ExcelBandageBase
    {
        /// <summary>
        /// A null argument yields default(T); anything else goes through Resolve(object), so typed calls are wrapped too.
        /// </summary>
        static public T Resolve<T>(T value) => value==null ? default(T) : (T)Resolve((object)value);
    }
}
