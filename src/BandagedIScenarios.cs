/*
 * Wraps an Excel scenarios collection, forwarding each IScenarios member to it and adding
 * enumeration over its items. Methods and properties unwrap their arguments once, then call the
 * wrapped collection inside a loop that retries a COMException with ErrorCode -2146777998 up to 10
 * attempts, 50 ms apart. They then pass the result through Resolve and cast it. GetEnumerator is
 * the exception: it walks the wrapped collection directly, resolving each item but with no retry.
 */
using System;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage {
	using System.Collections.Generic;
	
	
	// <summary>
	// An intermediate layer that represents the IScenarios wrapper class.
	// </summary>
	// <remarks>
	// The purpose of this layer is to provide some additional safeguards to protect against MarshalDirectiveException. This intermediate
	// layer may be removed in future builds of ExcelBandage.
	// </remarks>
	public class BandagedIScenarios : ExcelBandageBase, IScenarios, System.Collections.IEnumerable {
		/// <summary>
		/// Set through WrappedObject and used unchecked by every member, so it must be assigned
		/// first.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IScenarios wrappedObject;
		
		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}
			set {
				this.wrappedObject = ((Microsoft.Office.Interop.Excel.IScenarios)(value));
			}
		}
		
		public override bool Equals(object obj) {
			// Equality is that of the wrapped collection against Unwrap(obj), consistent with
			// GetHashCode below.
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode() {
			return this.wrappedObject.GetHashCode();
		}
		
		public Microsoft.Office.Interop.Excel.Scenario Add(string Name, object ChangingCells, object Values, object Comment, object Locked, object Hidden) {
			// Name is a string, so the cast back fails only if Unwrap returns some other type; a
			// null name passes through as null.
			Name = ((string)(ExcelBandage.ExcelBandageBase.Unwrap(Name)));
			ChangingCells = ExcelBandage.ExcelBandageBase.Unwrap(ChangingCells);
			Values = ExcelBandage.ExcelBandageBase.Unwrap(Values);
			Comment = ExcelBandage.ExcelBandageBase.Unwrap(Comment);
			Locked = ExcelBandage.ExcelBandageBase.Unwrap(Locked);
			Hidden = ExcelBandage.ExcelBandageBase.Unwrap(Hidden);
			// At most 10 attempts: failures one to nine on the retryable code each sleep 50 ms and
			// the tenth rethrows, so Add can block for about 450 ms before failing.
			uint retryCount = 10;
			Microsoft.Office.Interop.Excel.Scenario result;
			while (true) {
				try {
					// A retried Add repeats the whole call with the same unwrapped arguments.
					result = ((Microsoft.Office.Interop.Excel.Scenario)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Add(Name, ChangingCells, Values, Comment, Locked, Hidden))));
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
		
		public object CreateSummary(Microsoft.Office.Interop.Excel.XlSummaryReportType ReportType, object ResultCells) {
			// The enum is boxed for Unwrap and cast back. A result that is neither that enum nor
			// its underlying type throws InvalidCastException before the COM call.
			ReportType = ((Microsoft.Office.Interop.Excel.XlSummaryReportType)(ExcelBandage.ExcelBandageBase.Unwrap(ReportType)));
			ResultCells = ExcelBandage.ExcelBandageBase.Unwrap(ResultCells);
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.CreateSummary(ReportType, ResultCells));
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
		
		public Microsoft.Office.Interop.Excel.Scenario Item(object Index) {
			Index = ExcelBandage.ExcelBandageBase.Unwrap(Index);
			uint retryCount = 10;
			Microsoft.Office.Interop.Excel.Scenario result;
			while (true) {
				try {
					// Unlike the panes wrapper, lookup here is a plain Item method taking an
					// object index, forwarded as whatever Unwrap returns, with no cast.
					result = ((Microsoft.Office.Interop.Excel.Scenario)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Item(Index))));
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
		
		public object Merge(object Source) {
			Source = ExcelBandage.ExcelBandageBase.Unwrap(Source);
			uint retryCount = 10;
			object result;
			while (true) {
				try {
					result = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Merge(Source));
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
		
		public System.Collections.IEnumerator GetEnumerator() {
			// This is an iterator, so nothing runs until the first MoveNext. The foreach sits
			// outside any retry loop, so a COMException while walking the collection reaches the
			// caller directly.
			foreach (object item in this.wrappedObject) {
				// Each item is yielded as Resolve returns it, uncast, so callers see object
				// values.
				yield return ExcelBandage.ExcelBandageBase.Resolve(item);
			}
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
						// Count uses the standard retry loop, so reading it can retry where a
						// foreach over this wrapper cannot.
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
	}
}
