/*
 * Wraps an Excel chart color-format COM object and forwards each member to it, retrying a call
 * that fails with one particular COM error code. Read results go through the base class's Resolve
 * before being returned, and equality and hashing defer to the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using VBIDE = Microsoft.Vbe.Interop;

namespace ExcelBandage {
	public class BandagedIChartColorFormat
		: ExcelBandageBase
		, Excel.IChartColorFormat {
		private Excel.IChartColorFormat wrappedObject;

		public override object WrappedObject {
			get {
				return wrappedObject;
			}
			set {
				// The cast throws InvalidCastException for any non-null value that does not
				// implement the interface.
				wrappedObject = (Excel.IChartColorFormat)value;
			}
		}

		public override bool Equals(object obj) {
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Hashing the wrapped object keeps this consistent with Equals, which also compares
		/// against the wrapped object.
		/// </summary>
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}

		public Excel.Application Application {
			get {
				// The counter runs down from 10, and a failure with the retry code at i=10 through
				// 2 sleeps 50 ms and tries again. A failure at i=1 rethrows, so there are at most
				// 10 attempts and 450 ms of waiting, and any other COM error rethrows at once.
				for (uint i = 10; ; i--) {
					try {
						return (Excel.Application)Resolve(wrappedObject.Application);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}

		public Excel.XlCreator Creator {
			get {
				for (uint i = 10; ; i--) {
					try {
						return (Excel.XlCreator)Resolve(wrappedObject.Creator);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}

		public object Parent {
			get {
				for (uint i = 10; ; i--) {
					try {
						return Resolve(wrappedObject.Parent);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}

		public int SchemeColor {
			get {
				for (uint i = 10; ; i--) {
					try {
						return (int)Resolve(wrappedObject.SchemeColor);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
			set {
				for (uint i = 10; ; i--) {
					try {
						wrappedObject.SchemeColor = value;
						// Without this break, a successful assignment would loop and assign again.
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}

		public int RGB {
			get {
				for (uint i = 10; ; i--) {
					try {
						// Unboxing to int throws InvalidCastException if Resolve returns anything
						// but a boxed int.
						return (int)Resolve(wrappedObject.RGB);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}

		public int _Default {
			get {
				for (uint i = 10; ; i--) {
					try {
						return (int)Resolve(wrappedObject._Default);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}

		public int Type {
			get {
				for (uint i = 10; ; i--) {
					try {
						return (int)Resolve(wrappedObject.Type);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998 && i > 1) {
							Thread.Sleep(50);
						} else {
							throw;
						}
					}
				}
			}
		}
	}
}
