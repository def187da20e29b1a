/*
 * Wraps an Excel IIconSet so that its properties, count and icon lookups retry on a COMException
 * with ErrorCode -2146777998, up to ten attempts with 50 ms between them. Reads pass through
 * Resolve and are cast to the declared type, except Parent, which is returned as object. The class
 * also enumerates the set by yielding each element through Resolve. Item access is offered as an
 * indexer, as a get_Item method and as an explicit IIconSet indexer that forwards to the public
 * one.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MSVBE = Microsoft.Vbe.Interop;

namespace ExcelBandage {
    
    public class BandagedIIconSet : ExcelBandageBase, Microsoft.Office.Interop.Excel.IIconSet, System.Collections.IEnumerable {
        /// <summary>
        /// Holds the only reference to the COM object; WrappedObject must set it before use, and a
        /// non-IIconSet value fails the cast in the setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IIconSet wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Microsoft.Office.Interop.Excel.IIconSet)value;
            }
        }
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            // Two wrappers holding the same COM reference give the same hash, which keeps hashing
            // consistent with Equals above.
            return wrappedObject.GetHashCode();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            // This is a C# iterator: nothing reaches the COM collection until the caller's first
            // MoveNext, and a COMException raised while enumerating is not retried.
            foreach(object item in wrappedObject) {
                yield return Resolve(item);
            }
        }
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve(wrappedObject.Application);
						break;
					} catch (System.Runtime.InteropServices.COMException ex) {
						// Only this ErrorCode is retried. Because i starts at 10, the predecrement
						// reaches 0 on the tenth such failure and the exception is rethrown; nine
						// sleeps of 50 ms cap the waiting at 450 ms per read.
						if (ex.ErrorCode == -2146777998) {
							if (--i == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
                return ((Microsoft.Office.Interop.Excel.Application)returnItem);
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve((object)wrappedObject.Creator);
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
                return ((Microsoft.Office.Interop.Excel.XlCreator)returnItem);
            }
        }
        public object Parent {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Parent is declared object on this interface, so the resolved value is
						// returned uncast.
						returnItem = Resolve((object)wrappedObject.Parent);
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
                return returnItem;
            }
        }
        public Microsoft.Office.Interop.Excel.XlIconSet ID {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// ID comes back as an XlIconSet enum value, boxed here for Resolve and
						// unboxed by the cast at the end.
						returnItem = Resolve((object)wrappedObject.ID);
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
                return ((Microsoft.Office.Interop.Excel.XlIconSet)returnItem);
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
        /// Naming the indexer avoids the default name Item, whose get_Item accessor would collide
        /// with the get_Item method of the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public Microsoft.Office.Interop.Excel.Icon this[object Index] {
            get {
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
                return ((Microsoft.Office.Interop.Excel.Icon)returnItem);
            }
        }
        /// <summary>
        /// Same lookup as the indexer, offered as a method so that callers using the get_Item form
        /// reach the same Unwrap and retry steps.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Icon get_Item(object Index) {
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
            return ((Microsoft.Office.Interop.Excel.Icon)returnItem);
        }
        Microsoft.Office.Interop.Excel.Icon Microsoft.Office.Interop.Excel.IIconSet.this[object Index] {
            get {
                return this[Index];
            }
        }
    }
}
