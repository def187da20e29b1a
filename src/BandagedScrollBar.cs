/*
 * Wraps an Excel interop ScrollBar so that each wrapped method and property retries its call when
 * the COM call fails with one particular error code. Every member calls the same member on the
 * wrapped object inside a loop that allows up to ten attempts, sleeping 50 ms between them, and
 * rethrows any other exception at once. Method results and property values are passed through
 * Resolve, inherited from ExcelBandageBase, and method arguments go through Unwrap first; property
 * setters hand their value straight to the wrapped object. The single wrapped field is set through
 * WrappedObject, and it must be assigned before any other member is used, because all of them
 * dereference it.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Resources;
using System.Linq;
using System.Drawing.Imaging;

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;


namespace ExcelBandage {
// -------------------------
// Begin wrapper definitions
// -------------------------

	public class BandagedScrollBar : ExcelBandageBase, Microsoft.Office.Interop.Excel.ScrollBar
	{
		/// <summary>
		/// The wrapped COM object that every member forwards to; while it is null, every member
		/// below, Equals and GetHashCode included, throws NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ScrollBar wrappedObject;
		/// <summary>
		/// Exposes the wrapped object as a plain Object so the base class can read and replace it
		/// without knowing the interop type.
		/// </summary>
		public override Object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for any value that does not implement the
				// interop ScrollBar interface; null passes the cast and leaves the wrapper empty.
				wrappedObject = (Microsoft.Office.Interop.Excel.ScrollBar) value;
			}
		}

		/// <summary>
		/// Equality is decided by the wrapped object, with the argument passed through Unwrap
		/// first, so a wrapper can be compared against another wrapper or against a raw object.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		
		/// <summary>
		/// Hashing the wrapped object keeps GetHashCode consistent with Equals, which also defers
		/// to it, so wrappers behave as expected as dictionary keys.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
	
	// Wrapped methods
	
		public System.Object BringToFront()
		{
			// The counter is decremented before it is tested, so the COM call runs at most ten
			// times: one first try plus nine retries, with at most nine 50 ms pauses, about 450 ms
			// of sleeping in all.
			System.UInt32 attempts = 10;
			while (true) {
				try {
					// A successful call leaves the loop by returning, so the loop needs no exit
					// condition of its own.
					return Resolve(wrappedObject.BringToFront());
				} catch (System.Runtime.InteropServices.COMException ex) {
					// Only this one HRESULT is treated as temporary and retried; any other
					// COMException, and any exception that is not a COMException, escapes on the
					// first failure.
					if (ex.ErrorCode == -2146777998) {
						// Worked trace: attempts starts at 10; the first failure makes it 9 and
						// retries, and so on, until the tenth failure takes it from 1 to 0 and the
						// bare throw rethrows that last exception with its stack trace intact.
						if (--attempts == 0) throw;
						// The pause blocks the calling thread, so a caller on a UI thread freezes
						// for up to 450 ms while retries run.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// Errors outside the retried code are rethrown unchanged and cost no attempts
					// or sleeps.
					throw;
				}
			}
		}
		
		/// <summary>
		/// Same retry loop as BringToFront; takes no arguments, so nothing needs unwrapping before
		/// the call.
		/// </summary>
		public System.Object Copy()
		{
			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Copy());
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Forwards CopyPicture with both enum arguments unwrapped first; the unwrapping happens
		/// once, before the loop, so every retry reuses the same values.
		/// </summary>
		public System.Object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// The enum is boxed into Unwrap and the result is cast back to the enum type; if
			// Unwrap returns something that is not that enum, the cast throws before any COM call
			// is made.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance) Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat) Unwrap(Format);

			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Forwards Cut with the standard ten-attempt retry; the wrapped call's result passes
		/// through Resolve before it reaches the caller.
		/// </summary>
		public System.Object Cut()
		{
			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Cut());
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Forwards Delete under the same retry rule; if a failed attempt had partly taken effect
		/// in Excel, the retry still repeats the whole call.
		/// </summary>
		public System.Object Delete()
		{
			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Delete());
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Forwards Duplicate with the shared retry loop; whatever the wrapped call returns is
		/// handed to Resolve, not returned raw.
		/// </summary>
		public System.Object Duplicate()
		{
			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Duplicate());
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Forwards Select with its single optional-style argument; like CopyPicture, the argument
		/// is unwrapped once before the retry loop begins.
		/// </summary>
		public System.Object Select(System.Object Replace)
		{
			// Unwrapping here means a caller may pass either a wrapper or a raw COM object as
			// Replace.
			Replace = Unwrap(Replace);

			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Select( Replace ));
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Forwards SendToBack with the same retry behaviour as BringToFront; any non-retried error
		/// surfaces immediately.
		/// </summary>
		public System.Object SendToBack()
		{
			System.UInt32 attempts = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.SendToBack());
				} catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		
	// Wrapped properties
		
		public Microsoft.Office.Interop.Excel.Application Application
		{
			// Read-only property: there is no setter, so only reads go through the retry loop.
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						// The cast applies to whatever Resolve returns; an InvalidCastException
						// here is not a COMException and so is never retried.
						return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Read-only; the Resolve result is cast to the XlCreator enum, which requires it to be a
		/// boxed value of that enum or its underlying integer type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Returned as Object with no cast, so whatever Resolve produces reaches the caller
		/// unchanged.
		/// </summary>
		public System.Object Parent
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Read-only; the Resolve result must be castable to Range or the getter throws
		/// InvalidCastException without retrying.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.BottomRightCell);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		public System.Boolean Enabled
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						// The cast unboxes, so a null result from Resolve would raise
						// NullReferenceException rather than return false.
						return (System.Boolean) Resolve(wrappedObject.Enabled);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			// Setters share the retry rule but do not pass the value through Unwrap or the result
			// through Resolve.
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						// The assignment either completes or throws; on success control falls
						// through to the break below.
						wrappedObject.Enabled = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					// Without this break the while loop would repeat the assignment forever, since
					// only a thrown exception or this break leaves it.
					break;
				}
			}
		}
		
		/// <summary>
		/// Read and write go through separate retry loops, each with its own ten attempts.
		/// </summary>
		public System.Double Height
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Double) Resolve(wrappedObject.Height);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Height = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Read-only; the value is unboxed as Int32, so any other numeric type from Resolve fails
		/// the cast.
		/// </summary>
		public System.Int32 Index
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.Index);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Getter and setter follow the Height pattern: Resolve and cast on read, direct assignment
		/// with break on write.
		/// </summary>
		public System.Double Left
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Double) Resolve(wrappedObject.Left);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Left = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Both accessors retry independently; a failed read does not use up attempts for a later
		/// write.
		/// </summary>
		public System.Boolean Locked
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Boolean) Resolve(wrappedObject.Locked);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Locked = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// The getter casts to String, which accepts null, unlike the value-type casts in the
		/// Boolean and numeric getters.
		/// </summary>
		public System.String Name
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.String) Resolve(wrappedObject.Name);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Name = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Same String pattern as Name: null passes the getter's cast, and the setter assigns the
		/// string directly.
		/// </summary>
		public System.String OnAction
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.String) Resolve(wrappedObject.OnAction);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.OnAction = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Object-typed on both sides, so neither accessor casts; the getter still routes the value
		/// through Resolve.
		/// </summary>
		public System.Object Placement
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Placement);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			// The Object value is assigned as given, with no Unwrap call, unlike the arguments of
			// CopyPicture and Select.
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Placement = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Boolean pattern as in Enabled: an unboxing cast on read, retried assignment on write.
		/// </summary>
		public System.Boolean PrintObject
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Boolean) Resolve(wrappedObject.PrintObject);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.PrintObject = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Same Double pattern as Left and Height; the setter exits through break after one
		/// successful assignment.
		/// </summary>
		public System.Double Top
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Double) Resolve(wrappedObject.Top);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Top = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Read-only; cast to Range exactly as BottomRightCell is.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.TopLeftCell);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Boolean read and write, each with its own ten-attempt budget and 50 ms pauses.
		/// </summary>
		public System.Boolean Visible
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Boolean) Resolve(wrappedObject.Visible);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Visible = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Double read and write; a cast failure in the getter escapes at once because only
		/// COMException is caught.
		/// </summary>
		public System.Double Width
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Double) Resolve(wrappedObject.Width);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Width = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Read-only Int32; the unboxing cast requires Resolve to yield a boxed Int32.
		/// </summary>
		public System.Int32 ZOrder
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.ZOrder);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Read-only; cast to ShapeRange, so the result is typed for the caller rather than
		/// returned as Object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.ShapeRange) Resolve(wrappedObject.ShapeRange);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Int32 read and write under the same retry rules as the other numeric properties.
		/// </summary>
		public System.Int32 _Default
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject._Default);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject._Default = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Boolean read and write following the Enabled pattern.
		/// </summary>
		public System.Boolean Display3DShading
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Boolean) Resolve(wrappedObject.Display3DShading);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Display3DShading = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// String read and write; null passes the getter's cast, as in Name and OnAction.
		/// </summary>
		public System.String LinkedCell
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.String) Resolve(wrappedObject.LinkedCell);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.LinkedCell = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Int32 read and write; the setter forwards the value without any range check against Min.
		/// </summary>
		public System.Int32 Max
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.Max);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Max = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Int32 read and write; no check here relates the value to Max or Value.
		/// </summary>
		public System.Int32 Min
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.Min);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Min = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Int32 read and write, each accessor retrying only on the single handled HRESULT.
		/// </summary>
		public System.Int32 SmallChange
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.SmallChange);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.SmallChange = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Int32 read and write; the value is forwarded as given, with no clamping to Min or Max.
		/// </summary>
		public System.Int32 Value
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.Value);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.Value = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Int32 read and write, the last wrapped property, following the same retry pattern.
		/// </summary>
		public System.Int32 LargeChange
		{
			get
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						return (System.Int32) Resolve(wrappedObject.LargeChange);
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			// Like every setter above, this loop ends only through the break after a successful
			// assignment or through a rethrown exception.
			set
			{
				System.UInt32 attempts = 10;
				while (true) {
					try {
						wrappedObject.LargeChange = value;
					} catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					// Leaves the loop after the first successful write so the value is assigned
					// only once.
					break;
				}
			}
		}
	}

// -----------------------
// End wrapper definitions
// -----------------------

}
