/*
 * Wraps an Excel IIconCriteria collection so that its count and item lookups retry on a
 * COMException with ErrorCode -2146777998, and enumeration yields each element after passing it
 * through Resolve. Lookup by index is offered both as an indexer and as get_Item, and both unwrap
 * the index first. The explicit IIconCriteria indexer forwards to the public one, so interface
 * callers get the same retry.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MSVBE = Microsoft.Vbe.Interop;

namespace ExcelBandage {
    
    public class BandagedIIconCriteria : ExcelBandageBase, Microsoft.Office.Interop.Excel.IIconCriteria, System.Collections.IEnumerable {
        private Microsoft.Office.Interop.Excel.IIconCriteria wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Microsoft.Office.Interop.Excel.IIconCriteria)value;
            }
        }
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            // Enumeration is lazy: the COM collection is not touched until the first MoveNext, and
            // these element reads are not retried.
            foreach(object item in wrappedObject) {
                yield return Resolve(item);
            }
        }
        public int Count {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve((object)wrappedObject.Count);
						break;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--i == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
                return ((int)returnItem);
            }
        }
        /// <summary>
        /// Renaming the indexer stops the compiler from generating a get_Item accessor, which would
        /// clash with the get_Item method below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public Microsoft.Office.Interop.Excel.IconCriterion this[object Index] {
            get {
                // Index is unwrapped once, before the loop, so every retry passes the same value
                // to the COM object.
                Index = (object)Unwrap(Index);
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve(wrappedObject[Index]);
						break;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--i == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
                return ((Microsoft.Office.Interop.Excel.IconCriterion)returnItem);
            }
        }
        public Microsoft.Office.Interop.Excel.IconCriterion get_Item(object Index) {
            Index = (object)Unwrap(Index);
            uint i = 10;
            object returnItem;
            while (true) {
                try {
					returnItem = Resolve(wrappedObject.get_Item(Index));
					break;
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--i == 0)
							throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
            return ((Microsoft.Office.Interop.Excel.IconCriterion)returnItem);
        }
        Microsoft.Office.Interop.Excel.IconCriterion Microsoft.Office.Interop.Excel.IIconCriteria.this[object Index] {
            // Callers holding an IIconCriteria reference land here and reach the retrying indexer
            // above.
            get {
                return this[Index];
            }
        }
    }
}
