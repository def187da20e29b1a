/*
 * Wraps an Excel Validation object so that each method and property call is retried when the COM
 * call fails with one specific error code. Each retrying member makes up to ten attempts, 50 ms
 * apart, and rethrows any other COMException at once. Method arguments go through
 * ExcelBandageBase.Unwrap first, and getter results go through ExcelBandageBase.Resolve and are
 * then cast to the interface's declared type. Setters pass the value straight to the wrapped
 * object without unwrapping. Formula1, Formula2, Operator, Type, Value and the three object-valued
 * properties are read-only, while the message, title and flag properties can be read and written.
 * WrappedObject must be set before use.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
public class BandagedValidation: ExcelBandageBase,Excel.Validation {

	/// <summary>
	/// The one COM Validation object behind this wrapper; it is null until WrappedObject is
	/// assigned, and any member called before that throws NullReferenceException.
	/// </summary>
	private Excel.Validation wrappedObject;

	public override object WrappedObject
	{
		get {
			return this.wrappedObject;
		}
		set {
			// The cast rejects anything that does not implement Excel.Validation by throwing
			// InvalidCastException.
			this.wrappedObject = (Excel.Validation)value;
		}
	}

	/// <summary>
	/// Hashing matches Equals, because both delegate to the underlying COM object and not to the
	/// wrapper instance.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
	}
	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}
	public void Add(Microsoft.Office.Interop.Excel.XlDVType Type,object AlertStyle,object Operator,object Formula1,object Formula2) {
		// Type is an enum, so Unwrap receives it boxed and the result is unboxed back to XlDVType;
		// the unboxing throws if Unwrap returns anything else.
		Type = (Microsoft.Office.Interop.Excel.XlDVType)ExcelBandageBase.Unwrap(Type);
		AlertStyle = ExcelBandageBase.Unwrap(AlertStyle);
		Operator = ExcelBandageBase.Unwrap(Operator);
		Formula1 = ExcelBandageBase.Unwrap(Formula1);
		Formula2 = ExcelBandageBase.Unwrap(Formula2);
		// Same retry budget as every other member: ten attempts in total, so nine 50 ms sleeps
		// happen before the final failure is rethrown.
		uint failedCounter = 10u;
		while (true) {
			try {
				wrappedObject.Add(Type,AlertStyle,Operator,Formula1,Formula2);
				// A void call has no value to return, so break is what ends the loop after a
				// successful attempt.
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
	/// <summary>
	/// A retried call is sent again in full, so a Delete that takes effect and then reports the
	/// retried error code is issued a second time.
	/// </summary>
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
	/// <summary>
	/// Unlike Add, every parameter here is object, so no cast back is needed after Unwrap.
	/// </summary>
	public void Modify(object Type,object AlertStyle,object Operator,object Formula1,object Formula2) {
		Type = ExcelBandageBase.Unwrap(Type);
		AlertStyle = ExcelBandageBase.Unwrap(AlertStyle);
		Operator = ExcelBandageBase.Unwrap(Operator);
		Formula1 = ExcelBandageBase.Unwrap(Formula1);
		Formula2 = ExcelBandageBase.Unwrap(Formula2);
		uint failedCounter = 10u;
		while (true) {
			try {
				wrappedObject.Modify(Type,AlertStyle,Operator,Formula1,Formula2);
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
	/// <summary>
	/// Resolve is applied even to the Application result, and the cast throws InvalidCastException
	/// if Resolve returns something that is not an Excel.Application.
	/// </summary>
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
	/// <summary>
	/// The integer getters unbox the Resolve result with (int), so a result that is not a boxed int
	/// throws InvalidCastException rather than converting.
	/// </summary>
	public int AlertStyle {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					// The COM call, the Resolve and the cast all sit inside the try, but only a
					// COMException with the matching code leads to a retry; a failed cast
					// propagates immediately.
					return ((int)ExcelBandageBase.Resolve(wrappedObject.AlertStyle));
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
	public bool IgnoreBlank {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((bool)ExcelBandageBase.Resolve(wrappedObject.IgnoreBlank));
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
		// Each setter runs its own retry loop with a fresh counter, independent of the getter's.
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					// The assigned value reaches COM as given, with no Unwrap step.
					wrappedObject.IgnoreBlank = value;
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
	}
	/// <summary>
	/// Follows the same pattern as AlertStyle on the read side, and adds a retrying setter.
	/// </summary>
	public int IMEMode {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((int)ExcelBandageBase.Resolve(wrappedObject.IMEMode));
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
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.IMEMode = value;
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
	}
	/// <summary>
	/// Same read/write shape as IgnoreBlank: a bool unboxed from Resolve when read, and a raw
	/// assignment when written.
	/// </summary>
	public bool InCellDropdown {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((bool)ExcelBandageBase.Resolve(wrappedObject.InCellDropdown));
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
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.InCellDropdown = value;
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
	}
	public string ErrorMessage {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					// A string cast on a null result yields null rather than throwing, so these
					// getters can return null if Resolve returns null.
					return ((string)ExcelBandageBase.Resolve((wrappedObject.ErrorMessage)));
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
		// A null or empty string is handed to COM unchanged; any rejection that comes back as the
		// matching error code is retried like any other failure.
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.ErrorMessage = value;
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
	}
	public string ErrorTitle {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((string)ExcelBandageBase.Resolve((wrappedObject.ErrorTitle)));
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
		// Identical retry shape to ErrorMessage; the two properties share no state.
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.ErrorTitle = value;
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
	}
	public string InputMessage {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((string)ExcelBandageBase.Resolve((wrappedObject.InputMessage)));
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
		// Same pattern as the other string setters: ten attempts, with only the matching code
		// retried.
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.InputMessage = value;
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
	}
	public string InputTitle {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((string)ExcelBandageBase.Resolve((wrappedObject.InputTitle)));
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
		// Same as InputMessage, applied to the title string.
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.InputTitle = value;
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
	}
	/// <summary>
	/// Read-only here; to change the formulas, call Modify or Add with new arguments.
	/// </summary>
	public string Formula1 {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((string)ExcelBandageBase.Resolve((wrappedObject.Formula1)));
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
	/// Follows the same read path as Formula1.
	/// </summary>
	public string Formula2 {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((string)ExcelBandageBase.Resolve((wrappedObject.Formula2)));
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
	/// Read-only; the operator is set only through the Add or Modify arguments.
	/// </summary>
	public int Operator {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((int)ExcelBandageBase.Resolve(wrappedObject.Operator));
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
	/// Unboxed with (bool), so a Resolve result of any other type throws InvalidCastException.
	/// </summary>
	public bool ShowError {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowError));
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
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.ShowError = value;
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
	}
	/// <summary>
	/// Follows the same bool read/write pattern as ShowError.
	/// </summary>
	public bool ShowInput {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowInput));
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
		set {
			uint failedCounter = 10u;
			while (true) {
				try {
					wrappedObject.ShowInput = value;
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
	}
	/// <summary>
	/// An int here, while Add takes an XlDVType; the two are bridged only through the casts in each
	/// member.
	/// </summary>
	public int Type {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((int)ExcelBandageBase.Resolve(wrappedObject.Type));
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
	/// Read-only with no setter, so this value can only be queried through the wrapper.
	/// </summary>
	public bool Value {
		get {
			uint failedCounter = 10u;
			while (true) {
				try {
					return ((bool)ExcelBandageBase.Resolve(wrappedObject.Value));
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
}
}
