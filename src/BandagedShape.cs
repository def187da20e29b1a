/*
 * Wraps an Excel interop Shape held in wrappedObject and implements the Shape interface by
 * forwarding each member to it, so the wrapper can stand wherever a Shape is expected. Every
 * forwarded call, apart from Equals, GetHashCode and WrappedObject, runs inside the same loop. The
 * loop makes the COM call. On a COMException carrying the one error code tested, it sleeps 50 ms
 * and tries again, up to 10 attempts in all. Method arguments pass once through the inherited
 * Unwrap before the loop, and returned values pass through the inherited Resolve before being cast
 * to the interface's type. WrappedObject has to be set before any other member is used.
 */
using System;
using System.Threading;

namespace ExcelBandage {
	/// <summary>
	/// Overrides WrappedObject from ExcelBandageBase, so the base declares it virtual or abstract.
	/// The base also supplies the Unwrap and Resolve helpers that every forwarding member below
	/// relies on. Because the class implements the Shape interface directly, each interface member
	/// has to be written out here.
	/// </summary>
	public class BandagedShape : ExcelBandageBase, Microsoft.Office.Interop.Excel.Shape {
		/// <summary>
		/// The only state the wrapper holds. It is null until WrappedObject is set, and any
		/// forwarding member called before then throws NullReferenceException, which the retry
		/// loops do not catch because it is not a COMException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Shape wrappedObject;
		/// <summary>
		/// Typed as object so the base class can handle wrappers generically. The getter hands back
		/// the raw interop reference, not this wrapper.
		/// </summary>
		public override object WrappedObject {
			get {
				return wrappedObject;
			}
			set {
				// The cast throws InvalidCastException for anything that does not implement Shape.
				// Null passes the cast and leaves the wrapper unusable until it is set again.
				wrappedObject = (Microsoft.Office.Interop.Excel.Shape)value;
			}
		}

		public override bool Equals(object obj) {
			// Compares the wrapped interop object with whatever Unwrap returns for obj, so the
			// result rests on the interop object's own Equals and not on this wrapper's identity.
			// A null wrappedObject throws NullReferenceException here.
			return ((object)wrappedObject).Equals(Unwrap(obj));
		}

		public override int GetHashCode() {
			// Taken from the wrapped object so it agrees with Equals above, which also defers to
			// the wrapped object. Changing one without the other would break lookups that use the
			// wrapper as a dictionary or set key.
			return ((object)wrappedObject).GetHashCode();
		}

