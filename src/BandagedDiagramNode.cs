/*
 * Wraps an Excel diagram node so that each interface member forwards to the held interop node and
 * retries the call while it fails with the busy error code. Each method passes its arguments
 * through Unwrap once, makes the call inside a bounded retry loop, and passes any returned value
 * through Resolve before handing it back. The only state is the node held through WrappedObject,
 * and every member dereferences it, so it must be set before anything else is used. Exceptions
 * other than COMException are never caught and reach the caller unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;

namespace ExcelBandage {
	/// <summary>
	/// Implementing Excel.DiagramNode directly lets a wrapper be passed anywhere the interop
	/// interface is expected.
	/// </summary>
	public class BandagedDiagramNode : ExcelBandageBase, Excel.DiagramNode {
		/// <summary>
		/// Null until WrappedObject is set; until then every member below throws
		/// NullReferenceException.
		/// </summary>
		Excel.DiagramNode wrappedObject;
		public override object WrappedObject {
			get => wrappedObject;
			// The cast throws InvalidCastException for anything that is not an Excel.DiagramNode,
			// while null passes and leaves the wrapper empty.
			set => wrappedObject = (Excel.DiagramNode)value;
		}
		/// <summary>
		/// Equality and hashing both defer to the wrapped node; the argument goes through Unwrap so
		/// it is compared in the same form the interop calls receive.
		/// </summary>
		public override bool Equals(object obj) {
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode() {
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Both arguments are converted once, before the loop, so every retry reuses the same
		/// converted values.
		/// </summary>
		public Excel.DiagramNode AddNode(Core.MsoRelativeNodePosition pos, Core.MsoDiagramNodeType nodeType) {
			pos = (Core.MsoRelativeNodePosition)Unwrap(pos);
			nodeType = (Core.MsoDiagramNodeType)Unwrap(nodeType);
			// The counter is decremented before it is checked, so a starting value of 10 allows at
			// most ten calls. Trace: busy failures one to nine take it from 9 down to 1, each
			// followed by a 50 ms sleep; the tenth takes it to 0 and is rethrown after about 450
			// ms of waiting. Because the throw happens at 0, the uint never wraps.
			uint max_tries = 10;
			Excel.DiagramNode result;
			while (true) {
				try {
					// Resolve runs inside the try, so a busy COMException raised while resolving
					// the result is retried along with the call itself.
					result = (Excel.DiagramNode)Resolve(wrappedObject.AddNode(pos, nodeType));
				} catch (COMException ex) {
					// Only the busy code is retried; any other COMException is rethrown at once by
					// the bare throw, which keeps its stack trace.
					if (ex.ErrorCode == -2146777998) {  // Server busy
						if (--max_tries == 0)
							throw;
						// Sleep blocks the calling thread between attempts, and continue skips the
						// break so that the call runs again.
						System.Threading.Thread.Sleep(50);
						continue;
					} else {
						throw;
					}
				}
				// Reached only after a call returns without throwing, so result is always assigned
				// by the time the loop exits.
				break;
			}
			return result;
		}
		/// <summary>
		/// Void members use the same loop, with nothing to resolve afterwards.
		/// </summary>
		public void Delete() {
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.Delete();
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
		/// The target node reaches the interop call in its unwrapped form, whichever kind of node
		/// the caller passed.
		/// </summary>
		public void MoveNode(Excel.DiagramNode pTargetNode, Core.MsoRelativeNodePosition pos) {
			pTargetNode = (Excel.DiagramNode)Unwrap(pTargetNode);
			pos = (Core.MsoRelativeNodePosition)Unwrap(pos);
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.MoveNode(pTargetNode, pos);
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
		public void ReplaceNode(Excel.DiagramNode pTargetNode) {
			pTargetNode = (Excel.DiagramNode)Unwrap(pTargetNode);
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.ReplaceNode(pTargetNode);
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
		public void SwapNode(Excel.DiagramNode pTargetNode, bool swapChildren) {
			pTargetNode = (Excel.DiagramNode)Unwrap(pTargetNode);
			// The bool is also run through Unwrap and cast back, so Unwrap must hand back a bool
			// here or the cast throws InvalidCastException.
			swapChildren = (bool)Unwrap(swapChildren);
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.SwapNode(pTargetNode, swapChildren);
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
		/// All three arguments are converted before the loop, and the cloned node comes back
		/// through Resolve like AddNode's result.
		/// </summary>
		public Excel.DiagramNode CloneNode(bool copyChildren, Excel.DiagramNode pTargetNode, Core.MsoRelativeNodePosition pos) {
			copyChildren = (bool)Unwrap(copyChildren);
			pTargetNode = (Excel.DiagramNode)Unwrap(pTargetNode);
			pos = (Core.MsoRelativeNodePosition)Unwrap(pos);
			uint max_tries = 10;
			Excel.DiagramNode result;
			while (true) {
				try {
					result = (Excel.DiagramNode)Resolve(wrappedObject.CloneNode(copyChildren, pTargetNode, pos));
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
		public void TransferChildren(Excel.DiagramNode pReceivingNode) {
			pReceivingNode = (Excel.DiagramNode)Unwrap(pReceivingNode);
			uint max_tries = 10;
			while (true) {
				try {
					wrappedObject.TransferChildren(pReceivingNode);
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
		/// NextNode and PrevNode resolve the neighbouring node before returning it, and a busy
		/// server can delay them by up to about 450 ms.
		/// </summary>
		public Excel.DiagramNode NextNode() {
			uint max_tries = 10;
			Excel.DiagramNode result;
			while (true) {
				try {
					result = (Excel.DiagramNode)Resolve(wrappedObject.NextNode());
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
		public Excel.DiagramNode PrevNode() {
			uint max_tries = 10;
			Excel.DiagramNode result;
			while (true) {
				try {
					result = (Excel.DiagramNode)Resolve(wrappedObject.PrevNode());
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
		/// Property getters repeat the same loop, so even plain reads are retried while the server
		/// reports busy.
		/// </summary>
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
		public Excel.DiagramNodeChildren Children {
			get {
				uint max_tries = 10;
				Excel.DiagramNodeChildren result;
				while (true) {
					try {
						result = (Excel.DiagramNodeChildren)Resolve(wrappedObject.Children);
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
		public Excel.Shape Shape {
			get {
				uint max_tries = 10;
				Excel.Shape result;
				while (true) {
					try {
						result = (Excel.Shape)Resolve(wrappedObject.Shape);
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
		public Excel.DiagramNode Root {
			get {
				uint max_tries = 10;
				Excel.DiagramNode result;
				while (true) {
					try {
						result = (Excel.DiagramNode)Resolve(wrappedObject.Root);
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
		public Core.IMsoDiagram Diagram {
			get {
				uint max_tries = 10;
				Core.IMsoDiagram result;
				while (true) {
					try {
						result = (Core.IMsoDiagram)Resolve(wrappedObject.Diagram);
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
		/// Both accessors retry on the same terms.
		/// </summary>
		public Core.MsoOrgChartLayoutType Layout {
			get {
				uint max_tries = 10;
				Core.MsoOrgChartLayoutType result;
				while (true) {
					try {
						result = (Core.MsoOrgChartLayoutType)Resolve(wrappedObject.Layout);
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
			// The setter assigns value directly, without the Unwrap step that method arguments go
			// through.
			set {
				uint max_tries = 10;
				while (true) {
					try {
						wrappedObject.Layout = value;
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
		public Excel.Shape TextShape {
			get {
				uint max_tries = 10;
				Excel.Shape result;
				while (true) {
					try {
						result = (Excel.Shape)Resolve(wrappedObject.TextShape);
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
