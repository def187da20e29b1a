/*
 * Wraps one Excel scenario object and forwards each IScenario method and property to it. Arguments
 * pass through Unwrap once before the call, results pass through Resolve and are cast to the
 * declared type, and setters forward the value unchanged. Every call sits in a retry loop: on a
 * COMException with ErrorCode -2146777998 it sleeps 50 ms and tries again, for at most 10
 * attempts, while other errors propagate at once. The wrapped object must be assigned through
 * WrappedObject before any member is used.
 */
using System;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage {
	// <summary>
	// An intermediate layer that represents the IScenario wrapper class.
	// </summary>
	// <remarks>
	// The purpose of this layer is to provide some additional safeguards to protect against MarshalDirectiveException. This intermediate
	// layer may be removed in future builds of ExcelBandage.
	// </remarks>
	public class BandagedIScenario : ExcelBandageBase, IScenario {
		/// <summary>
		/// The single piece of state; every member below reads it without a null check.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IScenario wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				// Throws InvalidCastException for a value that is not an IScenario; null is
				// accepted and stored.
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IScenario)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Delegates to the wrapped scenario's Equals after passing obj through Unwrap, so
			// equality follows the wrapped objects rather than the wrappers.
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			// Matches Equals by hashing the same wrapped object.
			return this.wrappedObject.GetHashCode();
		}
		
		public object ChangeScenario(object ChangingCells, object Values) {
			// Both arguments are unwrapped once, outside the loop, so a retried call resends
			// exactly the same values.
			ChangingCells = ExcelBandage.ExcelBandageBase.Unwrap(ChangingCells);
			Values = ExcelBandage.ExcelBandageBase.Unwrap(Values);
			// Allows ten attempts at most. The decrement precedes the test, so the first nine
			// failures with the retryable code each sleep 50 ms and the tenth rethrows: roughly
			// 450 ms of sleeping before giving up.
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ChangeScenario(ChangingCells, Values));
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					// Any COMException with a different code, and any other exception type, leaves
					// without a retry.
					if ((ex.ErrorCode == -2146777998)) {
						if ((--retryCount == 0)) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return result;
		}
		
		public object Delete() {
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					// Each retry repeats the whole Delete call from the start; no state is kept
					// between attempts besides the counter.
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Delete());
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					if ((ex.ErrorCode == -2146777998)) {
						if ((--retryCount == 0)) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return result;
		}
		
		public object Show() {
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					// Show takes no arguments, so nothing is unwrapped before the loop.
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Show());
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					if ((ex.ErrorCode == -2146777998)) {
						if ((--retryCount == 0)) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return result;
		}
		
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				uint retryCount = 10;
				Microsoft.Office.Interop.Excel.Application result;
				while (true) {
					try {
						result = ((Microsoft.Office.Interop.Excel.Application)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Application)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
		}
		
		public Microsoft.Office.Interop.Excel.XlCreator Creator {
			get {
				uint retryCount = 10;
				Microsoft.Office.Interop.Excel.XlCreator result;
				while (true) {
					try {
						result = ((Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
		}
		
		public object Parent {
			get {
				uint retryCount = 10;
				object result;
				while (true) {
					try {
						result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Parent);
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
		}
		
		public Microsoft.Office.Interop.Excel.Range ChangingCells {
			get {
				uint retryCount = 10;
				Microsoft.Office.Interop.Excel.Range result;
				while (true) {
					try {
						// The cast to Range happens after Resolve; if Resolve yields something
						// else, the InvalidCastException is neither caught nor retried.
						result = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ChangingCells)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
		}
		
		public string Comment {
			get {
				uint retryCount = 10;
				string result;
				while (true) {
					try {
						// The string cast lets a null from Resolve through as null; a non-string
						// value throws InvalidCastException outside the retry.
						result = ((string)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Comment)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
			set {
				uint retryCount = 10;
				while (true) {
					try {
						// The new comment is forwarded as given, without Unwrap, unlike method
						// arguments.
						this.wrappedObject.Comment = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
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
		
		public bool Hidden {
			get {
				uint retryCount = 10;
				bool result;
				while (true) {
					try {
						// Unboxing to bool throws NullReferenceException if Resolve returns null,
						// and InvalidCastException for any other type; neither is retried.
						result = ((bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Hidden)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
			set {
				uint retryCount = 10;
				while (true) {
					try {
						// Setters retry on the same code and stop after the tenth failure, like
						// getters, returning nothing on success.
						this.wrappedObject.Hidden = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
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
		
		public int Index {
			get {
				uint retryCount = 10;
				int result;
				while (true) {
					try {
						// Index has only a getter here, so the wrapper offers no way to change it.
						result = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Index)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
		}
		
		public bool Locked {
			get {
				uint retryCount = 10;
				bool result;
				while (true) {
					try {
						result = ((bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Locked)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
			set {
				uint retryCount = 10;
				while (true) {
					try {
						this.wrappedObject.Locked = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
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
		
		public string Name {
			get {
				uint retryCount = 10;
				string result;
				while (true) {
					try {
						// Name's getter and setter each start their own counter at 10, so a get
						// and a set never share retries.
						result = ((string)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Name)));
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return result;
			}
			set {
				uint retryCount = 10;
				while (true) {
					try {
						this.wrappedObject.Name = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if ((ex.ErrorCode == -2146777998)) {
							if ((--retryCount == 0)) {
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
		
		public object get_Values(object Index) {
			// Index is typed object, so it is unwrapped with no cast back, unlike the int index in
			// the panes wrapper.
			Index = ExcelBandage.ExcelBandageBase.Unwrap(Index);
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					// Resolve's output is returned uncast, so the caller receives whatever it
					// produces for the COM value.
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.get_Values(Index));
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					if ((ex.ErrorCode == -2146777998)) {
						if ((--retryCount == 0)) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return result;
		}
	}
}
