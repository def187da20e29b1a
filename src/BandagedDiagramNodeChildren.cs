/*
 * Wraps the child collection of an Excel diagram node and forwards each member to the held interop
 * collection. Arguments pass through Unwrap once. Each call is retried up to ten times, with 50 ms
 * pauses, while it fails with the busy code, and results pass through Resolve. Enumeration works
 * differently: it walks the wrapped collection directly and has no retry loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;

namespace ExcelBandage {
	public class BandagedDiagramNodeChildren : ExcelBandageBase, Excel.DiagramNodeChildren {
		Excel.DiagramNodeChildren wrappedObject;
		public override object WrappedObject {
			get => wrappedObject;
			set => wrappedObject = (Excel.DiagramNodeChildren)value;
		}
		public override bool Equals(object obj) {
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// As an iterator method, this makes no call on the wrapped collection until the first
		/// MoveNext, and each element goes through Resolve as it is yielded. The foreach has no
		/// try, so a busy COMException during enumeration reaches the caller at once. If iteration
		/// stops early, the underlying enumerator is disposed when it implements IDisposable.
		/// </summary>
		public IEnumerator GetEnumerator() {
			foreach (var elem in wrappedObject) {
				yield return Resolve(elem);
			}
		}
		/// <summary>
		/// Index is an object and is unwrapped before the loop, so the interop call receives
		/// Unwrap's result whatever form the caller passed.
		/// </summary>
		public Excel.DiagramNode Item(object Index) {
			Index = Unwrap(Index);
			// At most ten attempts are made: nine busy failures each wait 50 ms, and the tenth is
			// rethrown.
			uint max_tries = 10;
			Excel.DiagramNode result;
			while (true) {
				try {
					result = (Excel.DiagramNode)Resolve(wrappedObject.Item(Index));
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
		/// Both arguments are converted once, so retries reuse them, and the new node comes back
		/// through Resolve.
		/// </summary>
		public Excel.DiagramNode AddNode(object Index, Core.MsoDiagramNodeType nodeType) {
			Index = Unwrap(Index);
			nodeType = (Core.MsoDiagramNodeType)Unwrap(nodeType);
			uint max_tries = 10;
			Excel.DiagramNode result;
			while (true) {
				try {
					result = (Excel.DiagramNode)Resolve(wrappedObject.AddNode(Index, nodeType));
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
		public void SelectAll() {
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.SelectAll();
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
		public object Application {
			get {
				uint max_tries = 10;
				object result;
				while (true) {
					try {
						result = Resolve(wrappedObject.Application);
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
		}
		public int Creator {
			get {
				uint max_tries = 10;
				int result;
				while (true) {
					try {
						result = (int)Resolve(wrappedObject.Creator);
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
		}
		public object Parent {
			get {
				uint max_tries = 10;
				object result;
				while (true) {
					try {
						result = Resolve(wrappedObject.Parent);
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
		}
		/// <summary>
		/// Count is read through the retry loop too, so a busy server can delay it by up to about
		/// 450 ms before the error surfaces.
		/// </summary>
		public int Count {
			get {
				uint max_tries = 10;
				int result;
				while (true) {
					try {
						result = (int)Resolve(wrappedObject.Count);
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
		}
		public Excel.DiagramNode FirstChild {
			get {
				uint max_tries = 10;
				Excel.DiagramNode result;
				while (true) {
					try {
						result = (Excel.DiagramNode)Resolve(wrappedObject.FirstChild);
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
		}
		public Excel.DiagramNode LastChild {
			get {
				uint max_tries = 10;
				Excel.DiagramNode result;
				while (true) {
					try {
						result = (Excel.DiagramNode)Resolve(wrappedObject.LastChild);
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
		}
	}
}
