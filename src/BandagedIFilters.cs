/*
 * Wraps an Excel Filters collection as IFilters and also exposes it as IEnumerable. Items are
 * reached by enumeration, by the int indexer, or by get_Item. The explicit IFilters indexer
 * forwards to the public one and so shares its retry loop. Property and item reads retry on a
 * COMException with ErrorCode -2146777998, sleeping 50 ms between up to 10 attempts. Enumeration
 * has no retry loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;
using System.Collections;

namespace ExcelBandage {
    public class BandagedIFilters : ExcelBandageBase, IFilters, IEnumerable {
        private IFilters wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (IFilters) value;
            }
        }
		public override bool Equals(object? obj) {
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// As an iterator, nothing on the wrapped collection runs until the first MoveNext. Each
		/// item passes through Resolve as it is yielded. The ! only silences the nullable warning,
		/// so a null result is still yielded as null.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			foreach ( object item in wrappedObject ) {
				yield return ExcelBandageBase.Resolve(item)!;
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
		public int Count {
			get {
				uint initTimeout = 10;
int result;
while(true) {
    try {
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
		/// <summary>
		/// IndexerName changes the name the compiler emits for this indexer's property. Under the
		/// default name its getter would be get_Item(int) and clash with the get_Item method below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Filter? this[int Index] {
			get {
				// Index is boxed, passed through Unwrap and unboxed back to int; Unwrap must
				// return a boxed int or this throws before any COM call.
				Index = (int)ExcelBandageBase.Unwrap(Index);
				uint initTimeout = 10;
Filter? result;
while(true) {
    try {
			result = (Filter?)ExcelBandageBase.Resolve(wrappedObject[Index]);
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
		/// Same steps as the indexer, but it calls the wrapped object's get_Item instead of its
		/// indexer.
		/// </summary>
		public Filter? get_Item(int Index) {
			Index = (int)ExcelBandageBase.Unwrap(Index);
			uint initTimeout = 10;
Filter? result;
while(true) {
    try {
			result = (Filter?)ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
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
		/// <summary>
		/// Forwards to the public indexer, so the retry applies. The ! lets a null from Resolve
		/// pass through despite the non-nullable Filter return type.
		/// </summary>
		Filter IFilters.this[int Index] {
			get {
				return this[Index]!;
			}
		}
    }
}
