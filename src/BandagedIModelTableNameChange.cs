/*
 * Wraps an Excel COM object that exposes two read-only string properties, TableNameOld and
 * TableNameNew, alongside Application, Creator and Parent. Each property read forwards to the
 * wrapped object and runs inside a retry loop that pauses 50 ms between attempts of the same call.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedIModelTableNameChange : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelTableNameChange
	{

		Microsoft.Office.Interop.Excel.IModelTableNameChange wrappedObject;

		/// <summary>
		/// Typed as object to override the base-class member. The strongly typed field underneath
		/// lets each member call the interface without a cast.
		/// </summary>
		public override object WrappedObject {
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelTableNameChange)value; }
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
						// Parent is returned as Resolve gives it, with no cast, so its runtime
						// type is whatever Resolve produces for the COM parent.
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

		public string TableNameOld {
			get {
				uint retries = 10;
				while (true) {
					try {
						// A failure with any code other than the retried one surfaces on the first
						// attempt. Only the retried code can make this getter block, for at most
						// nine 50 ms sleeps.
						return (string)Resolve(wrappedObject.TableNameOld);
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

		public string TableNameNew {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (string)Resolve(wrappedObject.TableNameNew);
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
