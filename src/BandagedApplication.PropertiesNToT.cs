using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
	public partial class BandagedApplication : ExcelBandageBase, Microsoft.Office.Interop.Excel.Application {

		/// <summary>
		/// 
		///                 Gets the network path where templates are stored.
		///                 Read-only String.
		/// </summary>
		public string NetworkTemplatesPath {
			get {
				// Each call gets ten attempts in all. The counter drops after every busy failure
				// and the tenth failure is rethrown, so at most nine 50 ms sleeps happen. That is
				// about 450 ms of waiting, plus the time of the ten calls themselves, before the
				// caller sees the error.
				uint retries = 10; const int delay = 50;
				// The loop ends only by a return on success or by a throw. There is no other exit,
				// so any change to the catch block must keep one of the two on every path.
				while (true) {
					try {
						// The cast to _Application sits inside the try, but a failing cast throws
						// InvalidCastException, which this handler does not catch, so it is never
						// retried. Every read goes to the wrapped object, and nothing is cached
						// here.
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).NetworkTemplatesPath);
					} catch (COMException e) {
						// Only this one error code is retried. Any other COMException goes to the
						// else branch and is rethrown on the first attempt. Exceptions of other
						// types never enter this handler at all.
						if (e.ErrorCode == -2146777998) {
							// The counter is decremented before it is tested. It is a uint, so a
							// starting value of 0 would wrap to uint.MaxValue here instead of
							// stopping. The loop would then retry for as long as the busy error
							// lasts, up to about four billion times. A start of 1 means a single
							// attempt with no retry.
							retries--;
							// The bare throw rethrows the last busy failure with its original
							// stack trace. Earlier failures from the same call are dropped, so the
							// caller sees only the tenth.
							if (retries == 0)
								throw;
							// Thread.Sleep blocks the calling thread for the whole delay, and
							// nothing else runs on that thread meanwhile. The sleep only comes
							// between attempts, never after the final one.
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets an <see cref="ODBCErrors"/> collection that contains ODBC errors
		///                 resulting from the most recent attempt to refresh an ODBC query.
		///                 Read-only <see cref="ODBCErrors"/>.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ODBCErrors ODBCErrors {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						// The collection comes from the wrapped object again on each read, so two
						// reads can return different results.
						return (Microsoft.Office.Interop.Excel.ODBCErrors)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ODBCErrors);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the number of seconds to wait for a response from a server
		///                 during an ODBC query. Read/write Integer.
		/// </summary>
		public int ODBCTimeout {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (int)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ODBCTimeout);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// The Int32 cast changes nothing, and no range check is done here. Whatever the caller
			// passes reaches the wrapped object as is, and any exception it raises for a bad value
			// is passed on unless it carries the retried code.
			set {
				// The counter is local to this accessor. A setter call therefore starts with a
				// full budget of ten, however the getter or earlier calls fared. Calls from
				// different threads do not share it either.
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ODBCTimeout = (Int32)value;
						// This return is what leaves the loop after a successful write. Without it
						// the assignment would run again on every pass and the setter would never
						// finish.
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a procedure that runs
		///                 whenever a sheet is recalculated. Read/write String.
		/// </summary>
		public string OnCalculate {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnCalculate);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// A null string passes the cast unchanged and is handed to the wrapped object as null.
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnCalculate = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a procedure that runs whenever data
		///                 arrives through a DDE or OLE link. Read/write String.
		/// </summary>
		public string OnData {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnData);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnData = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a function that users can call when
		///                 double-clicking a cell on a worksheet. Read/write String.
		/// </summary>
		public string OnDoubleClick {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnDoubleClick);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnDoubleClick = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a procedure that runs whenever the user
		///                 enters data in the formula bar or in a cell. Read/write String.
		/// </summary>
		public string OnEntry {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnEntry);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnEntry = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a function that users can call when
		///                 activating a sheet. Read/write String.
		/// </summary>
		public string OnSheetActivate {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnSheetActivate);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnSheetActivate = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a function that users can call when
		///                 deactivating a sheet. Read/write String.
		/// </summary>
		public string OnSheetDeactivate {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnSheetDeactivate);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnSheetDeactivate = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of a function that users can call when
		///                 activating a window. Read/write String.
		/// </summary>
		public string OnWindow {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnWindow);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OnWindow = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Returns the name and version of the operating system (including the
		///                 operating system's language version). Read-only String.
		/// </summary>
		public string OperatingSystem {
			// Only a getter exists, so this property cannot be assigned through the wrapper.
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OperatingSystem);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets the registered organization name. Read-only String.
		/// </summary>
		public string OrganizationName {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).OrganizationName);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Returns the complete path excluding the final separator and file name.
		///                 Read-only String.
		/// </summary>
		public string Path {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).Path);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets the path separator character (for example, '\' or ':').
		///                 Read-only String.
		/// </summary>
		public string PathSeparator {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).PathSeparator);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets whether structured selection is enabled in
		///                 <see cref="Microsoft.Office.Interop.Excel.PivotTable"/> reports. Read/write Boolean.
		/// </summary>
		public bool PivotTableSelection {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).PivotTableSelection);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).PivotTableSelection = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 When set to <see langword="true"/>, Microsoft Excel displays the
		///                 Properties dialog box every time a file is saved. Read/write Boolean.
		/// </summary>
		public bool PromptForSummaryInfo {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).PromptForSummaryInfo);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).PromptForSummaryInfo = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Returns <see langword="true"/> if macro recording is in
		///                 relative-reference mode, or <see langword="false"/> if recording is in
		///                 absolute-reference mode. Read-only Boolean.
		/// </summary>
		public bool RecordRelative {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).RecordRelative);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the reference style. One of the
		///                 <see cref="Microsoft.Office.Interop.Excel.XlReferenceStyle"/> constants. Read/write Long.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlReferenceStyle)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ReferenceStyle);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// Casting to an enum does not check that the number is one of its named constants. An
			// undefined value passes through here and is left to the wrapped object.
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets a Boolean value that indicates whether the IntelliMouse
		///                 zooms instead of scrolling. Read/write Boolean.
		/// </summary>
		public bool RollZoom {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).RollZoom);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).RollZoom = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 <see langword="true"/> indicates the screen is updated during
		///                 code execution. Read/write Boolean.
		/// </summary>
		public bool ScreenUpdating {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ScreenUpdating);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// The wrapper keeps no copy of the value. If all ten attempts fail, the caller gets
			// the exception and the setting stays whatever the wrapped object holds.
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ScreenUpdating = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the default number of worksheets added to a new
		///                 workbook. Read/write Integer.
		/// </summary>
		public int SheetsInNewWorkbook {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (int)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).SheetsInNewWorkbook);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).SheetsInNewWorkbook = (Int32)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets whether charts show chart tip names.
		///                 Read/write Boolean.
		/// </summary>
		public bool ShowChartTipNames {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ShowChartTipNames);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ShowChartTipNames = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets whether charts show chart tip values.
		///                 Read/write Boolean.
		/// </summary>
		public bool ShowChartTipValues {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ShowChartTipValues);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ShowChartTipValues = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the name of the default font (for example, Arial).
		///                 Read/write String.
		/// </summary>
		public string StandardFont {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StandardFont);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StandardFont = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the default font size (in points). Read/write Double.
		/// </summary>
		public double StandardFontSize {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (double)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StandardFontSize);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StandardFontSize = (Double)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets the complete path of the startup folder, not including
		///                 the final separator. Read-only String.
		/// </summary>
		public string StartupPath {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StartupPath);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the text in the status bar. Read/write Variant.
		/// </summary>
		public object StatusBar {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						// The result stays typed as object, so callers have to check its runtime
						// type themselves before using it.
						return (object)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StatusBar);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// Unlike the other setters, the value is passed on with no cast. Any object, null
			// included, reaches the wrapped object exactly as given.
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).StatusBar = value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets the path to the templates folder, including the final
		///                 separator. Read-only String.
		/// </summary>
		public string TemplatesPath {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).TemplatesPath);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets whether tool tips are displayed.
		///                 Read/write Boolean.
		/// </summary>
		public bool ShowToolTips {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (bool)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ShowToolTips);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).ShowToolTips = (Boolean)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the distance from the top edge of the screen
		///                 to the top edge of the main window. Read/write Double.
		/// </summary>
		public double Top {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (double)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).Top);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).Top = (Double)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the default file format that is used when
		///                 saving a workbook. One of the
		///                 <see cref="Microsoft.Office.Interop.Excel.XlFileFormat"/> constants. Read/write Long.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlFileFormat DefaultSaveFormat {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlFileFormat)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).DefaultSaveFormat);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).DefaultSaveFormat = (Microsoft.Office.Interop.Excel.XlFileFormat)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the key that activates the menu bar or the
		///                 alternative help for users of other spreadsheets.
		///                 Read/write String.
		/// </summary>
		public string TransitionMenuKey {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (string)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).TransitionMenuKey);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// Changing the key here leaves TransitionMenuKeyAction as it is. The two are written
			// by separate calls, each with its own retry budget, so one can succeed while the
			// other fails.
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).TransitionMenuKey = (String)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// 
		///                 Gets or sets the action that is performed when a user presses
		///                 the key set by <see cref="TransitionMenuKey"/>.
		///                 Read/write Long.
		/// </summary>
		public int TransitionMenuKeyAction {
			get {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						return (int)Resolve(((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).TransitionMenuKeyAction);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
			// Passed on as a plain int. Which values are valid is not checked here.
			set {
				uint retries = 10; const int delay = 50;
				while (true) {
					try {
						((Microsoft.Office.Interop.Excel._Application)this.wrappedObject).TransitionMenuKeyAction = (Int32)value;
						return;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							retries--;
							if (retries == 0)
								throw;
							System.Threading.Thread.Sleep(delay);
						} else
							throw;
					}
				}
			}
		}
	}
}
