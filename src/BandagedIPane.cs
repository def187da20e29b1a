/*
 * Wraps one Excel pane interface object and forwards every IPane member to it, guarding each call
 * with the same retry loop. Arguments go through Unwrap once before the loop, the COM call is
 * attempted, and its result goes through Resolve and is cast to the interface's return type. When
 * a call throws a COMException whose ErrorCode equals -2146777998, the wrapper sleeps 50 ms and
 * tries again, for at most 10 attempts in total. Any other exception, or the tenth failure, is
 * rethrown unchanged. The only state is the wrapped field, which WrappedObject must set before any
 * other member is used.
 */
using System;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage {
	// <summary>
	// An intermediate layer that represents the IPane wrapper class.
	// </summary>
	// <remarks>
	// The purpose of this layer is to provide some additional safeguards to protect against MarshalDirectiveException. This intermediate
	// layer may be removed in future builds of ExcelBandage.
	// </remarks>
	public class BandagedIPane : ExcelBandageBase, IPane {
		/// <summary>
		/// Assigned only through WrappedObject; every member dereferences it, so a wrapper whose
		/// field is still null throws NullReferenceException on first use.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IPane wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				// The cast throws InvalidCastException if value does not implement IPane, leaving
				// the field as it was; a null value is stored as null.
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IPane)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Equality is delegated to the wrapped object, with obj first passed through Unwrap,
			// so a wrapper is compared by what Unwrap yields for it rather than by its own
			// reference.
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			// Hashes the wrapped object so that it stays consistent with Equals above, which also
			// compares through it.
			return this.wrappedObject.GetHashCode();
		}
		
		public bool Activate() {
			// Counts attempts down from 10. The decrement runs before the zero test, so failures
			// one to nine each sleep and retry, and the tenth failure rethrows. The worst case is
			// 10 calls and 9 sleeps of 50 ms, about 450 ms of blocking on the calling thread.
			uint retryCount = 10;
			bool result;
			while (true) {
				try {
					result = ((bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Activate())));
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					// Only this one error code is retried; any other COMException skips the retry
					// and leaves through the throw below.
					if ((ex.ErrorCode == -2146777998)) {
						if ((--retryCount == 0)) {
							// A bare throw keeps the original COMException and its stack trace for
							// the caller.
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
		
		public object LargeScroll(object Down, object Up, object ToRight, object ToLeft) {
			// The four arguments are unwrapped once, before the loop, so every retry resends the
			// same values.
			Down = ExcelBandage.ExcelBandageBase.Unwrap(Down);
			Up = ExcelBandage.ExcelBandageBase.Unwrap(Up);
			ToRight = ExcelBandage.ExcelBandageBase.Unwrap(ToRight);
			ToLeft = ExcelBandage.ExcelBandageBase.Unwrap(ToLeft);
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					// Resolve's result is returned without a cast, so whatever it yields for the
					// COM return value reaches the caller as is.
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.LargeScroll(Down, Up, ToRight, ToLeft));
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
		
		public object SmallScroll(object Down, object Up, object ToRight, object ToLeft) {
			Down = ExcelBandage.ExcelBandageBase.Unwrap(Down);
			Up = ExcelBandage.ExcelBandageBase.Unwrap(Up);
			ToRight = ExcelBandage.ExcelBandageBase.Unwrap(ToRight);
			ToLeft = ExcelBandage.ExcelBandageBase.Unwrap(ToLeft);
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					// Uses LargeScroll's argument handling and retry rules; only the forwarded COM
					// method differs.
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.SmallScroll(Down, Up, ToRight, ToLeft));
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
		
		public void ScrollIntoView(int Left, int Top, int Width, int Height, object Start) {
			// Unwrap takes object, so each int is boxed for the call and cast back. If Unwrap
			// returned anything but a boxed int, the cast would throw InvalidCastException before
			// any COM call is made.
			Left = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Left)));
			Top = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Top)));
			Width = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Width)));
			Height = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Height)));
			Start = ExcelBandage.ExcelBandageBase.Unwrap(Start);
			uint retryCount = 10;
			while (true) {
				try {
					// The method returns void, so on success the loop just breaks, with no result
					// to resolve.
					this.wrappedObject.ScrollIntoView(Left, Top, Width, Height, Start);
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
		
		public int PointsToScreenPixelsX(int Points) {
			Points = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Points)));
			uint retryCount = 10;
			int result;
			while (true) {
				try {
					// The int cast unboxes what Resolve returns. If that is not a boxed int, it
					// throws InvalidCastException rather than retrying, because only COMException
					// is caught.
					result = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.PointsToScreenPixelsX(Points))));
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
		
		public int PointsToScreenPixelsY(int Points) {
			Points = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Points)));
			uint retryCount = 10;
			int result;
			while (true) {
				try {
					result = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.PointsToScreenPixelsY(Points))));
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
						// Property getters run the same loop, so even a read of Application can
						// block for about 450 ms when the error code keeps recurring.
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
		
		public int Index {
			get {
				uint retryCount = 10;
				int result;
				while (true) {
					try {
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
		
		public int ScrollColumn {
			get {
				uint retryCount = 10;
				int result;
				while (true) {
					try {
						result = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ScrollColumn)));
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
						// Setters forward value as given, without Unwrap, and retry on the same
						// error code; success just breaks out of the loop.
						this.wrappedObject.ScrollColumn = value;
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
		
		public int ScrollRow {
			get {
				uint retryCount = 10;
				int result;
				while (true) {
					try {
						result = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ScrollRow)));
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
						this.wrappedObject.ScrollRow = value;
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
		
		public Microsoft.Office.Interop.Excel.Range VisibleRange {
			get {
				uint retryCount = 10;
				Microsoft.Office.Interop.Excel.Range result;
				while (true) {
					try {
						// The cast to Range throws InvalidCastException, outside the retry, if
						// Resolve yields an object that does not implement Range.
						result = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.VisibleRange)));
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
}
