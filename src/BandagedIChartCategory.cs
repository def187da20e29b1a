/*
 * Wraps an Excel chart-category COM object and forwards its five properties through the same
 * bounded retry loop used in these wrappers. Getters pass the COM result through Resolve before
 * casting it. The IsFiltered setter writes its value straight to the wrapped object.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedIChartCategory : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartCategory
	{

		Microsoft.Office.Interop.Excel.IChartCategory wrappedObject;

		public override object WrappedObject {
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IChartCategory)value; }
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					} catch(System.Runtime.InteropServices.COMException e){
						// Only this one COM error code triggers a retry. Any other COMException is
						// rethrown at once with its stack trace kept by the bare throw, and
						// exceptions of other types are never caught here.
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

		public string Name {
			get {
				uint retries = 10;
				while (true) {
					try {
						// If Resolve yields null, the string cast passes it through as null rather
						// than throwing.
						return (string)Resolve(wrappedObject.Name);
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

		public bool IsFiltered {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (bool)Resolve(wrappedObject.IsFiltered);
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
			// The setter starts its own counter of 10, separate from the getter's. A read followed
			// by a write can therefore sleep for up to roughly 900 ms in total.
			set {
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.IsFiltered = value;
						// This return is the only exit from the loop on success; without it the
						// assignment would run again on every pass.
						return;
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
