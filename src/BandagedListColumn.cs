/*
 * Wraps an Excel table column so that each member forwards to the interop object and retries while
 * the call fails with one particular COM error code. Every member uses the same loop: up to ten
 * attempts with a 50 ms pause between them, and any other error is rethrown at once. Returned
 * values pass through Resolve from the base class before being cast, and equality follows the
 * wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    public class BandagedListColumn : ExcelBandageBase, Microsoft.Office.Interop.Excel.ListColumn
    {

        
        /// <summary>
        /// Target of every forwarded call; it stays null until WrappedObject is assigned, and each
        /// member dereferences it, so it must be set before any other use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListColumn wrappedObject;
        

        /// <summary>
        /// Base-class hook for getting and setting the wrapped object as an untyped value; the
        /// setter's cast throws InvalidCastException for anything that is not a ListColumn.
        /// </summary>
        public override object WrappedObject
        {
            get => wrappedObject;
            set => wrappedObject = (Microsoft.Office.Interop.Excel.ListColumn)value;
        }

        /// <summary>
        /// Two wrappers are equal when their wrapped objects are; the argument goes through Unwrap
        /// first, and hashing also delegates to the wrapped object so it stays consistent with
        /// Equals.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public void Delete()
        {
            // Retry loop used by every member: i starts at 10 and drops by one on each matching
            // COMException, and the sleep in the iterator part runs only after such a failure.
            // Trace: attempts 1 to 9 fail, i falls to 1 and nine 50 ms sleeps pass; attempt 10
            // fails, i becomes 0 and the exception is rethrown, so the caller waits about 450 ms
            // at most.
            for (uint i = 10; ; Thread.Sleep(50))
            {
                // break leaves the loop only after the call returns normally.
                try { wrappedObject.Delete(); break; }
                catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; }
            }
        }

        public Application Application {
            // Only COMException is caught, so an InvalidCastException from the cast after Resolve
            // escapes on the first attempt.
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Application) Resolve(wrappedObject.Application); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public XlCreator Creator {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (XlCreator) Resolve(wrappedObject.Creator); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public object Parent {
            // No cast is applied, so whatever Resolve returns reaches the caller unchanged.
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return Resolve(wrappedObject.Parent); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public string _Default {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (string) Resolve(wrappedObject._Default); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public ListDataFormat ListDataFormat {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (ListDataFormat) Resolve(wrappedObject.ListDataFormat); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public int Index {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (int) Resolve(wrappedObject.Index); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public string Name {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (string) Resolve(wrappedObject.Name); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            // The setter passes value straight through without Unwrap and ends with break, with
            // the same retry count as the getters.
            set { for (uint i = 10; ; Thread.Sleep(50)) try { wrappedObject.Name = value; break; } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public Microsoft.Office.Interop.Excel.Range Range {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.Range); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public XlTotalsCalculation TotalsCalculation {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (XlTotalsCalculation) Resolve(wrappedObject.TotalsCalculation); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            set { for (uint i = 10; ; Thread.Sleep(50)) try { wrappedObject.TotalsCalculation = value; break; } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public Microsoft.Office.Interop.Excel.XPath XPath {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Microsoft.Office.Interop.Excel.XPath) Resolve(wrappedObject.XPath); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public string SharePointFormula {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (string) Resolve(wrappedObject.SharePointFormula); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public Microsoft.Office.Interop.Excel.Range DataBodyRange {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.DataBodyRange); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public Microsoft.Office.Interop.Excel.Range Total {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.Total); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
    }
}
