/*
 * Wraps an Excel Hyperlink COM object as IHyperlink and forwards its actions and properties to the
 * wrapped instance. Method arguments pass through ExcelBandageBase.Unwrap once, before the retry
 * loop. Property reads pass results through Resolve and cast them, and setters hand value to the
 * wrapped object unchanged. Every call runs inside the same retry loop. A COMException with
 * ErrorCode -2146777998 causes a 50 ms sleep and another attempt, up to 10, while any other
 * exception propagates immediately. Equality and hashing defer to the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;

namespace ExcelBandage {
    public class BandagedIHyperlink : ExcelBandageBase, IHyperlink {
        private IHyperlink wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // Any object lacking IHyperlink makes this cast throw InvalidCastException; a null
                // value is stored and only fails when a member is used.
                wrappedObject = (IHyperlink) value;
            }
        }

		/// <summary>
		/// Unwrap is applied to the argument so the comparison is made by the wrapped object's
		/// Equals.
		/// </summary>
		public override bool Equals(object? obj) {
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		public void AddToFavorites() {
			// The budget is local to this call: ten attempts, with 50 ms sleeps after the first
			// nine matching failures.
			uint initTimeout = 10;
while(true) {
    try {
			// On a matching failure the whole action is issued again from the start; the loop
			// keeps no record of what the failed attempt did.
			wrappedObject.AddToFavorites();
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
		public void Delete() {
			uint initTimeout = 10;
while(true) {
    try {
			wrappedObject.Delete();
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
		public void Follow(object? NewWindow, object? AddHistory, object? ExtraInfo, object? Method, object? HeaderInfo) {
			// Arguments are unwrapped once here, so every retry reuses the same unwrapped values
			// instead of unwrapping again.
			NewWindow = ExcelBandageBase.Unwrap(NewWindow);
			AddHistory = ExcelBandageBase.Unwrap(AddHistory);
			ExtraInfo = ExcelBandageBase.Unwrap(ExtraInfo);
			Method = ExcelBandageBase.Unwrap(Method);
			HeaderInfo = ExcelBandageBase.Unwrap(HeaderInfo);
			uint initTimeout = 10;
while(true) {
    try {
			// All five arguments are forwarded as object?, so a null from the caller reaches the
			// wrapped Follow as null.
			wrappedObject.Follow(NewWindow, AddHistory, ExtraInfo, Method, HeaderInfo);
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
		public void CreateNewDocument(string? Filename, bool EditNow, bool Overwrite) {
			// The bools are boxed, unwrapped and unboxed again, so Unwrap must hand back a bool
			// for EditNow and Overwrite. Otherwise InvalidCastException is thrown here, before the
			// COM call is ever made.
			Filename = (string?)ExcelBandageBase.Unwrap(Filename);
			EditNow = (bool)ExcelBandageBase.Unwrap(EditNow);
			Overwrite = (bool)ExcelBandageBase.Unwrap(Overwrite);
			uint initTimeout = 10;
while(true) {
    try {
			wrappedObject.CreateNewDocument(Filename, EditNow, Overwrite);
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
			// The Resolve result is cast to Application?; a value of another type throws
			// InvalidCastException, which the loop does not retry.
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
			// Parent returns Resolve's result uncast, so it carries whatever object type Resolve
			// produces.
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
		public string? Name {
			get {
				uint initTimeout = 10;
string? result;
while(true) {
    try {
			// A null from Resolve casts cleanly to string?, so an absent name comes back as null
			// rather than throwing.
			result = (string?)ExcelBandageBase.Resolve(wrappedObject.Name);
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
		public Shape? Shape {
			get {
				uint initTimeout = 10;
Shape? result;
while(true) {
    try {
			result = (Shape?)ExcelBandageBase.Resolve(wrappedObject.Shape);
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
		public string? SubAddress {
			get {
				uint initTimeout = 10;
string? result;
while(true) {
    try {
			result = (string?)ExcelBandageBase.Resolve(wrappedObject.SubAddress);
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
			// The setter sends value to the wrapped object as given, with no Unwrap, inside the
			// same retry loop.
			set {
				uint initTimeout = 10;
while(true) {
    try {
			wrappedObject.SubAddress = value;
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
		public string? Address {
			get {
				uint initTimeout = 10;
string? result;
while(true) {
    try {
			result = (string?)ExcelBandageBase.Resolve(wrappedObject.Address);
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
			set {
				uint initTimeout = 10;
while(true) {
    try {
			// A matching failure reassigns the same value on the next attempt; after the tenth
			// failure the exception reaches the caller.
			wrappedObject.Address = value;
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
		public int Type {
			get {
				uint initTimeout = 10;
int result;
while(true) {
    try {
			// Type is unboxed to int; a null or non-int result from Resolve throws instead of
			// being retried.
			result = (int)ExcelBandageBase.Resolve(wrappedObject.Type);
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
		public string? EmailSubject {
			get {
				uint initTimeout = 10;
string? result;
while(true) {
    try {
			result = (string?)ExcelBandageBase.Resolve(wrappedObject.EmailSubject);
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
			set {
				uint initTimeout = 10;
while(true) {
    try {
			// Like the other setters, this write has its own counter, so its budget is unaffected
			// by earlier getter retries.
			wrappedObject.EmailSubject = value;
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
		public string? ScreenTip {
			get {
				uint initTimeout = 10;
string? result;
while(true) {
    try {
			result = (string?)ExcelBandageBase.Resolve(wrappedObject.ScreenTip);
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
			set {
				uint initTimeout = 10;
while(true) {
    try {
			// The value reaches the wrapped ScreenTip unchanged, null included.
			wrappedObject.ScreenTip = value;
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
		public string? TextToDisplay {
			get {
				uint initTimeout = 10;
string? result;
while(true) {
    try {
			result = (string?)ExcelBandageBase.Resolve(wrappedObject.TextToDisplay);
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
			set {
				uint initTimeout = 10;
while(true) {
    try {
			// Only the error code checked below triggers a repeat of this assignment; every other
			// COMException ends the write at once.
			wrappedObject.TextToDisplay = value;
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
    }
}
