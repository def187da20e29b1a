/*
 * Wraps an Excel Filter COM object as IFilter and forwards each property read, plus writes to
 * Operator, to the wrapped instance. Every access runs the same loop. The loop makes the call, and
 * on a COMException with ErrorCode -2146777998 it sleeps 50 ms and tries again, rethrowing on the
 * tenth such failure. Reads pass the COM result through ExcelBandageBase.Resolve and cast it. The
 * Operator setter hands its value straight to the wrapped object. Equality and hash code come from
 * the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;

namespace ExcelBandage {
    public class BandagedIFilter : ExcelBandageBase, IFilter {
        private IFilter wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast rejects any object not implementing IFilter with InvalidCastException;
                // null is accepted here and only fails once a member is used.
                wrappedObject = (IFilter) value;
            }
        }

		public override bool Equals(object? obj) {
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		public Application? Application {
			get {
				// The counter is a local, so every property access starts with a fresh budget of
				// 10 attempts regardless of earlier failures.
				uint initTimeout = 10;
Application? result;
while(true) {
    try {
			result = (Application?)ExcelBandageBase.Resolve(wrappedObject.Application);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		public XlCreator Creator {
			get {
				uint initTimeout = 10;
XlCreator result;
while(true) {
    try {
			result = (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		public object? Parent {
			get {
				uint initTimeout = 10;
object? result;
while(true) {
    try {
			// Parent is returned as whatever Resolve yields, with no cast, so no
			// InvalidCastException can arise on this path.
			result = ExcelBandageBase.Resolve(wrappedObject.Parent);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		public bool On {
			get {
				uint initTimeout = 10;
bool result;
while(true) {
    try {
			// The unbox to bool sits inside the try, but an InvalidCastException or
			// NullReferenceException from it is not a COMException and escapes on the first
			// attempt.
			result = (bool)ExcelBandageBase.Resolve(wrappedObject.On);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		public object? Criteria1 {
			get {
				uint initTimeout = 10;
object? result;
while(true) {
    try {
			result = ExcelBandageBase.Resolve(wrappedObject.Criteria1);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		/// <summary>
		/// _Operator reads the wrapped object's _Operator member, separate from the Operator
		/// property below. Both results are cast to XlAutoFilterOperator.
		/// </summary>
		public XlAutoFilterOperator _Operator {
			get {
				uint initTimeout = 10;
XlAutoFilterOperator result;
while(true) {
    try {
			result = (XlAutoFilterOperator)ExcelBandageBase.Resolve(wrappedObject._Operator);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		public object? Criteria2 {
			get {
				uint initTimeout = 10;
object? result;
while(true) {
    try {
			result = ExcelBandageBase.Resolve(wrappedObject.Criteria2);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
		public XlAutoFilterOperator Operator {
			get {
				uint initTimeout = 10;
XlAutoFilterOperator result;
while(true) {
    try {
			result = (XlAutoFilterOperator)ExcelBandageBase.Resolve(wrappedObject.Operator);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
			// The setter forwards value without Unwrap or Resolve and gets the same retry loop as
			// the getters. It returns nothing, so success shows only as the absence of an
			// exception.
			set {
				uint initTimeout = 10;
while(true) {
    try {
			wrappedObject.Operator = value;
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
			}
		}
		public int Count {
			get {
				uint initTimeout = 10;
int result;
while(true) {
    try {
			// Count is unboxed to int, so Resolve must return a boxed int here or the cast throws.
			result = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
	} catch (COMException ex) {
		if (ex.ErrorCode == -2146777998) {
			if ((--initTimeout) == 0 ) throw;
			Thread.Sleep(50);
		    continue;
		}
		else
			throw;
	}
	break;
}
;
				return result;
			}
		}
    }
}
