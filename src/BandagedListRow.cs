/*
 * Wraps one row of an Excel table, forwarding deletion and read-only properties to the interop
 * object and retrying a call up to ten times, 50 ms apart, while it fails with one specific COM
 * error code; other errors surface immediately.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    public class BandagedListRow : ExcelBandageBase, Microsoft.Office.Interop.Excel.ListRow
    {

        
        /// <summary>
        /// Null until WrappedObject is assigned; every member dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListRow wrappedObject;
        

        public override object WrappedObject
        {
            get => wrappedObject;
            set => wrappedObject = (Microsoft.Office.Interop.Excel.ListRow)value;
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped row, with Unwrap applied to the other
        /// operand first, which keeps the two consistent.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public void Delete()
        {
            // If Delete keeps failing with the retried code, the tenth failure is rethrown; any
            // other COMException ends the loop on its first occurrence.
            for (uint i = 10; ; Thread.Sleep(50))
            {
                try { wrappedObject.Delete(); break; }
                catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; }
            }
        }

        public Application Application {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Application) Resolve(wrappedObject.Application); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public XlCreator Creator {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (XlCreator) Resolve(wrappedObject.Creator); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public object Parent {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return Resolve(wrappedObject.Parent); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public int Index {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (int) Resolve(wrappedObject.Index); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public bool InvalidData {
            // The unboxing cast to bool sits inside the try, but only COMException is caught, so a
            // result of another type throws at once.
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (bool) Resolve(wrappedObject.InvalidData); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public Microsoft.Office.Interop.Excel.Range Range {
            // The returned Range is whatever Resolve yields for the interop range, cast to the
            // interop Range interface.
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.Range); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
    }
}
