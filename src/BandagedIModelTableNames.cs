/*
 * Wraps an Excel model-table-names COM collection and exposes Count, an Item method and an indexer
 * that each return a string, plus Application, Creator and Parent. Both lookup paths unwrap the
 * index once and then forward inside the same bounded retry loop. Item(x) and this[x] reach the
 * COM object through different members but behave alike when errors occur.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedIModelTableNames : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelTableNames
	{

		Microsoft.Office.Interop.Excel.IModelTableNames wrappedObject;

		public override object WrappedObject {
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelTableNames)value; }
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		public string Item(object Index) {
			Index = Unwrap(Index);
			uint retries = 10;
			while (true) {
				try {
					return (string)Resolve(wrappedObject.Item(Index));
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

		/// <summary>
		/// IndexerName gives the compiled indexer property the name "IndexerName" instead of the
		/// default Item, which would otherwise clash with the Item method above. The new keyword
		/// hides an inherited member with the same signature. The explicit interface indexer that
		/// follows forwards here, so calls made through IModelTableNames get the same retry
		/// behaviour.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public new string this[object Index] {
			get {
				// Index is unwrapped before the loop, so every retry reuses the same value.
				Index = Unwrap(Index);
				uint retries = 10;
				while (true) {
					try {
						return (string)Resolve(wrappedObject[Index]);
					} catch(System.Runtime.InteropServices.COMException e){
						// On the tenth failure with this code, the original COMException reaches
						// the caller, just as any other code does on its first occurrence.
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

		// For C# compatibility, explicit implementation of the interface indexer:
		string Microsoft.Office.Interop.Excel.IModelTableNames.this[object Index] { get { return this[Index]; } }
	}

}
