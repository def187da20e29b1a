/*
 * Wraps an Excel real-time-data server, forwarding start, topic connection, refresh,
 * disconnection, heartbeat and termination to the held server object. Each call unwraps its
 * arguments once, retries up to ten times with 50 ms pauses while the busy code comes back, and
 * passes any result through Resolve. The callback given to ServerStart is unwrapped like any other
 * argument, so the server receives Unwrap's result rather than the caller's object.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
	public class BandagedIRtdServer : ExcelBandageBase, Excel.IRtdServer {
		Excel.IRtdServer wrappedObject;
		public override object WrappedObject {
			get => wrappedObject;
			set => wrappedObject = (Excel.IRtdServer)value;
		}
		public override bool Equals(object obj) {
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		public int ServerStart(Excel.IRTDUpdateEvent CallbackObject) {
			CallbackObject = (Excel.IRTDUpdateEvent)Unwrap(CallbackObject);
			uint max_tries = 10;
			int result;
			while (true) {
				try {
					result = (int)Resolve(wrappedObject.ServerStart(CallbackObject));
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
		/// <summary>
		/// The ref arguments are unwrapped and written back into the caller's variables before the
		/// call, so the caller sees the unwrapped values even if every attempt fails. Whatever the
		/// server writes to Strings and GetNewValues goes back to the caller through ref without
		/// Resolve; only the return value is resolved.
		/// </summary>
		public object ConnectData(int TopicID, ref Array Strings, ref bool GetNewValues) {
			TopicID = (int)Unwrap(TopicID);
			Strings = (Array)Unwrap(Strings);
			GetNewValues = (bool)Unwrap(GetNewValues);
			uint max_tries = 10;
			object result;
			while (true) {
				try {
					result = Resolve(wrappedObject.ConnectData(TopicID, ref Strings, ref GetNewValues));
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
		/// <summary>
		/// TopicCount is passed by ref, so the count the server writes comes back to the caller as
		/// it is, and only the returned array goes through Resolve.
		/// </summary>
		public Array RefreshData(ref int TopicCount) {
			TopicCount = (int)Unwrap(TopicCount);
			uint max_tries = 10;
			Array result;
			while (true) {
				try {
					result = (Array)Resolve(wrappedObject.RefreshData(ref TopicCount));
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
		public void DisconnectData(int TopicID) {
			TopicID = (int)Unwrap(TopicID);
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.DisconnectData(TopicID);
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
		/// <summary>
		/// The heartbeat check is retried like everything else, so a busy server delays its answer
		/// by up to about 450 ms rather than failing straight away.
		/// </summary>
		public int Heartbeat() {
			uint max_tries = 10;
			int result;
			while (true) {
				try {
					result = (int)Resolve(wrappedObject.Heartbeat());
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
		/// <summary>
		/// Termination gets the same ten-attempt loop; once the budget runs out, the busy error
		/// reaches the caller.
		/// </summary>
		public void ServerTerminate() {
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.ServerTerminate();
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
