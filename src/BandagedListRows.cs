/*
 * Wraps the row collection of an Excel table: adding rows, counting, indexing and enumerating all
 * forward to the interop object. Each call except enumeration retries up to ten times with 50 ms
 * pauses while it fails with one specific COM error code. Arguments pass through Unwrap and
 * results through Resolve, whose cast to the declared type sits inside the same try.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    public class BandagedListRows : ExcelBandageBase, Microsoft.Office.Interop.Excel.ListRows, IEnumerable
    {

        
        private Microsoft.Office.Interop.Excel.ListRows wrappedObject;
        

        public override object WrappedObject
        {
            get => wrappedObject;
            set => wrappedObject = (Microsoft.Office.Interop.Excel.ListRows)value;
        }

        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public Microsoft.Office.Interop.Excel.ListRow Add(object Position)
        {
            // Unwrapped before the loop, so a retry resends the same value instead of unwrapping
            // again.
            Position = Unwrap(Position);
            for (uint i = 10; ; Thread.Sleep(50))
            {
                try { return (ListRow) Resolve(wrappedObject.Add(Position)); }
                catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // Deferred iterator: the wrapped collection is only walked as the caller advances, and
            // each item is handed to Resolve on the way out.
            foreach (var binding in wrappedObject) yield return Resolve(binding);
        }

        public ListRow AddEx(object Position, object AlwaysInsert)
        {
            // Both arguments are unwrapped once up front and passed through unchanged on every
            // attempt.
            Position = Unwrap(Position);
            AlwaysInsert = Unwrap(AlwaysInsert);
            for (uint i = 10; ; Thread.Sleep(50))
            {
                try { return (ListRow) Resolve(wrappedObject.AddEx(Position, AlwaysInsert)); }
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
        public int Count {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (int) Resolve(wrappedObject.Count); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        /// <summary>
        /// The custom name stops the indexer's compiled getter from being called get_Item, a name
        /// the public method below already uses.
        /// </summary>
        [IndexerName("IndexerName")]
        public ListRow this[object Index]
        {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (ListRow) Resolve(wrappedObject[Unwrap(Index)]); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        /// <summary>
        /// Routes the interface's default member through the indexer, reusing its Unwrap and retry
        /// loop.
        /// </summary>
        ListRow Microsoft.Office.Interop.Excel.ListRows.get__Default(object Index) => this[Index];
        public ListRow get_Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint i = 10; ; Thread.Sleep(50))
            {
                // Returns from inside the loop on success, so no break is needed; only the retried
                // code with attempts left reaches the sleep.
                try { return (ListRow) Resolve(wrappedObject.get_Item(Index)); }
                catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; }
            }
        }

    }
}
