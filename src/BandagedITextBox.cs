/*
 * Wraps an Excel ITextBox COM object and forwards each of its members to that object, retrying any
 * call that fails with one particular COM error code. The wrapped instance lives in a single field
 * that is assigned through WrappedObject, and that must happen before any other member is used.
 * Method arguments go through the base class's Unwrap before they are forwarded. Values that come
 * back go through its Resolve and are then cast to the type the interface declares. Every member
 * runs the same loop: up to ten attempts with a 50 ms sleep between them, then the last exception
 * is rethrown.
 */
namespace ExcelBandage
{
	/// <summary>
	/// Equality and hashing delegate to the wrapped object. Equals compares that object with the
	/// base class's Unwrap of the other operand, not with the wrapper itself.
	/// </summary>
	public class BandagedITextBox : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITextBox
	{
		/// <summary>
		/// The wrapper's only state, null until WrappedObject is set. Until then, every member
		/// throws NullReferenceException, and the retry loops do not catch it because they handle
		/// only COMException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ITextBox wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast makes a value of the wrong type fail here with InvalidCastException
				// instead of at first use. Null passes the cast and leaves the field null.
				wrappedObject = (Microsoft.Office.Interop.Excel.ITextBox)value;
			}
		}

		public override bool Equals(object obj)
		{
			// A null field throws NullReferenceException here instead of returning false. Whether
			// two wrappers compare equal depends on what Unwrap returns for the other operand.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Hashes the same object that Equals compares with. The two stay consistent as long as
			// the wrapped object's own Equals and GetHashCode agree.
			return wrappedObject.GetHashCode();
		}

		public object BringToFront()
		{
			// Attempt budget for the loop below. Trace: the first matching failure takes repeats
			// from 10 to 9 and retries. The ninth takes it to 1 and still retries. The tenth takes
			// it to 0, the test fails, and the exception is rethrown. That gives at most ten calls
			// and nine sleeps, about 450 ms of waiting. The counter only moves on a matching code
			// and stops at zero, so the uint never wraps.
			uint repeats = 10;
			while (true)
			{
				try
				{
					// A successful call returns straight out of the loop. Resolve's result is
					// handed back uncast because the interface's return type is object.
					return Resolve(wrappedObject.BringToFront());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					// The && short-circuits, so any other error code is rethrown on the first
					// failure without touching the counter.
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						// Blocks the calling thread for the whole delay. A caller on a busy thread
						// waits out every retry.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// A bare throw keeps the original stack trace of the failed COM call, which
					// "throw e" would reset.
					throw;
				}
			}
		}
		public object Copy()
		{
			uint repeats = 10;
			while (true)
			{
				try
				{
					// Each retry issues the whole call again from the start; nothing of the failed
					// attempt is resumed.
					return Resolve(wrappedObject.Copy());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// The enum is boxed into Unwrap and the result is cast back to the enum type. If
			// Unwrap returns an incompatible value, InvalidCastException is thrown here, before
			// any COM call.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			// Both arguments are converted once, before the loop, so every retry reuses the same
			// converted values.
			uint repeats = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Cut()
		{
			uint repeats = 10;
			while (true)
			{
				try
				{
					// Same retry pattern as the other methods. Resolve receives whatever the COM
					// call returned, including null.
					return Resolve(wrappedObject.Cut());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Delete()
		{
			uint repeats = 10;
			while (true)
			{
				try
				{
					// Only COMException is caught, so any other exception from the call or from
					// Resolve leaves after a single attempt.
					return Resolve(wrappedObject.Delete());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Duplicate()
		{
			uint repeats = 10;
			while (true)
			{
				try
				{
					// The result passes through Resolve. The object return type leaves any cast to
					// the caller.
					return Resolve(wrappedObject.Duplicate());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Select(object Replace)
		{
			// The parameter is reassigned with its converted form, and that value is what every
			// attempt in the loop forwards.
			Replace = Unwrap(Replace);
			uint repeats = 10;
			while (true)
			{
				try
				{
					// A retry sends the same Replace value again; it is not converted a second
					// time.
					return Resolve(wrappedObject.Select(Replace));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object SendToBack()
		{
			uint repeats = 10;
			while (true)
			{
				try
				{
					// Same shape as BringToFront: ten attempts at most and a rethrow on any other
					// code.
					return Resolve(wrappedObject.SendToBack());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			// All four optional arguments are converted in parameter order. If any Unwrap call
			// throws, no COM call is made at all.
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint repeats = 10;
			while (true)
			{
				try
				{
					// All four converted values are forwarded positionally, in the interface's
					// parameter order.
					return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The cast sits inside the try, but only COMException is caught. An
						// InvalidCastException from an unexpected Resolve result therefore escapes
						// at once without a retry.
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Resolve's object result is unboxed to the enum. A boxed value of an
						// unrelated type throws InvalidCastException.
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public object Parent
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// No cast here, so any value Resolve produces, null included, reaches the
						// caller unchanged.
						return Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The cast to Range succeeds only if Resolve's result implements that
						// interface. Null passes through as null.
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public bool Enabled
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Unboxing to bool throws NullReferenceException if Resolve returns null,
						// rather than yielding false.
						return (bool)Resolve(wrappedObject.Enabled);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The new value is assigned directly to the COM property.
						wrappedObject.Enabled = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					// Reached only when the assignment did not throw, because the catch always
					// either continues or rethrows. Without this break, the loop would repeat a
					// successful assignment forever.
					break;
				}
			}
		}
		public double Height
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Unboxing must match the boxed type exactly. A boxed int or float from
						// Resolve would throw InvalidCastException rather than widen to double.
						return (double)Resolve(wrappedObject.Height);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Each setter keeps its own counter, so a getter and a setter never share
						// a retry budget.
						wrappedObject.Height = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public int Index
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// This property has only a getter here, so there is no set path to retry.
						return (int)Resolve(wrappedObject.Index);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public double Left
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same exact-type unboxing rule as Height: only a boxed double succeeds.
						return (double)Resolve(wrappedObject.Left);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// A failed matching attempt sleeps and assigns the same value again. Only
						// ten consecutive matching failures surface the exception.
						wrappedObject.Left = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool Locked
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Null or any non-bool result from Resolve fails the unboxing with an
						// exception, not a retry.
						return (bool)Resolve(wrappedObject.Locked);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same pattern as the Enabled setter: break on success, continue or
						// rethrow on failure.
						wrappedObject.Locked = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public string Name
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// A string cast is a reference conversion, so a null from Resolve comes
						// back as null. This differs from the bool and double getters, which
						// throw.
						return (string)Resolve(wrappedObject.Name);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.Name = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public string OnAction
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Follows the string rule of Name: null passes through, and a non-string
						// result throws InvalidCastException outside the retry.
						return (string)Resolve(wrappedObject.OnAction);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.OnAction = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object Placement
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Returned without any cast, so this getter has no InvalidCastException
						// path.
						return Resolve(wrappedObject.Placement);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The object value is forwarded as is, with no conversion.
						wrappedObject.Placement = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool PrintObject
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing as Enabled and Locked.
						return (bool)Resolve(wrappedObject.PrintObject);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// A matching failure here repeats the same assignment after 50 ms.
						wrappedObject.PrintObject = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public double Top
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same exact-type double unboxing as Height and Left.
						return (double)Resolve(wrappedObject.Top);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.Top = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Read-only here. The Range cast follows the same rule as BottomRightCell.
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public bool Visible
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing rule as the other flag getters.
						return (bool)Resolve(wrappedObject.Visible);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.Visible = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public double Width
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// A result that is not a boxed double fails without a retry, since the
						// cast error is not a COMException.
						return (double)Resolve(wrappedObject.Width);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The setter retries only on the single checked code; any other COM
						// failure propagates on the first attempt.
						wrappedObject.Width = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public int ZOrder
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Read-only int getter. Unboxing needs a boxed int exactly; a boxed short
						// or long would throw InvalidCastException.
						return (int)Resolve(wrappedObject.ZOrder);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Read-only here. A result that does not implement ShapeRange fails the
						// cast without a retry.
						return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public bool AddIndent
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing as the other flags.
						return (bool)Resolve(wrappedObject.AddIndent);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.AddIndent = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object AutoScaleFont
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Uncast object getter, like Placement.
						return Resolve(wrappedObject.AutoScaleFont);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The object value goes to the COM property as given.
						wrappedObject.AutoScaleFont = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool AutoSize
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing as the other flags.
						return (bool)Resolve(wrappedObject.AutoSize);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.AutoSize = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public string Caption
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Reference cast, so null is returned as null.
						return (string)Resolve(wrappedObject.Caption);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.Caption = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Font Font
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Read-only here. The Font cast requires the resolved value to implement
						// that interface.
						return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public string Formula
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same string handling as Name and Caption.
						return (string)Resolve(wrappedObject.Formula);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.Formula = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object HorizontalAlignment
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Returned as object with no cast.
						return Resolve(wrappedObject.HorizontalAlignment);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The object value is forwarded unchanged.
						wrappedObject.HorizontalAlignment = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool LockedText
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing as the other flags.
						return (bool)Resolve(wrappedObject.LockedText);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.LockedText = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object Orientation
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Returned as object with no cast, like the two alignment properties.
						return Resolve(wrappedObject.Orientation);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The object value is forwarded unchanged.
						wrappedObject.Orientation = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public string Text
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same string handling as Name and Caption: null passes, other types
						// throw.
						return (string)Resolve(wrappedObject.Text);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.Text = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object VerticalAlignment
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Returned as object with no cast.
						return Resolve(wrappedObject.VerticalAlignment);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// The object value is forwarded unchanged.
						wrappedObject.VerticalAlignment = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public int ReadingOrder
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same exact-type int unboxing as Index and ZOrder.
						return (int)Resolve(wrappedObject.ReadingOrder);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.ReadingOrder = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Read-only here. The cast requires the resolved value to implement
						// Border.
						return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Read-only here. The cast requires the resolved value to implement
						// Interior.
						return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public bool RoundedCorners
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing as the other flags.
						return (bool)Resolve(wrappedObject.RoundedCorners);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the other setters.
						wrappedObject.RoundedCorners = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool Shadow
		{
			get
			{
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same bool unboxing as the other flags.
						return (bool)Resolve(wrappedObject.Shadow);
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
				uint repeats = 10;
				while (true)
				{
					try
					{
						// Same retry-and-break pattern as the last setters.
						wrappedObject.Shadow = value;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998 && (--repeats > 0))
						{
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
		/// Implements the interface's get_Characters accessor as a method with two object
		/// arguments. Both go through Unwrap before the loop, like the other methods' arguments.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint repeats = 10;
			while (true)
			{
				try
				{
					// The cast to Characters sits inside the try, but a failed cast is not caught
					// and is not retried.
					return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998 && (--repeats > 0))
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
