/*
 * Wraps an Excel panes collection and forwards each IPanes member to it with the same unwrap,
 * retry and resolve pattern as the pane wrapper. A COMException with ErrorCode -2146777998 is
 * retried up to 10 attempts, 50 ms apart, and anything else is rethrown. Pane lookups reach the
 * collection through three routes: get_Item, the indexer and the explicit get__Default. The last
 * simply calls the indexer, so it shares the indexer's retry handling.
 */
using System;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage {
	// <summary>
	// An intermediate layer that represents the IPanes wrapper class.
	// </summary>
	// <remarks>
	// The purpose of this layer is to provide some additional safeguards to protect against MarshalDirectiveException. This intermediate
	// layer may be removed in future builds of ExcelBandage.
	// </remarks>
	public class BandagedIPanes : ExcelBandageBase, IPanes {
		/// <summary>
		/// Only WrappedObject assigns this; any member used before it is set throws
		/// NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IPanes wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IPanes)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Compares the wrapped collection with whatever Unwrap returns for obj, so two
			// wrappers around the same collection compare equal when the wrapped object's own
			// Equals says so.
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			return this.wrappedObject.GetHashCode();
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
		
		public int Count {
			get {
				uint retryCount = 10;
				int result;
				while (true) {
					try {
						// Count is read through the retry loop like any other property, so a read
						// can block for about 450 ms in the worst case.
						result = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Count)));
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
		
		public Microsoft.Office.Interop.Excel.Pane get_Item(int Index) {
			//        Use the BandagedIPanes.Item property instead of the get_Item() method.
			Index = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Index)));
			uint retryCount = 10;
			Microsoft.Office.Interop.Excel.Pane result;
			while (true) {
				try {
					// Forwards to the interface's get_Item method, whereas the indexer below goes
					// through the wrapped object's own indexer. Both convert the result by casting
					// Resolve's output to Pane.
					result = ((Microsoft.Office.Interop.Excel.Pane)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index))));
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

		/// <summary>
		/// IndexerName sets the metadata name of this indexer property to "IndexerName" instead of
		/// the default Item; C# callers still use this[...].
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Microsoft.Office.Interop.Excel.Pane this[int Index] {
			get {
				//            Use this Item property instead of the get_Item() method.
				Index = ((int)(ExcelBandage.ExcelBandageBase.Unwrap(Index)));
				uint retryCount = 10;
				Microsoft.Office.Interop.Excel.Pane result;
				while (true) {
					try {
						result = ((Microsoft.Office.Interop.Excel.Pane)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject[Index])));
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

		//        Use the Item property instead of the _Default() method.
		Microsoft.Office.Interop.Excel.Pane IPanes.get__Default(int Index) {
			// This explicit implementation is reachable only through an IPanes reference. It
			// delegates to the indexer, so it gets the retry loop without repeating it.
			return this[Index];
		}
	}
}
