/*
 * Wraps an Excel timeline-view-state COM object. Its four bool display flags and Level can be both
 * read and written, while Application, Creator and Parent are read-only. Every getter and setter
 * forwards to the wrapped object inside its own retry loop. While one COM error code recurs, the
 * call is repeated after a 50 ms pause, up to ten attempts, and any other failure passes straight
 * through. Getters send results through Resolve before casting, and setters assign the value
 * directly without Unwrap.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedITimelineViewState : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITimelineViewState
	{

		Microsoft.Office.Interop.Excel.ITimelineViewState wrappedObject;

		/// <summary>
		/// Assigning here changes the target of every member at once. The setter's cast rejects any
		/// object that does not implement ITimelineViewState by throwing InvalidCastException.
		/// </summary>
		public override object WrappedObject {
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ITimelineViewState)value; }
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
						// If Resolve yields a type other than Application, the cast throws
						// InvalidCastException, which this catch does not handle.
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

		public bool ShowHeader {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (bool)Resolve(wrappedObject.ShowHeader);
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
			// The setter has its own counter, separate from the getter's. Toggling a flag after
			// reading it can spend up to nine pauses in each, roughly 900 ms of sleeping on the
			// calling thread.
			set {
				uint retries = 10;
				while (true) {
					try {
						// The value is assigned as is, without the Unwrap step that object-typed
						// arguments get in these wrappers.
						wrappedObject.ShowHeader = value;
						// Returning right after the assignment ends the loop on success; falling
						// through would run the assignment again and never leave the while.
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

		public bool ShowSelectionLabel {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (bool)Resolve(wrappedObject.ShowSelectionLabel);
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
			set {
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.ShowSelectionLabel = value;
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

		public bool ShowTimeLevel {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (bool)Resolve(wrappedObject.ShowTimeLevel);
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
			set {
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.ShowTimeLevel = value;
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

		public bool ShowHorizontalScrollbar {
			get {
				uint retries = 10;
				while (true) {
					try {
						return (bool)Resolve(wrappedObject.ShowHorizontalScrollbar);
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
			set {
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.ShowHorizontalScrollbar = value;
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

		public Microsoft.Office.Interop.Excel.XlTimelineLevel Level {
			get {
				uint retries = 10;
				while (true) {
					try {
						// Level is the only enum-typed read/write member here. Its getter casts
						// the resolved value to XlTimelineLevel.
						return (Microsoft.Office.Interop.Excel.XlTimelineLevel)Resolve(wrappedObject.Level);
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
			// A retried set resends the same Level each time. Up to ten identical assignments may
			// reach the COM object before success or the final rethrow.
			set {
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Level = value;
						return;
					} catch(System.Runtime.InteropServices.COMException e){
						// On the tenth consecutive failure with this code, the counter reaches 0
						// and the COMException reaches the caller unchanged.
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
