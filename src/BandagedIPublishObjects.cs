/*
 * Wraps the Excel IPublishObjects collection, forwarding adds, deletes, publishing, counting and
 * item lookups to the wrapped COM object. Every forwarded call runs inside a loop that retries up
 * to 10 times, 50 ms apart, when the one checked COM error code comes back, and rethrows anything
 * else. Arguments pass through ExcelBandageBase.Unwrap before the call and results through
 * ExcelBandageBase.Resolve after it. Lookups reach the wrapped object through get_Item, the public
 * indexer, and the interface's default member, which forwards to the indexer.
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
	
	public class BandagedIPublishObjects : ExcelBandageBase, Microsoft.Office.Interop.Excel.IPublishObjects, IEnumerable {
		
		/// <summary>
		/// Holds the wrapped collection; it stays null until WrappedObject is set, so no other
		/// member may be used before that.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IPublishObjects wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IPublishObjects)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Delegates to the wrapped object's Equals, with obj first passed through
			// ExcelBandageBase.Unwrap.
			return ((object)(this.wrappedObject)).Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			return this.wrappedObject.GetHashCode();
		}
		
		public Microsoft.Office.Interop.Excel.PublishObject Add(Microsoft.Office.Interop.Excel.XlSourceType SourceType, string Filename, object Sheet, object Source, object HtmlType, object DivID, object Title) {
			// Every argument is unwrapped once, before the loop, so each retry of Add sends the
			// same values to the wrapped collection.
			SourceType = ((Microsoft.Office.Interop.Excel.XlSourceType)(ExcelBandageBase.Unwrap(SourceType)));
			Filename = ((string)(ExcelBandageBase.Unwrap(Filename)));
			Sheet = (ExcelBandageBase.Unwrap(Sheet));
			Source = (ExcelBandageBase.Unwrap(Source));
			HtmlType = (ExcelBandageBase.Unwrap(HtmlType));
			DivID = (ExcelBandageBase.Unwrap(DivID));
			Title = (ExcelBandageBase.Unwrap(Title));
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					// The returned object is resolved and cast to PublishObject; if Resolve yields
					// something that is not a PublishObject the cast throws InvalidCastException.
					return ((Microsoft.Office.Interop.Excel.PublishObject)(ExcelBandageBase.Resolve(this.wrappedObject.Add(SourceType, Filename, Sheet, Source, HtmlType, DivID, Title))));
				}
				catch (COMException exception) {
					// Only this error code leads to another attempt; every other COMException
					// leaves the method on the first failure.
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
			// Elements are produced lazily as the caller advances the enumerator, each run through
			// Resolve, and this path has no retry loop.
			foreach (object innerResult in this.wrappedObject) {
				yield return ExcelBandageBase.Resolve(innerResult);
			}
		}
		
		public void Delete() {
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					// Success falls through to the break after the catch, which is what ends the
					// loop for this void method.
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
				// Without this break a successful Delete would loop and call Delete again.
				break;
			}
		}
		
		public void Publish() {
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					this.wrappedObject.Publish();
				}
				catch (COMException exception) {
					if ((exception.ErrorCode == -2146777998)) {
						// Ten failures in a row with the checked code take the counter 9, 8, down
						// to 0, and the tenth failure is rethrown after nine 50 ms sleeps.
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
						// Count is fetched from the wrapped collection each time, so a value read
						// earlier may differ after Add or Delete.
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
		
		public Microsoft.Office.Interop.Excel.PublishObject get_Item(object Index) {
			// Index is an object so it can carry whatever key the wrapped get_Item accepts; it
			// goes through Unwrap before the first attempt.
			Index = (ExcelBandageBase.Unwrap(Index));
			uint remainingRetryAttempts = 10;
			while (true) {
				try {
					return ((Microsoft.Office.Interop.Excel.PublishObject)(ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index))));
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
		
		/// <summary>
		/// SpecialName marks this explicit get__Default implementation, which only forwards to the
		/// public indexer so interface callers get the same unwrap and retry steps.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		Microsoft.Office.Interop.Excel.PublishObject Microsoft.Office.Interop.Excel.IPublishObjects.get__Default(object Index) {
			return this[Index];
		}
		
		/// <summary>
		/// The metadata name is changed from the default Item because that name would make the
		/// indexer's getter get_Item, colliding with the public get_Item(object) method.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
		public Microsoft.Office.Interop.Excel.PublishObject this[object Index] {
			get {
				Index = (ExcelBandageBase.Unwrap(Index));
				uint remainingRetryAttempts = 10;
				while (true) {
					try {
						// Both this indexer and get_Item unwrap Index and retry independently;
						// they differ only in which member of the wrapped object they call.
						return ((Microsoft.Office.Interop.Excel.PublishObject)(ExcelBandageBase.Resolve(this.wrappedObject[Index])));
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
