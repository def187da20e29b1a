/*
 * Wraps a single Excel PublishObject COM object, forwarding Delete, Publish and its property reads
 * and writes. Every forwarded call runs inside the shared retry loop. A COMException with the one
 * checked error code costs one of 10 attempts and a 50 ms sleep, and it is rethrown when none
 * remain, while other errors propagate at once. Getters resolve the wrapped result through
 * ExcelBandageBase.Resolve and cast it to the property type, and only the Publish argument goes
 * through ExcelBandageBase.Unwrap. HtmlType, Title, Filename and AutoRepublish can be written;
 * DivID, Sheet, SourceType and Source are read-only here.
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
	
	public class BandagedPublishObject : ExcelBandageBase, Microsoft.Office.Interop.Excel.PublishObject {
		
		/// <summary>
		/// Single target for every member below; assigning WrappedObject replaces it, and until
		/// then it is null.
		/// </summary>
		private Microsoft.Office.Interop.Excel.PublishObject wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				// Casting here means a value of the wrong COM type is rejected at assignment with
				// InvalidCastException rather than on first use.
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.PublishObject)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Equal when the wrapped object considers itself equal to the unwrapped form of obj.
			return ((object)(this.wrappedObject)).Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			// Forwards to the wrapped object's hash, in line with Equals.
			return this.wrappedObject.GetHashCode();
		}
		
		public void Delete() {
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					// Delete is retried like any other call; if it fails with the checked code ten
					// times the last exception reaches the caller.
					this.wrappedObject.Delete();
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
				// Only a call that returned normally gets here; this break is what ends the loop
				// for void members.
				break;
			}
		}
		
		public void Publish(object Create) {
			// Create is unwrapped once outside the loop, so every retry passes the same argument
			// to the wrapped Publish.
			Create = (ExcelBandageBase.Unwrap(Create));
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					this.wrappedObject.Publish(Create);
				}
				catch (COMException exception) {
					if ((exception.ErrorCode == -2146777998)) {
						// The counter starts at 10 and is decremented before the comparison, so
						// after the 10th matching failure it is 0 and Publish rethrows instead of
						// sleeping.
						if ((0 
									== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// Leaves the loop after a successful Publish; a retry only happens through the
				// continue above.
				break;
			}
		}
		
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((Microsoft.Office.Interop.Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application)));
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
		
		public string DivID {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// A null string from the wrapped object passes the cast unchanged.
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.DivID)));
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
		
		public string Sheet {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Sheet is typed as string, so Resolve must hand back a string or null;
						// anything else fails the cast.
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.Sheet)));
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
		
		public Microsoft.Office.Interop.Excel.XlSourceType SourceType {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Unboxing to XlSourceType accepts a boxed XlSourceType or a boxed value
						// of its underlying integer type; other types throw InvalidCastException.
						return ((Microsoft.Office.Interop.Excel.XlSourceType)(ExcelBandageBase.Resolve(this.wrappedObject.SourceType)));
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
		
		public string Source {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.Source)));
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
		
		public Microsoft.Office.Interop.Excel.XlHtmlType HtmlType {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Each read of HtmlType asks the wrapped object again; there is no cached
						// copy to keep in step with the setter.
						return ((Microsoft.Office.Interop.Excel.XlHtmlType)(ExcelBandageBase.Resolve(this.wrappedObject.HtmlType)));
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
			// The setters assign value directly, without ExcelBandageBase.Unwrap, unlike the
			// argument of Publish.
			set {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// A retry writes the same value again; the loop ends through the break
						// below only after an assignment that did not throw.
						this.wrappedObject.HtmlType = value;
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
					break;
				}
			}
		}
		
		public string Title {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.Title)));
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
			set {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Title is assigned as given; if the write keeps failing with the checked
						// code, the tenth failure is rethrown.
						this.wrappedObject.Title = value;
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
					break;
				}
			}
		}
		
		public string Filename {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Reads the path currently held by the wrapped object; after a successful
						// set, the next read goes to the wrapped object again rather than to a
						// stored copy.
						return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.Filename)));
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
			set {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// A different COMException code on this write is rethrown on the first
						// attempt, with no sleep.
						this.wrappedObject.Filename = value;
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
					break;
				}
			}
		}
		
		public bool AutoRepublish {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Unboxing to bool needs Resolve to return a boxed bool; any other boxed
						// type fails this cast.
						return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.AutoRepublish)));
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
			set {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Setting and getting AutoRepublish each carry their own counter, so a
						// failed write does not reduce the attempts of a later read.
						this.wrappedObject.AutoRepublish = value;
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
					// Ends the loop once the assignment succeeds; without it the write would
					// repeat indefinitely.
					break;
				}
			}
		}
	}
}
