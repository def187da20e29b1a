/*
 * Wraps an Excel SlicerItems collection and forwards Count, Parent and item lookup to the inner
 * collection under the ten-attempt, 50 ms retry loop for the one checked COM error code. Lookups
 * unwrap the index first, and both lookups and enumeration return items through Resolve.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using ExcelBandage;

namespace ExcelBandage
{
    public class BandagedSlicerItems : ExcelBandageBase, Excel.SlicerItems, IEnumerable
    {
        private Excel.SlicerItems wrappedObject;
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Excel.SlicerItems)value; } }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// As an iterator, nothing runs until the caller starts enumerating, and each inner item
        /// then passes through Resolve as it is reached. This path has no retry loop, so a COM
        /// error during iteration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach (object _item_ in wrappedObject) { yield return Resolve(_item_); } }

        public Excel.Application Application { get { uint retries = 10u; Excel.Application _ret_; do { try { _ret_ = (Excel.Application)Resolve(wrappedObject.Application); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public Excel.XlCreator Creator { get { uint retries = 10u; Excel.XlCreator _ret_; do { try { _ret_ = (Excel.XlCreator)Resolve(wrappedObject.Creator); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public object Parent { get { uint retries = 10u; object _ret_; do { try { _ret_ = Resolve(wrappedObject.Parent); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public int Count { get { uint retries = 10u; int _ret_; do { try { _ret_ = (int)Resolve(wrappedObject.Count); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Index is unwrapped once, before the loop, so every retry reuses it. IndexerName moves
        /// the C# indexer's accessor away from the default get_Item name, which would clash with
        /// the get_Item method declared just before it.
        /// </summary>
        public Excel.SlicerItem get_Item(object Index) { Index = Unwrap(Index); uint retries = 10u; Excel.SlicerItem _ret_; do { try { _ret_ = (Excel.SlicerItem)Resolve(wrappedObject.get_Item(Index)); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } [IndexerName("IndexerName")] public Excel.SlicerItem this[object Index] { get { Index = Unwrap(Index); uint retries = 10u; Excel.SlicerItem _ret_; do { try { _ret_ = (Excel.SlicerItem)Resolve(wrappedObject[Index]); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// This explicit interface indexer forwards to the public one, so callers holding an
        /// Excel.SlicerItems get the same unwrapping and retries.
        /// </summary>
        Excel.SlicerItem Excel.SlicerItems.this[object Index] { get { return this[Index]; } }
    }
}
