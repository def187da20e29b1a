/*
 * Wraps Excel's real-time-data update callback, so that notifying, disconnecting and reading or
 * writing the heartbeat interval each go through the held callback object. Each call is retried up
 * to ten times, 50 ms apart, while it fails with the busy code. Any other COMException, or the
 * tenth busy failure, is rethrown to the caller.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
	public class BandagedIRTDUpdateEvent : ExcelBandageBase, Excel.IRTDUpdateEvent {
		Excel.IRTDUpdateEvent wrappedObject;
		public override object WrappedObject {
			get => wrappedObject;
			set => wrappedObject = (Excel.IRTDUpdateEvent)value;
		}
		public override bool Equals(object obj) {
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// With no arguments or result, this is the bare retry loop, and each busy retry blocks the
		/// caller for 50 ms.
		/// </summary>
		public void UpdateNotify() {
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.UpdateNotify();
				} catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {  // Server busy
						if (--max_tries == 0)
							throw;
						System.Threading.Thread.Sleep(50);
						continue;
					} else {
						throw;
					}
				}
				break;
			}
		}
		public void Disconnect() {
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.Disconnect();
				} catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {  // Server busy
						if (--max_tries == 0)
							throw;
						System.Threading.Thread.Sleep(50);
						continue;
					} else {
						throw;
					}
				}
				break;
			}
		}
		public int HeartbeatInterval {
			get {
				uint max_tries = 10;
				int result;
				while (true) {
					try {
						result = (int)Resolve(wrappedObject.HeartbeatInterval);
					} catch (COMException ex) {
						if (ex.ErrorCode == -2146777998) {  // Server busy
							if (--max_tries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
					break;
				}
				return result;
			}
			// The setter forwards value as given, without Unwrap, and retries on the same terms as
			// the getter.
			set {
				uint max_tries = 10;
				while (true) {
					try {
						wrappedObject.HeartbeatInterval = value;
					} catch (COMException ex) {
						if (ex.ErrorCode == -2146777998) {  // Server busy
							if (--max_tries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						} else {
							throw;
						}
					}
					break;
				}
			}
		}
	}
}
