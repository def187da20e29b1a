/*
 * Wraps the column collection of an Excel table, forwarding each member to the interop object with
 * the same retry used across these wrappers: ten attempts, 50 ms apart, on one COM error code.
 * Arguments go through Unwrap and results through Resolve, so callers can pass and receive wrapped
 * objects.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    public class BandagedListColumns : ExcelBandageBase, Microsoft.Office.Interop.Excel.ListColumns, IEnumerable
    {

        
        private Microsoft.Office.Interop.Excel.ListColumns wrappedObject;
        

        public override object WrappedObject
        {
            get => wrappedObject;
            set => wrappedObject = (Microsoft.Office.Interop.Excel.ListColumns)value;
        }

        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public Microsoft.Office.Interop.Excel.ListColumn Add(object Position)
        {
            // Unwrapped once, before the loop, so every retry sends the same argument.
            Position = Unwrap(Position);
            for (uint i = 10; ; Thread.Sleep(50))
            {
                try { return (ListColumn) Resolve(wrappedObject.Add(Position)); }
                catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // An iterator: nothing runs until the caller starts enumerating, and each element is
            // handed to Resolve as it is reached.
            foreach (var binding in wrappedObject) yield return Resolve(binding);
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
        /// Renaming the indexer keeps its compiled accessor from being named get_Item, which would
        /// clash with the public get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public ListColumn this[object Index]
        {
            // Here Unwrap runs inside the try, so it is repeated on each attempt, unlike in
            // get_Item.
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (ListColumn) Resolve(wrappedObject[Unwrap(Index)]); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        /// <summary>
        /// Explicit interface member that forwards to the indexer, so it shares that path's Unwrap
        /// and retry.
        /// </summary>
        ListColumn Microsoft.Office.Interop.Excel.ListColumns.get__Default(object Index) => this[Index];
        public ListColumn get_Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint i = 10; ; Thread.Sleep(50))
            {
                try { return (ListColumn) Resolve(wrappedObject.get_Item(Index)); }
                catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; }
            }
        }

    }
}
