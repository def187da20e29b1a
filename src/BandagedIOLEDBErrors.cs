/*
 * Wraps the Excel IOLEDBErrors collection, giving retried access to its count and items and
 * enumeration over its elements. Item, the public indexer and the interface indexer all reach the
 * wrapped collection by index. Each lookup goes through the shared pattern of up to 10 attempts 50
 * ms apart on the one retried COM error code. Enumeration differs: it walks the wrapped collection
 * directly and only passes each element through ExcelBandageBase.Resolve.
 */
namespace ExcelBandage {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Web;
	using Excel = Microsoft.Office.Interop.Excel;
	using Office = Microsoft.Office.Core;
	using Vba = Microsoft.Vbe.Interop;
	using VisualBasic = Microsoft.VisualBasic;
	
	public class BandagedIOLEDBErrors : ExcelBandageBase, Microsoft.Office.Interop.Excel.IOLEDBErrors, IEnumerable {
		
		private Microsoft.Office.Interop.Excel.IOLEDBErrors wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IOLEDBErrors)(value));
			}
		}
		
		public override bool Equals(object obj) {
			return ((object)(this.wrappedObject)).Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			return this.wrappedObject.GetHashCode();
		}
		
		public Microsoft.Office.Interop.Excel.OLEDBError Item(int Index) {
			// Index is boxed, passed through Unwrap and unboxed again, so Unwrap must return a
			// boxed int for it or the cast throws InvalidCastException.
			Index = (int)(ExcelBandageBase.Unwrap(Index));
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					return ((Microsoft.Office.Interop.Excel.OLEDBError)(ExcelBandageBase.Resolve(this.wrappedObject.Item(Index))));
				}
				catch (COMException exception) {
					// A failing lookup is retried with the same Index, since the unwrap happens
					// once before the loop.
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
		
		public IEnumerator GetEnumerator() {
			// Being an iterator, nothing touches the wrapped collection until the first MoveNext,
			// and COM failures during the walk reach the caller without any retry.
			foreach (object innerResult in this.wrappedObject) {
				yield return ExcelBandageBase.Resolve(innerResult);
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
		
		public int Count {
			get {
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Count is read from the wrapped collection on every access, not cached,
						// so each read may sleep through its own retries.
						return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Count)));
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
		
		Microsoft.Office.Interop.Excel.OLEDBError Microsoft.Office.Interop.Excel.IOLEDBErrors.this[int Index] {
			get {
				// Calls made through the IOLEDBErrors interface are routed to the public indexer
				// below so they get the same unwrap and retry steps.
				return this[Index];
			}
		}
		
		/// <summary>
		/// Renaming the indexer in metadata is required here: under the default name Item it would
		/// clash with the Item method declared above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
		public Microsoft.Office.Interop.Excel.OLEDBError this[int Index] {
			get {
				Index = (int)(ExcelBandageBase.Unwrap(Index));
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Uses the wrapped object's indexer rather than its Item method; both
						// paths carry their own retry loop.
						return ((Microsoft.Office.Interop.Excel.OLEDBError)(ExcelBandageBase.Resolve(this.wrappedObject[Index])));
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
