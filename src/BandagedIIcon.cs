/*
 * Wraps an Excel IIcon COM object so that each read of its properties is retried when the call
 * fails with a COMException whose ErrorCode is -2146777998. The wrapped instance is held in one
 * field, which is set through WrappedObject. Each property getter reads that field, passes the
 * value through Resolve from ExcelBandageBase and casts the result back to the interface's
 * declared type. Equality and hashing are decided by the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using MSVBE = Microsoft.Vbe.Interop;

namespace ExcelBandage {
    public class BandagedIIcon : ExcelBandageBase, Microsoft.Office.Interop.Excel.IIcon {
        /// <summary>
        /// Must be assigned through WrappedObject before any other member runs; while it is null,
        /// every member throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IIcon wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // A value that does not implement IIcon throws InvalidCastException here; null is
                // accepted.
                wrappedObject = (Microsoft.Office.Interop.Excel.IIcon)value;
            }
        }
        public override bool Equals(object obj) {
            // obj passes through Unwrap before the wrapped object's own Equals decides the result.
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                // Retry budget: each failure with the listed ErrorCode decrements i, so the tenth
                // such failure rethrows. That allows at most ten attempts and nine 50 ms pauses,
                // 450 ms of waiting in all; any other exception leaves at once.
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve(wrappedObject.Application);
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
        public Microsoft.Office.Interop.Excel.IconSet Parent {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve(wrappedObject.Parent);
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
                return ((Microsoft.Office.Interop.Excel.IconSet)returnItem);
            }
        }
        public int Index {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve((object)wrappedObject.Index);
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
    }
}
