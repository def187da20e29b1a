/*
 * Wraps one Excel IIconSetCondition, the icon-set conditional format rule, and sends each method
 * call, property read and property write through the same bounded retry. A COMException whose
 * ErrorCode is -2146777998 is retried, up to ten attempts in total with 50 ms sleeps between them;
 * any other exception propagates at once. Property reads pass through Resolve from
 * ExcelBandageBase before being cast to their declared types, and the Range argument of
 * ModifyAppliesToRange goes through Unwrap before the call. Equality and hashing defer to the
 * wrapped object. No result is cached, so every read goes back to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using MSVBE = Microsoft.Vbe.Interop;

namespace ExcelBandage {
    public class BandagedIIconSetCondition : ExcelBandageBase, Microsoft.Office.Interop.Excel.IIconSetCondition {
        /// <summary>
        /// The only field; no member caches a result, so each read issues a new COM call through
        /// this reference.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IIconSetCondition wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // The cast rejects anything that does not implement IIconSetCondition with
                // InvalidCastException. Assigning null is allowed, but later member calls then
                // throw NullReferenceException.
                wrappedObject = (Microsoft.Office.Interop.Excel.IIconSetCondition)value;
            }
        }
        public override bool Equals(object obj) {
            // obj goes through Unwrap first, and the wrapped object's own Equals then judges what
            // Unwrap returned.
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public void ModifyAppliesToRange(Microsoft.Office.Interop.Excel.Range Range) {
            // Unwrapping happens before the retry loop, so every attempt sends the same Range
            // value to the COM method.
            Range = (Microsoft.Office.Interop.Excel.Range)Unwrap(Range);
            uint i = 10;
            while (true) {
                try {
					wrappedObject.ModifyAppliesToRange(Range);
					break;
				} catch (System.Runtime.InteropServices.COMException ex) {
					// This is the one retried ErrorCode. With i starting at 10, failures one to
					// nine sleep 50 ms and try again, and the tenth rethrows the COMException
					// unchanged.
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
        /// <summary>
        /// Void methods use the loop without a return value: it breaks after the first call that
        /// does not throw.
        /// </summary>
        public void SetFirstPriority() {
            uint i = 10;
            while (true) {
                try {
					wrappedObject.SetFirstPriority();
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
        /// <summary>
        /// As with SetFirstPriority, a call that failed with the retried code is simply repeated,
        /// so the COM side may receive the request up to ten times.
        /// </summary>
        public void SetLastPriority() {
            uint i = 10;
            while (true) {
                try {
					wrappedObject.SetLastPriority();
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
        /// <summary>
        /// Delete goes through the same loop. The wrapper keeps wrappedObject afterwards, so later
        /// member calls still go to the COM object it refers to.
        /// </summary>
        public void Delete() {
            uint i = 10;
            while (true) {
                try {
					wrappedObject.Delete();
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
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Application is returned through Resolve and cast to the Excel
						// Application type; InvalidCastException results if Resolve yields
						// anything else.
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
						// Creator is an enum: it is boxed here for Resolve and unboxed by the cast
						// after the loop.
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
						// Parent is typed object here, so whatever Resolve returns is handed back
						// without a cast.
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
        public int Priority {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Priority is read as an int. The boxing for Resolve and the unboxing cast
						// must agree, so Resolve has to return a boxed int for the read to
						// succeed.
						returnItem = Resolve((object)wrappedObject.Priority);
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
						// Writing Priority uses the same retry as reading; the value is passed
						// through unchanged, with no bounds check in this wrapper.
						wrappedObject.Priority = value;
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
        public bool StopIfTrue {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// StopIfTrue is read-only here, so callers cannot change it through this
						// wrapper.
						returnItem = Resolve((object)wrappedObject.StopIfTrue);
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
                return ((bool)returnItem);
            }
        }
        public Microsoft.Office.Interop.Excel.Range AppliesTo {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// AppliesTo comes back through Resolve and is cast to Range, the same type
						// that ModifyAppliesToRange accepts after Unwrap.
						returnItem = Resolve(wrappedObject.AppliesTo);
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
                return ((Microsoft.Office.Interop.Excel.Range)returnItem);
            }
        }
        public int Type {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Type is a read-only int on this interface, returned after the usual box,
						// Resolve and unbox round trip.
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
                return ((int)returnItem);
            }
        }
        public bool PTCondition {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// PTCondition is read-only; the bool is boxed for Resolve and unboxed on
						// return.
						returnItem = Resolve((object)wrappedObject.PTCondition);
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
                return ((bool)returnItem);
            }
        }
        public Microsoft.Office.Interop.Excel.XlPivotConditionScope ScopeType {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// ScopeType reads and writes an XlPivotConditionScope enum; the getter
						// boxes and unboxes it around Resolve.
						returnItem = Resolve((object)wrappedObject.ScopeType);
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
                return ((Microsoft.Office.Interop.Excel.XlPivotConditionScope)returnItem);
            }
            set {
                uint i = 10;
                while (true) {
                    try {
						// The setter hands the enum value straight to the COM object, retrying on
						// the listed ErrorCode only.
						wrappedObject.ScopeType = value;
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
        public bool ReverseOrder {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// ReverseOrder, PercentileValues and ShowIconOnly below share one shape: a
						// bool getter through Resolve and a setter that writes the value directly,
						// both retried.
						returnItem = Resolve((object)wrappedObject.ReverseOrder);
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
                return ((bool)returnItem);
            }
            set {
                uint i = 10;
                while (true) {
                    try {
						wrappedObject.ReverseOrder = value;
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
        public bool PercentileValues {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// The getter's cast to bool throws InvalidCastException if Resolve returns
						// something that is not a boxed bool.
						returnItem = Resolve((object)wrappedObject.PercentileValues);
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
                return ((bool)returnItem);
            }
            set {
                uint i = 10;
                while (true) {
                    try {
						wrappedObject.PercentileValues = value;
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
        public bool ShowIconOnly {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// ShowIconOnly follows the same bool pattern, with at most ten attempts
						// per read or write.
						returnItem = Resolve((object)wrappedObject.ShowIconOnly);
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
                return ((bool)returnItem);
            }
            set {
                uint i = 10;
                while (true) {
                    try {
						// A write retried after a failure sends the same bool again; nothing in
						// the wrapper changes between attempts.
						wrappedObject.ShowIconOnly = value;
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
        public string Formula {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Formula is a string, so Resolve's result is cast to string; a null
						// result stays null.
						returnItem = Resolve(wrappedObject.Formula);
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
                return ((string)returnItem);
            }
            set {
                uint i = 10;
                while (true) {
                    try {
						// The string is passed as given, including null or empty, with no checks
						// in this wrapper.
						wrappedObject.Formula = value;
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
        public object IconSet {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// IconSet is exposed as object, so the getter returns Resolve's result
						// uncast.
						returnItem = Resolve((object)wrappedObject.IconSet);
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
						// The setter assigns the object value to the COM property under the same
						// retry loop.
						wrappedObject.IconSet = value;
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
        public Microsoft.Office.Interop.Excel.IconCriteria IconCriteria {
            get {
                uint i = 10;
                object returnItem;
                while (true) {
                    try {
						// Returns the criteria collection, cast to its Excel interface type after
						// Resolve; there is no setter.
						returnItem = Resolve(wrappedObject.IconCriteria);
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
                return ((Microsoft.Office.Interop.Excel.IconCriteria)returnItem);
            }
        }
    }
}