		public void CanvasCropLeft(float Increment) {
			// Increment is boxed, passed through Unwrap and unboxed again. The float unboxing
			// throws InvalidCastException unless Unwrap returns a boxed float. It runs before the
			// loop, so it is never retried, and every attempt reuses the same unwrapped value.
			Increment = (float)Unwrap((object)Increment);
			// Attempt budget, traced: failures one through nine lower tries to 9, 8, down to 1,
			// each followed by a pause. The tenth failure lowers it to 0 and rethrows. That gives
			// at most 10 calls and 9 pauses of 50 ms, about 450 ms of waiting plus the time the
			// calls themselves take.
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.CanvasCropLeft(Increment);
					// Reached only when the COM call returns without throwing; the loop has no
					// other normal exit.
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					// A COMException with any other ErrorCode, and any exception of another type,
					// leaves at once. The bare throw rethrows the original exception with its
					// stack trace intact.
					if (e.ErrorCode != -2146777998) throw;
					// Tested after the code check, so only matching failures use up attempts.
					// Because the count rethrows on reaching 0, the unsigned counter never wraps
					// below zero.
					if (--tries == 0) throw;
					// Blocks the calling thread for each pause. A caller on a UI thread stays
					// frozen for up to the whole wait.
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same pattern as CanvasCropLeft. Increment is unwrapped once, and each retry repeats the
		/// identical call with that value.
		/// </summary>
		public void CanvasCropTop(float Increment) {
			Increment = (float)Unwrap((object)Increment);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.CanvasCropTop(Increment);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Forwards to the wrapped Shape's CanvasCropRight. Nothing here checks the range of
		/// Increment, so any limits come from the interop call itself.
		/// </summary>
		public void CanvasCropRight(float Increment) {
			Increment = (float)Unwrap((object)Increment);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.CanvasCropRight(Increment);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// The last of the four crop methods, all built the same way and differing only in the
		/// interop method they call.
		/// </summary>
		public void CanvasCropBottom(float Increment) {
			Increment = (float)Unwrap((object)Increment);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.CanvasCropBottom(Increment);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Takes no arguments, so there is no Unwrap step and the loop starts straight away.
		/// </summary>
		public void Apply() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.Apply();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// The wrapper keeps no record between attempts, so each retry simply calls Delete again on
		/// the same wrapped reference.
		/// </summary>
		public void Delete() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.Delete();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Returns from inside the try, so success leaves the loop through return instead of break.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Shape Duplicate() {
			UInt32 tries = 10;
			while (true) {
				try {
					// The new interop shape passes through Resolve and is cast to Shape. An
					// InvalidCastException from that cast is not a COMException, so it escapes
					// without a retry.
					return (Microsoft.Office.Interop.Excel.Shape)Resolve(wrappedObject.Duplicate());
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		public void Flip(Microsoft.Office.Core.MsoFlipCmd FlipCmd) {
			// Enum arguments take the same box, Unwrap, unbox path as floats, so Unwrap must
			// return a value that unboxes to MsoFlipCmd or this line throws before any COM call.
			FlipCmd = (Microsoft.Office.Core.MsoFlipCmd)Unwrap((object)FlipCmd);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.Flip(FlipCmd);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Moves the shape relative to where it is, so unlike setting Left, each retry sends the
		/// same Increment again rather than restating a position.
		/// </summary>
		public void IncrementLeft(float Increment) {
			Increment = (float)Unwrap((object)Increment);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.IncrementLeft(Increment);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Relative rotation, forwarded with the unwrapped Increment. The wrapper never reads
		/// Rotation back.
		/// </summary>
		public void IncrementRotation(float Increment) {
			Increment = (float)Unwrap((object)Increment);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.IncrementRotation(Increment);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// The vertical counterpart of IncrementLeft, with the same single unwrap and the same
		/// retry budget.
		/// </summary>
		public void IncrementTop(float Increment) {
			Increment = (float)Unwrap((object)Increment);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.IncrementTop(Increment);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// No arguments and no result. Only the matching COM error code leads to the pause and
		/// another attempt.
		/// </summary>
		public void PickUp() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.PickUp();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same argument-free loop as PickUp, forwarding to RerouteConnections.
		/// </summary>
		public void RerouteConnections() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.RerouteConnections();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// All three arguments are unwrapped before the loop, in the order they are declared. The
		/// first unboxing that fails stops the method before the interop call is made.
		/// </summary>
		public void ScaleHeight(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, object Scale) {
			Factor = (float)Unwrap((object)Factor);
			RelativeToOriginalSize = (Microsoft.Office.Core.MsoTriState)Unwrap((object)RelativeToOriginalSize);
			// Scale is typed object, so the cast is a no-op. Whatever Unwrap returns, null
			// included, reaches the interop call as it is.
			Scale = (object)Unwrap(Scale);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.ScaleHeight(Factor, RelativeToOriginalSize, Scale);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Mirrors ScaleHeight argument for argument, only the interop method differs.
		/// </summary>
		public void ScaleWidth(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, object Scale) {
			Factor = (float)Unwrap((object)Factor);
			RelativeToOriginalSize = (Microsoft.Office.Core.MsoTriState)Unwrap((object)RelativeToOriginalSize);
			Scale = (object)Unwrap(Scale);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.ScaleWidth(Factor, RelativeToOriginalSize, Scale);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		public void Select(object Replace) {
			// Replace stays object after Unwrap, so no cast here can fail before the loop.
			Replace = (object)Unwrap(Replace);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.Select(Replace);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Argument-free forwarding, using the same ten-attempt budget as the other methods.
		/// </summary>
		public void SetShapesDefaultProperties() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.SetShapesDefaultProperties();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Returns the interop result through Resolve, cast to ShapeRange. As in Duplicate, a
		/// failed cast is not retried.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange Ungroup() {
			UInt32 tries = 10;
			while (true) {
				try {
					return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.Ungroup());
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		public void ZOrder(Microsoft.Office.Core.MsoZOrderCmd ZOrderCmd) {
			// The ZOrderCmd enum is unwrapped and unboxed once, and every attempt reuses it.
			ZOrderCmd = (Microsoft.Office.Core.MsoZOrderCmd)Unwrap((object)ZOrderCmd);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.ZOrder(ZOrderCmd);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Argument-free, like Cut below. The retry covers only the COM call itself.
		/// </summary>
		public void Copy() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.Copy();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Forwards to Cut with no arguments and the same error-code filter.
		/// </summary>
		public void Cut() {
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.Cut();
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Appearance and Format are both object, so unwrapping them cannot throw a cast error
		/// here.
		/// </summary>
		public void CopyPicture(object Appearance, object Format) {
			Appearance = (object)Unwrap(Appearance);
			Format = (object)Unwrap(Format);
			UInt32 tries = 10;
			while (true) {
				try {
					wrappedObject.CopyPicture(Appearance, Format);
					break;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode != -2146777998) throw;
					if (--tries == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Read-only properties use the same loop with the return inside the try. Each attempt
		/// reads the property from COM again and runs Resolve again.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The enum result is boxed before Resolve and unboxed after, so the cast needs Resolve to
		/// return something that unboxes to XlCreator.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((object)wrappedObject.Creator);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Returned straight from Resolve with no cast, so callers get whatever Resolve produces
		/// for the parent object.
		/// </summary>
		public object Parent {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return Resolve((object)wrappedObject.Parent);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Object-typed COM results go to Resolve without an extra box and are cast to the
		/// interface type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Adjustments Adjustments {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Adjustments)Resolve(wrappedObject.Adjustments);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// TextFrame is read fresh on every attempt; no value is cached between calls.
		/// </summary>
		public Microsoft.Office.Interop.Excel.TextFrame TextFrame {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.TextFrame)Resolve(wrappedObject.TextFrame);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The getter unboxes to MsoAutoShapeType after Resolve.
		/// </summary>
		public Microsoft.Office.Core.MsoAutoShapeType AutoShapeType {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoAutoShapeType)Resolve((object)wrappedObject.AutoShapeType);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Setters retry the same way but pass value through without Unwrap and leave through
			// break. Nothing is read back after the write.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.AutoShapeType = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to CalloutFormat after Resolve, so a mismatched result escapes as
		/// InvalidCastException.
		/// </summary>
		public Microsoft.Office.Interop.Excel.CalloutFormat Callout {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.CalloutFormat)Resolve(wrappedObject.Callout);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The int unboxing needs Resolve to return a boxed int. Any other numeric type throws
		/// InvalidCastException, outside the retry filter.
		/// </summary>
		public int ConnectionSiteCount {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (int)Resolve((object)wrappedObject.ConnectionSiteCount);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// MsoTriState getters like this one unbox Resolve's result to the enum.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState Connector {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.Connector);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Forwards the ConnectorFormat read with the standard retry.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ConnectorFormat ConnectorFormat {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.ConnectorFormat)Resolve(wrappedObject.ConnectorFormat);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to FillFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.FillFormat Fill {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.FillFormat)Resolve(wrappedObject.Fill);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to GroupShapes after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.GroupShapes GroupItems {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.GroupShapes)Resolve(wrappedObject.GroupItems);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// A float getter: the value is boxed for Resolve and must come back as a boxed float.
		/// </summary>
		public float Height {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (float)Resolve((object)wrappedObject.Height);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Writes the new height directly to the wrapped shape. A retried write sends the same
			// absolute value, so repeating it lands on the same result.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Height = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Read-only here. Changing the flip goes through Flip, not a setter.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState HorizontalFlip {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.HorizontalFlip);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// An absolute position, read through Resolve and unboxed to float.
		/// </summary>
		public float Left {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (float)Resolve((object)wrappedObject.Left);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Unlike IncrementLeft, repeating this assignment on retry leaves the shape in the
			// same place.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Left = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to LineFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.LineFormat Line {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.LineFormat)Resolve(wrappedObject.Line);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Getter and setter both retry. The getter unboxes to MsoTriState.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState LockAspectRatio {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.LockAspectRatio);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Passes the tri-state value through unchanged.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.LockAspectRatio = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The string cast is a reference cast, so a null from Resolve comes back as null instead
		/// of throwing.
		/// </summary>
		public string Name {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (string)Resolve(wrappedObject.Name);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Writes the name as given. Any uniqueness or format rules are enforced by the interop
			// call, not here.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Name = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to ShapeNodes after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeNodes Nodes {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.ShapeNodes)Resolve(wrappedObject.Nodes);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Float unboxing after Resolve, as with Height and Left.
		/// </summary>
		public float Rotation {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (float)Resolve((object)wrappedObject.Rotation);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Sets an absolute angle, so a retry restates it. IncrementRotation instead adds to
			// it.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Rotation = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to PictureFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.PictureFormat PictureFormat {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.PictureFormat)Resolve(wrappedObject.PictureFormat);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to ShadowFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShadowFormat Shadow {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.ShadowFormat)Resolve(wrappedObject.Shadow);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to TextEffectFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.TextEffectFormat TextEffect {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.TextEffectFormat)Resolve(wrappedObject.TextEffect);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to ThreeDFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ThreeDFormat ThreeD {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.ThreeDFormat)Resolve(wrappedObject.ThreeD);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Float getter paired with the setter below, both with the ten-attempt budget.
		/// </summary>
		public float Top {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (float)Resolve((object)wrappedObject.Top);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Absolute write of the vertical position, the counterpart of Left's setter.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Top = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Unboxed to MsoShapeType. Read-only here.
		/// </summary>
		public Microsoft.Office.Core.MsoShapeType Type {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoShapeType)Resolve((object)wrappedObject.Type);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Read-only tri-state, matching HorizontalFlip.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState VerticalFlip {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.VerticalFlip);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Returned as object from Resolve with no cast, so whatever shape of data Resolve yields
		/// passes through to the caller.
		/// </summary>
		public object Vertices {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return Resolve((object)wrappedObject.Vertices);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Tri-state getter and setter with the usual retry.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState Visible {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.Visible);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Visible = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Float getter; the setter below writes an absolute width.
		/// </summary>
		public float Width {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (float)Resolve((object)wrappedObject.Width);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Width = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Int unboxing after Resolve, like ConnectionSiteCount.
		/// </summary>
		public int ZOrderPosition {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (int)Resolve((object)wrappedObject.ZOrderPosition);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to Hyperlink after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Hyperlink Hyperlink {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Hyperlink)Resolve(wrappedObject.Hyperlink);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Enum getter and setter. The setter sends the value without Unwrap.
		/// </summary>
		public Microsoft.Office.Core.MsoBlackWhiteMode BlackWhiteMode {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoBlackWhiteMode)Resolve((object)wrappedObject.BlackWhiteMode);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.BlackWhiteMode = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Both object casts are no-ops, so no InvalidCastException can arise here.
		/// </summary>
		public object DrawingObject {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (object)Resolve((object)wrappedObject.DrawingObject);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// String getter and setter. The getter returns null if Resolve does.
		/// </summary>
		public string OnAction {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (string)Resolve(wrappedObject.OnAction);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.OnAction = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The bool unboxing needs Resolve to return a boxed bool.
		/// </summary>
		public bool Locked {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (bool)Resolve((object)wrappedObject.Locked);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			// Writes the flag directly, retried on the matching error code.
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Locked = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to Range after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range TopLeftCell {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as TopLeftCell, for the opposite corner.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range BottomRightCell {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Enum getter unboxed to XlPlacement, with a plain setter.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlPlacement Placement {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlPlacement)Resolve((object)wrappedObject.Placement);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Placement = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to ControlFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ControlFormat ControlFormat {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.ControlFormat)Resolve(wrappedObject.ControlFormat);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to LinkFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.LinkFormat LinkFormat {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.LinkFormat)Resolve(wrappedObject.LinkFormat);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to OLEFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.OLEFormat OLEFormat {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.OLEFormat)Resolve(wrappedObject.OLEFormat);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Enum getter unboxed to XlFormControl. Read-only here.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlFormControl FormControlType {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlFormControl)Resolve((object)wrappedObject.FormControlType);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// String getter and setter with the usual retry.
		/// </summary>
		public string AlternativeText {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (string)Resolve(wrappedObject.AlternativeText);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.AlternativeText = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to the Office core Script type after Resolve.
		/// </summary>
		public Microsoft.Office.Core.Script Script {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.Script)Resolve(wrappedObject.Script);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to DiagramNode after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.DiagramNode DiagramNode {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.DiagramNode)Resolve(wrappedObject.DiagramNode);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Tri-state read, separate from the DiagramNode read above; each reaches COM on its own.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState HasDiagramNode {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.HasDiagramNode);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to Diagram after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Diagram Diagram {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Diagram)Resolve(wrappedObject.Diagram);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Tri-state read paired with Diagram.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState HasDiagram {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.HasDiagram);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Unboxed to MsoTriState after Resolve.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState Child {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.Child);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to the Excel Shape interface after Resolve, the same target type as Duplicate.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Shape ParentGroup {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Shape)Resolve(wrappedObject.ParentGroup);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to the Office core CanvasShapes type after Resolve.
		/// </summary>
		public Microsoft.Office.Core.CanvasShapes CanvasItems {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.CanvasShapes)Resolve(wrappedObject.CanvasItems);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Int unboxing after Resolve. Read-only.
		/// </summary>
		public int ID {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (int)Resolve((object)wrappedObject.ID);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to Chart after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Chart Chart {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.Chart);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Tri-state read paired with Chart.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState HasChart {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.HasChart);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to TextFrame2 after Resolve, separate from TextFrame.
		/// </summary>
		public Microsoft.Office.Interop.Excel.TextFrame2 TextFrame2 {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.TextFrame2)Resolve(wrappedObject.TextFrame2);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Enum getter and setter for the shape style index.
		/// </summary>
		public Microsoft.Office.Core.MsoShapeStyleIndex ShapeStyle {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoShapeStyleIndex)Resolve((object)wrappedObject.ShapeStyle);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.ShapeStyle = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Enum getter and setter for the background style index, built the same way as ShapeStyle.
		/// </summary>
		public Microsoft.Office.Core.MsoBackgroundStyleIndex BackgroundStyle {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoBackgroundStyleIndex)Resolve((object)wrappedObject.BackgroundStyle);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.BackgroundStyle = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to SoftEdgeFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Core.SoftEdgeFormat SoftEdge {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.SoftEdgeFormat)Resolve(wrappedObject.SoftEdge);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to GlowFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Core.GlowFormat Glow {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.GlowFormat)Resolve(wrappedObject.Glow);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to ReflectionFormat after Resolve.
		/// </summary>
		public Microsoft.Office.Core.ReflectionFormat Reflection {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.ReflectionFormat)Resolve(wrappedObject.Reflection);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Tri-state read paired with SmartArt.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState HasSmartArt {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.MsoTriState)Resolve((object)wrappedObject.HasSmartArt);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Cast to the Office core SmartArt type after Resolve.
		/// </summary>
		public Microsoft.Office.Core.SmartArt SmartArt {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Core.SmartArt)Resolve(wrappedObject.SmartArt);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// String getter and setter, the last forwarded member, built like AlternativeText.
		/// </summary>
		public string Title {
			get {
				UInt32 tries = 10;
				while (true) {
					try {
						return (string)Resolve(wrappedObject.Title);
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set {
				UInt32 tries = 10;
				while (true) {
					try {
						wrappedObject.Title = value;
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode != -2146777998) throw;
						if (--tries == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
	}
}
