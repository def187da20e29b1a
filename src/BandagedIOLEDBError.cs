/*
 * Wraps an Excel IOLEDBError COM object and exposes its values as read-only properties that
 * forward to it. Each getter reads through the same retry loop. On a COMException with the one
 * checked error code it decrements a counter starting at 10, sleeps 50 ms and reads again,
 * rethrowing when the counter hits zero; other exceptions go straight to the caller. Each value
 * passes through ExcelBandageBase.Resolve before being cast to the property type, so a mismatch
 * between the resolved value and that type surfaces as InvalidCastException.
 */
namespace ExcelBandage {
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Web;
	using Excel = Microsoft.Office.Interop.Excel;
	using Office = Microsoft.Office.Core;
	using Vba = Microsoft.Vbe.Interop;
	using VisualBasic = Microsoft.VisualBasic;
	
	public class BandagedIOLEDBError : ExcelBandageBase, Microsoft.Office.Interop.Excel.IOLEDBError {
		
		/// <summary>
		/// Set only through WrappedObject; every property reads from it, so it must be non-null
		/// before the first read.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IOLEDBError wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IOLEDBError)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Compares the wrapped object with ExcelBandageBase.Unwrap(obj), so the result depends
			// on what Unwrap hands back for the argument.
			return ((object)(this.wrappedObject)).Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			// Hash code of the wrapped object, consistent with Equals comparing on that same
			// object.
			return this.wrappedObject.GetHashCode();
		}
		
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((Microsoft.Office.Interop.Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application)));
					}
					catch (COMException exception) {
						// With the counter at 10, a read that keeps failing is attempted 10 times
						// and sleeps 9 times, about 450 ms, before the last exception is rethrown.
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public Microsoft.Office.Interop.Excel.XlCreator Creator {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public object Parent {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((object)(ExcelBandageBase.Resolve(this.wrappedObject.Parent)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public string SqlState {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// A string cast lets a null result through unchanged; a non-string result
						// throws InvalidCastException.
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.SqlState)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public string ErrorString {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.ErrorString)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public int Native {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Casting object to int unboxes, so Resolve has to yield a boxed int here;
						// a boxed value of another numeric type would throw InvalidCastException.
						return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Native)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public int Number {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Number is read separately from Native, each with its own counter, so a
						// retry on one does not use up attempts of the other.
						return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Number)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public int Stage {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// The 10-attempt budget applies per read, so reading Native, Number and
						// Stage in turn could sleep up to about 1.35 s if each keeps hitting the
						// retried error.
						return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Stage)));
					}
					catch (COMException exception) {
						if ((exception.ErrorCode == -2146777998)) {
							if ((0 
										== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
								throw;
							}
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
