/*
 * Wraps an Excel category-collection COM object and forwards each interface member to it, retrying
 * a call while the COM layer keeps raising one particular error code. Arguments pass through the
 * base class's Unwrap before forwarding, and results pass through Resolve before the cast to the
 * interface's return type. Every member dereferences the wrapped field, so WrappedObject must be
 * set before anything else is called.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedICategoryCollection : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICategoryCollection
	{

		Microsoft.Office.Interop.Excel.ICategoryCollection wrappedObject;

		public override object WrappedObject {
			get { return this.wrappedObject; }
			// The cast throws InvalidCastException for an object that does not implement the
			// interface, and the previous wrapped object then stays in place.
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ICategoryCollection)value; }
		}

		public override bool Equals(object obj)
		{
			// The wrapped object decides equality against the unwrapped argument. GetHashCode
			// below uses the same object, so the two stay consistent.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		public Microsoft.Office.Interop.Excel.ChartCategory Item(object Index) {
			// Unwrap runs once, outside the loop, so every retry passes the same Index.
			Index = Unwrap(Index);
			// The counter is decremented before the zero check, so 10 allows ten attempts in
			// total. Nine failures are each followed by a 50 ms pause, and the tenth rethrows, so
			// the wait is about 450 ms at most.
			uint retries = 10;
			while (true) {
				try {
					return (Microsoft.Office.Interop.Excel.ChartCategory)Resolve(wrappedObject.Item(Index));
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
		public Microsoft.Office.Interop.Excel.ChartCategory _Default(object Index) {
			Index = Unwrap(Index);
			uint retries = 10;
			while (true) {
				try {
					return (Microsoft.Office.Interop.Excel.ChartCategory)Resolve(wrappedObject._Default(Index));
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

		public int Count {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (int)Resolve(wrappedObject.Count);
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
