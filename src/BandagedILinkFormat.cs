/*
 * Wraps an Excel ILinkFormat COM object and forwards each call to it, retrying calls that fail
 * with one particular COM error code. Every member uses the same loop. A local counter starts at
 * 10, and each matching COMException decrements it, sleeps the thread for 50 ms and repeats the
 * call. Once the counter reaches zero the exception is rethrown. Values read from the wrapped
 * object pass through ExcelBandageBase.Resolve and are then cast to the declared type, and
 * WrappedObject must be assigned before any other member is used.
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
	
	public class BandagedILinkFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.ILinkFormat {
		
		/// <summary>
		/// Target of every forwarded call; it stays null until WrappedObject is assigned, and
		/// calling any member before then throws NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ILinkFormat wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				// A value that does not implement ILinkFormat makes this cast throw
				// InvalidCastException; null passes the cast and is stored.
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.ILinkFormat)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Equality is delegated to the wrapped COM object, compared with what
			// ExcelBandageBase.Unwrap returns for obj rather than with obj itself.
			return ((object)(this.wrappedObject)).Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			// Taken from the wrapped object so that it agrees with Equals, which also compares on
			// the wrapped object.
			return this.wrappedObject.GetHashCode();
		}
		
		public void Update() {
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					this.wrappedObject.Update();
				}
				catch (COMException exception) {
					// Only this error code is retried; any other COMException is rethrown
					// immediately, and other exception types are not caught here.
					if ((exception.ErrorCode == -2146777998)) {
						// The counter is decremented before the test, so Update runs at most 10
						// times. Failures one to nine each sleep 50 ms and retry, and the tenth
						// leaves the counter at 0 and rethrows after about 450 ms of sleeping in
						// total.
						if ((0 
									== (remainingRetryAttempts = (remainingRetryAttempts - 1)))) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// Reached only after Update returns normally; without it the loop would call
				// Update again.
				break;
			}
		}
		
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// A successful read returns out of the loop directly, which is why the
						// getters have no break.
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
		
		public bool AutoUpdate {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.AutoUpdate)));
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
						// Each retry reassigns the same value, and the counter is a local, so
						// every set gets its own 10 attempts.
						this.wrappedObject.AutoUpdate = value;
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
		
		public bool Locked {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.Locked)));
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
						this.wrappedObject.Locked = value;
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
	}
}
