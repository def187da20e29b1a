/*
 * Wraps an Excel Hyperlinks collection so that most calls into it are retried when the COM call
 * fails with one particular error code. Arguments pass through ExcelBandageBase.Unwrap before they
 * reach the wrapped object, and results pass through ExcelBandageBase.Resolve before they are
 * returned. Each retrying member keeps its own counter: it makes up to ten attempts, 50 ms apart,
 * on the calling thread. Enumeration, Equals and GetHashCode call straight through with no retry.
 * The wrapped collection must be assigned through WrappedObject before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
public class BandagedHyperlinks: ExcelBandageBase,Excel.Hyperlinks,IEnumerable {

	/// <summary>
	/// The single underlying COM collection; every member reads it, and only the WrappedObject
	/// setter assigns it.
	/// </summary>
	private Excel.Hyperlinks wrappedObject;

	public override object WrappedObject
	{
		get {
			return this.wrappedObject;
		}
		set {
			// A value that is not an Excel.Hyperlinks throws InvalidCastException here, so a
			// wrapper can never hold the wrong interface.
			this.wrappedObject = (Excel.Hyperlinks)value;
		}
	}

	/// <summary>
	/// Equality and hashing both defer to the wrapped object, so two wrappers compare equal when
	/// Unwrap on the other one yields the same underlying collection.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
	}
	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}
	public object Add(object Anchor,string Address,object SubAddress,object ScreenTip,object TextToDisplay) {
		Anchor = ExcelBandageBase.Unwrap(Anchor);
		// Unwrap returns object, so the result is cast back to string; a non-string result throws
		// InvalidCastException before any COM call is made.
		Address = (string)ExcelBandageBase.Unwrap(Address);
		SubAddress = ExcelBandageBase.Unwrap(SubAddress);
		ScreenTip = ExcelBandageBase.Unwrap(ScreenTip);
		TextToDisplay = ExcelBandageBase.Unwrap(TextToDisplay);
		// Counter trace: the first nine matching failures decrement it to 9 through 1 and each
		// sleeps 50 ms, and the tenth takes it to 0 and rethrows, which gives at most about 450 ms
		// of waiting.
		uint failedCounter = 10u;
		while (true) {
			try {
				return (ExcelBandageBase.Resolve((wrappedObject.Add(Anchor,Address,SubAddress,ScreenTip,TextToDisplay))));
			} catch (COMException COMex) {
				if (COMex.ErrorCode == -2146777998) {
					if (--failedCounter == 0) {
						throw ;
					}
					Thread.Sleep(50);
					continue;
				} else {
					throw ;
				}
			}
		}
	}
	/// <summary>
	/// A lazy iterator: each item is passed through Resolve only when the caller advances, and COM
	/// errors raised during iteration are not retried.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		foreach(object innerResult in wrappedObject) {
			yield return ExcelBandageBase.Resolve(innerResult);
		}
	}
	public void Delete() {
		uint failedCounter = 10u;
		while (true) {
			try {
				wrappedObject.Delete();
				break;
			} catch (COMException COMex) {
				if (COMex.ErrorCode == -2146777998) {
					if (--failedCounter == 0) {
						throw ;
					}
					Thread.Sleep(50);
					continue;
				} else {
					throw ;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.Application Application {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((Excel.Application)ExcelBandageBase.Resolve((wrappedObject.Application)));
				} catch (COMException COMex) {
					if (COMex.ErrorCode == -2146777998) {
						if (--failedCounter == 0) {
							throw ;
						}
						Thread.Sleep(50);
						continue;
					} else {
						throw ;
					}
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.XlCreator Creator {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((Excel.XlCreator)ExcelBandageBase.Resolve((wrappedObject.Creator)));
				} catch (COMException COMex) {
					if (COMex.ErrorCode == -2146777998) {
						if (--failedCounter == 0) {
							throw ;
						}
						Thread.Sleep(50);
						continue;
					} else {
						throw ;
					}
				}
			}
		}
	}
	public object Parent {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return (ExcelBandageBase.Resolve((wrappedObject.Parent)));
				} catch (COMException COMex) {
					if (COMex.ErrorCode == -2146777998) {
						if (--failedCounter == 0) {
							throw ;
						}
						Thread.Sleep(50);
						continue;
					} else {
						throw ;
					}
				}
			}
		}
	}
	public int Count {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((int)ExcelBandageBase.Resolve(wrappedObject.Count));
				} catch (COMException COMex) {
					if (COMex.ErrorCode == -2146777998) {
						if (--failedCounter == 0) {
							throw ;
						}
						Thread.Sleep(50);
						continue;
					} else {
						throw ;
					}
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.Hyperlink get_Item(object Index) {
		Index = ExcelBandageBase.Unwrap(Index);
		uint failedCounter = 10u;
		while (true) {
			try {
				return ((Excel.Hyperlink)ExcelBandageBase.Resolve((wrappedObject.get_Item(Index))));
			} catch (COMException COMex) {
				if (COMex.ErrorCode == -2146777998) {
					if (--failedCounter == 0) {
						throw ;
					}
					Thread.Sleep(50);
					continue;
				} else {
					throw ;
				}
			}
		}
	}
	/// <summary>
	/// This attribute sets the name under which the indexer is exposed to other .NET languages; C#
	/// callers still use this[...].
	/// </summary>
	[System.Runtime.CompilerServices.IndexerName("IndexerName")]
	public Microsoft.Office.Interop.Excel.Hyperlink this[object Index] {
		get {
			Index = ExcelBandageBase.Unwrap(Index);
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((Excel.Hyperlink)ExcelBandageBase.Resolve((wrappedObject.get_Item(Index))));
				} catch (COMException COMex) {
					if (COMex.ErrorCode == -2146777998) {
						if (--failedCounter == 0) {
							throw ;
						}
						Thread.Sleep(50);
						continue;
					} else {
						throw ;
					}
				}
			}
		}
	}
	/// <summary>
	/// The explicit interface indexer forwards to the public one, so callers that hold an
	/// Excel.Hyperlinks reference get the same unwrap and retry behaviour.
	/// </summary>
	Microsoft.Office.Interop.Excel.Hyperlink Excel.Hyperlinks.this[object Index] {
		get {
			return this[Index];
		}
	}
}
}
