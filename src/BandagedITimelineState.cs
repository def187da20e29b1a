/*
 * Wraps an Excel timeline-state COM object. Its one method, SetFilterDateRange, passes a start and
 * an end value to the COM method and returns its XlFilterStatus result. Read-only properties
 * report the dates, the filter type, two filter values and a bool flag. Each member forwards to
 * the wrapped object inside a loop that repeats the call after a 50 ms pause while one COM error
 * code recurs, up to ten attempts. Arguments go through Unwrap and results through Resolve, both
 * inherited from ExcelBandageBase.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedITimelineState : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITimelineState
	{

		Microsoft.Office.Interop.Excel.ITimelineState wrappedObject;

		public override object WrappedObject {
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ITimelineState)value; }
		}

		/// <summary>
		/// The unwrapped argument is handed to the wrapped object's own Equals. GetHashCode also
		/// comes from the wrapped object, which keeps the pair consistent for dictionaries and
		/// sets.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		public Microsoft.Office.Interop.Excel.XlFilterStatus SetFilterDateRange(object StartDate, object EndDate) {
			// Both dates are unwrapped once, start before end, outside the loop, so every retry
			// resends the same pair.
			StartDate = Unwrap(StartDate);
			EndDate = Unwrap(EndDate);
			// A retry repeats the whole SetFilterDateRange call. The COM side may therefore
			// receive the same range up to ten times before a result or the final exception comes
			// back.
			uint retries = 10;
			while (true) {
				try {
					return (Microsoft.Office.Interop.Excel.XlFilterStatus)Resolve(wrappedObject.SetFilterDateRange(StartDate, EndDate));
				} catch(System.Runtime.InteropServices.COMException e){
					// Only the retried code loops. A COMException with any other code, or a
					// failure on the tenth attempt, is rethrown with a bare throw, so the original
					// stack trace is kept.
					if (e.ErrorCode == -2146777998){ // 0x800AC472
						if (--retries == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					} else {
						throw;
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public object Parent {
			get {
				uint retries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public object StartDate {
			get {
				uint retries = 10;
				while (true) {
					try {
						// StartDate, EndDate and both filter values are typed object and returned
						// exactly as Resolve yields them, with no cast. Callers must check the
						// runtime type themselves.
						return Resolve(wrappedObject.StartDate);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public object EndDate {
			get {
				uint retries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.EndDate);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlPivotFilterType FilterType {
			get {
				uint retries = 10;
				while (true) {
					try {
						// Each property read starts a fresh counter, so consecutive reads of
						// several properties can each wait up to about 450 ms.
						return (Microsoft.Office.Interop.Excel.XlPivotFilterType)Resolve(wrappedObject.FilterType);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public object FilterValue1 {
			get {
				uint retries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.FilterValue1);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public object FilterValue2 {
			get {
				uint retries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.FilterValue2);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

		public bool SingleRangeFilterState {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (bool)Resolve(wrappedObject.SingleRangeFilterState);
					} catch(System.Runtime.InteropServices.COMException e){
						if (e.ErrorCode == -2146777998){ // 0x800AC472
							if (--retries == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
				}
			}
		}

	}

}
