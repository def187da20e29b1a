/*
 * Wraps one Excel IIconCriterion and exposes its Index, Type, Value, Operator and Icon, applying
 * the same bounded retry on COMException ErrorCode -2146777998 to both reads and writes. Reads go
 * through Resolve and are cast back to the declared type. Writes hand the value straight to the
 * wrapped object. Equality and hashing defer to the wrapped COM object.
 */
using System;
using System.Runtime.InteropServices;
using MSVBE = Microsoft.Vbe.Interop;

namespace ExcelBandage {
    public class BandagedIIconCriterion : ExcelBandageBase, Microsoft.Office.Interop.Excel.IIconCriterion {
        /// <summary>
        /// Set only through WrappedObject; while it is null, every member throws
        /// NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IIconCriterion wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Microsoft.Office.Interop.Excel.IIconCriterion)value;
            }
        }
        public override bool Equals(object obj) {
            // obj is passed through Unwrap before the comparison, so the result is whatever the
            // wrapped object's Equals decides for the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public int Index {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// The int is boxed for Resolve and unboxed by the cast below; that cast
						// throws InvalidCastException if Resolve returns anything other than a
						// boxed int.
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
        public Microsoft.Office.Interop.Excel.XlConditionValueTypes Type {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve((object)wrappedObject.Type);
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
                return ((Microsoft.Office.Interop.Excel.XlConditionValueTypes)returnItem);
            }
            set {
                // Setters retry the same way as getters: up to ten attempts, 50 ms apart, and only
                // for the listed ErrorCode. A write that failed with that code is simply sent
                // again.
                uint i = 10;
                while (true) {
                    try {
						wrappedObject.Type = value;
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
            }
        }
        public object Value {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Value is typed object, so the result is returned without a cast and may
						// be of any type the COM side supplies.
						returnItem = Resolve((object)wrappedObject.Value);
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
            set {
                uint i = 10;
                while (true) {
                    try {
						// Unlike the getter, nothing here goes through Resolve; the only step
						// beyond the assignment is the retry.
						wrappedObject.Value = value;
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
            }
        }
        public int Operator {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						returnItem = Resolve((object)wrappedObject.Operator);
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
            set {
                uint i = 10;
                while (true) {
                    try {
						// Any int is forwarded unchanged; this wrapper does not check its range.
						wrappedObject.Operator = value;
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
            }
        }
        public Microsoft.Office.Interop.Excel.XlIcon Icon {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// The XlIcon enum is boxed for Resolve and unboxed by the cast on return,
						// the same round trip as Type.
						returnItem = Resolve((object)wrappedObject.Icon);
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
                return ((Microsoft.Office.Interop.Excel.XlIcon)returnItem);
            }
            set {
                uint i = 10;
                while (true) {
                    try {
						// A failure on the last of the ten attempts rethrows the original
						// COMException, so the caller still sees its ErrorCode.
						wrappedObject.Icon = value;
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
            }
        }
    }
}
