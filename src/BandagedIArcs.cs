/*
 * Wraps an Excel IArcs COM object so that calls on it are retried when the COM server fails with
 * one particular error code. Every method and property except enumeration forwards to the wrapped
 * object inside the same loop. It tries the call; on a COMException carrying that code it waits 50
 * milliseconds and tries again, up to ten attempts in all. Any other exception, or the tenth
 * matching failure, goes back to the caller. Arguments pass through the base class's Unwrap before
 * the call and results through Resolve after it, and the single wrapped field must be set through
 * WrappedObject before anything else is used.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
namespace ExcelBandage
{
	/// <summary>
	/// Implements IArcs by delegation, so it can stand wherever an IArcs is expected, and also
	/// IEnumerable so foreach works over the arcs it holds.
	/// </summary>
	public class BandagedIArcs : ExcelBandageBase, IArcs, System.Collections.IEnumerable
	{
		/// <summary>
		/// The one piece of state; every member below dereferences it, so it must be assigned
		/// before any other member is called.
		/// </summary>
		private IArcs wrappedObject;

		/// <summary>
		/// Lets the base class read and replace the underlying COM object without knowing its
		/// interface type.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for any non-null value that is not an
				// IArcs, so a wrong object is rejected here instead of on a later call.
				wrappedObject = (IArcs)value;
			}
		}

		/// <summary>
		/// Equality is decided by the wrapped COM object, after the other side goes through Unwrap,
		/// so a wrapper can match the raw object it wraps.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Uses the wrapped object's hash so that two instances Equals treats as equal also hash
		/// alike.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Void members share the retry loop but leave it with break once the call returns, since
		/// there is no result to hand back.
		/// </summary>
		public void _Dummy3()
		{
			// The budget allows ten attempts in total. Attempts one to nine each fail, decrement
			// the counter to 9 down to 1 and sleep. The tenth failure brings it to 0, the test
			// fails and the exception is rethrown, so the worst case waits nine times 50 ms, which
			// is 450 ms, plus the time of the calls themselves.
			uint retries = 10;
			while (true)
			{
				try
				{
					// If this call throws, break is skipped and control goes straight to the catch
					// block; break runs only after a successful call.
					wrappedObject._Dummy3();
					break;
				}
				catch (COMException e)
				{
					// The && short-circuits, so the counter is decremented only for the matching
					// error code; any other COMException is rethrown at once without using up the
					// budget.
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						// Blocks the calling thread for the pause, so a caller on a UI thread
						// stalls for up to 450 ms when the error keeps recurring.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// A bare throw rethrows the original exception with its stack trace, so
					// callers see the COM error itself and not a wrapper exception.
					throw;
				}
			}
		}

		/// <summary>
		/// Methods that return a value leave the loop by returning from inside the try, so no break
		/// is needed.
		/// </summary>
		public object BringToFront()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					// The raw result goes through Resolve before it reaches the caller; this is
					// the counterpart of Unwrap on the way in.
					return Resolve(wrappedObject.BringToFront());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Copy()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Copy());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The enum arguments pass through Unwrap and are cast back, which requires Unwrap to
		/// return a value of the same enum type for them.
		/// </summary>
		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			// Arguments are unwrapped once, before the loop, so every retry sends the same values
			// to the COM call.
			Appearance = (XlPictureAppearance)Unwrap(Appearance);
			Format = (XlCopyPictureFormat)Unwrap(Format);
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same retry shape as the other value-returning methods; the result is resolved and
		/// returned on the first successful attempt.
		/// </summary>
		public object Cut()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Cut());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// If the matching error comes back after Excel has already acted, the retry calls it
		/// again; the loop cannot tell a call that did nothing from one that partly ran.
		/// </summary>
		public object Delete()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Delete());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The duplicate Excel returns is passed through Resolve like every other result.
		/// </summary>
		public object Duplicate()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Duplicate());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same retry loop as the other void members: the call, then break on success.
		/// </summary>
		public void _Dummy12()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy12();
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void _Dummy15()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy15();
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Replace is unwrapped once up front; each retry reuses the unwrapped value.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = Unwrap(Replace);
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Select(Replace));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Follows the same ten-attempt, 50 ms pattern as BringToFront.
		/// </summary>
		public object SendToBack()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.SendToBack());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void _Dummy22()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy22();
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// All four optional arguments go through Unwrap before the loop, in declaration order, and
		/// each retry sends them unchanged.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void _Dummy43()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy43();
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The coordinates are boxed into Unwrap and unboxed back to double; if Unwrap returned
		/// another type for them, the cast would throw InvalidCastException before any COM call.
		/// </summary>
		public Arc Add(double X1, double Y1, double X2, double Y2)
		{
			X1 = (double)Unwrap(X1);
			Y1 = (double)Unwrap(Y1);
			X2 = (double)Unwrap(X2);
			Y2 = (double)Unwrap(Y2);
			uint retries = 10;
			while (true)
			{
				try
				{
					// The resolved result is cast to Arc, so Resolve must give back something that
					// implements Arc or the cast throws; that InvalidCastException is not a
					// COMException and is not retried.
					return (Arc)Resolve(wrappedObject.Add(X1, Y1, X2, Y2));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The resolved result must implement GroupObject for the cast to succeed.
		/// </summary>
		public GroupObject Group()
		{
			uint retries = 10;
			while (true)
			{
				try
				{
					return (GroupObject)Resolve(wrappedObject.Group());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Index is unwrapped once; the value Item returns is passed through Resolve and handed
		/// back untyped.
		/// </summary>
		public object Item(object Index)
		{
			Index = Unwrap(Index);
			uint retries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Item(Index));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Runs without the retry loop: as an iterator it does nothing until the caller starts
		/// enumerating, and any COMException thrown while moving through the collection reaches the
		/// caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (var x in wrappedObject)
			{
				// Each element goes through Resolve before it is yielded, so enumerated items come
				// back in the same form as results from Item.
				yield return Resolve(x);
			}
		}

		/// <summary>
		/// Property getters use the same loop as methods; the value read is resolved and cast to
		/// the property's declared type.
		/// </summary>
		public Application Application
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(wrappedObject.Application);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public XlCreator Creator
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						// The enum value read from COM is resolved and then unboxed to XlCreator.
						return (XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Object Parent
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						// Returned without a cast, since the parent's type is not fixed.
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean Enabled
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						// The resolved value is unboxed to Boolean; if Resolve returned another
						// type, the unboxing throws InvalidCastException, which is not retried.
						return (Boolean)Resolve(wrappedObject.Enabled);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			// Setters retry the same way but write the value as given, with no Unwrap call, and
			// leave the loop with break.
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Enabled = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Double Height
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						// The height is read, resolved and unboxed to Double.
						return (Double)Resolve(wrappedObject.Height);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			// A failed write with the matching code is simply repeated with the same value after
			// the pause.
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Height = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Double Left
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Double)Resolve(wrappedObject.Left);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Left = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean Locked
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.Locked);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Locked = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public String OnAction
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						// A null string from Resolve passes through the cast to String unchanged.
						return (String)Resolve(wrappedObject.OnAction);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.OnAction = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Object-typed properties are returned from Resolve without a cast, so callers get
		/// whatever type the COM side supplied.
		/// </summary>
		public Object Placement
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Placement);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			// The value is assigned to the COM property exactly as the caller passed it.
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Placement = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean PrintObject
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.PrintObject);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintObject = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Another double-valued position getter, unboxed after Resolve.
		/// </summary>
		public Double Top
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Double)Resolve(wrappedObject.Top);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Top = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean Visible
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.Visible);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Visible = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Double Width
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Double)Resolve(wrappedObject.Width);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Width = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Read-only: only a getter is declared, so there is no write path to retry.
		/// </summary>
		public Int32 ZOrder
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Int32)Resolve(wrappedObject.ZOrder);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved value must implement ShapeRange for the cast to succeed.
		/// </summary>
		public ShapeRange ShapeRange
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (ShapeRange)Resolve(wrappedObject.ShapeRange);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean AddIndent
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.AddIndent);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.AddIndent = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Object-typed pair: the getter returns the resolved value uncast, and the setter writes
		/// the caller's value unchanged.
		/// </summary>
		public Object AutoScaleFont
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.AutoScaleFont);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.AutoScaleFont = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean AutoSize
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.AutoSize);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.AutoSize = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public String Caption
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.Caption);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Caption = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the Font object is resolved before it is returned, like the other
		/// object-valued getters.
		/// </summary>
		public Font Font
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Font)Resolve(wrappedObject.Font);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// String getter and setter with the same retry loop; a matching failure in either one
		/// repeats only that single read or write.
		/// </summary>
		public String Formula
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.Formula);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Formula = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Object HorizontalAlignment
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.HorizontalAlignment);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.HorizontalAlignment = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Boolean LockedText
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.LockedText);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.LockedText = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Object Orientation
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Orientation);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Orientation = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public String Text
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.Text);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Text = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Object VerticalAlignment
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.VerticalAlignment);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.VerticalAlignment = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The resolved value is unboxed to Int32.
		/// </summary>
		public Int32 ReadingOrder
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Int32)Resolve(wrappedObject.ReadingOrder);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						wrappedObject.ReadingOrder = value;
						break;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved Border must implement Border for the cast to succeed.
		/// </summary>
		public Border Border
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Border)Resolve(wrappedObject.Border);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Interior Interior
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Interior)Resolve(wrappedObject.Interior);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The count is unboxed to Int32 after Resolve and read fresh from COM on every access, so
		/// it is not cached between calls.
		/// </summary>
		public Int32 Count
		{
			get
			{
				uint retries = 10;
				while (true)
				{
					try
					{
						return (Int32)Resolve(wrappedObject.Count);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998 && --retries > 0)
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Start and Length are unwrapped once before the loop; the resolved result must implement
		/// Characters, or the cast throws outside the retry logic.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint retries = 10;
			while (true)
			{
				try
				{
					return (Characters)Resolve(wrappedObject.get_Characters(Start, Length));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998 && --retries > 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
}
