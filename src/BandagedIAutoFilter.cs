/*
 * Wraps an Excel AutoFilter COM object behind the same IAutoFilter interface and forwards each
 * member to the wrapped instance inside a retry loop. When a call throws a COMException whose
 * ErrorCode is -2146777998, the loop sleeps 50 ms and tries again, up to 10 attempts. Any other
 * exception propagates at once. Property results go through ExcelBandageBase.Resolve and are cast
 * to the declared type. WrappedObject must be set first, because every member reads that field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;

namespace ExcelBandage {
    public class BandagedIAutoFilter : ExcelBandageBase, IAutoFilter {
        private IAutoFilter wrappedObject;
        /// <summary>
        /// Casting to IAutoFilter makes the setter throw InvalidCastException for an object that
        /// lacks the interface; null passes the cast, and every later member then fails on the null
        /// field.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (IAutoFilter) value;
            }
        }

		/// <summary>
		/// The argument goes through ExcelBandageBase.Unwrap first, and the wrapped object's own
		/// Equals decides the outcome.
		/// </summary>
		public override bool Equals(object? obj) {
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		/// <summary>
		/// Taken from the wrapped object so that hashing agrees with Equals above.
		/// </summary>
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		public void ApplyFilter() {
			// Each matching failure pre-decrements the counter, so failures one to nine leave 9
			// down to 1 and each sleeps 50 ms. The tenth failure reaches 0 and rethrows, which
			// gives at most 10 calls and about 450 ms of sleep.
			uint initTimeout = 10;
while(true) {
    try {
			wrappedObject.ApplyFilter();
	} catch (COMException ex) {
		// Only this error code is retried; the else branch rethrows any other COMException
		// unchanged.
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
		}
		public void ShowAllData() {
			uint initTimeout = 10;
while(true) {
    try {
			wrappedObject.ShowAllData();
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
		}
		public Application? Application {
			get {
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
		public Range? Range {
			get {
				uint initTimeout = 10;
Range? result;
while(true) {
    try {
			result = (Range?)ExcelBandageBase.Resolve(wrappedObject.Range);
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
		public Filters? Filters {
			get {
				uint initTimeout = 10;
Filters? result;
while(true) {
    try {
			result = (Filters?)ExcelBandageBase.Resolve(wrappedObject.Filters);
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
		public bool FilterMode {
			get {
				uint initTimeout = 10;
bool result;
while(true) {
    try {
			// Unboxing to bool means a null from Resolve throws NullReferenceException rather than
			// yielding false, and that exception is not caught by the retry.
			result = (bool)ExcelBandageBase.Resolve(wrappedObject.FilterMode);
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
		public Sort? Sort {
			get {
				uint initTimeout = 10;
Sort? result;
while(true) {
    try {
			result = (Sort?)ExcelBandageBase.Resolve(wrappedObject.Sort);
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
