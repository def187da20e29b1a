/*
 * Wraps one Excel EditBoxes COM object and forwards every member to it, retrying calls that fail
 * with one particular COM error code. Each method and property accessor repeats the same bounded
 * retry loop around a single call on the wrapped object. Arguments go through the base class's
 * Unwrap before the loop, and returned values go through Resolve before they are cast and handed
 * back. Enumeration, Equals and GetHashCode also forward to the wrapped object, but without the
 * retry loop. The wrapped object is the only state, and it must be set through WrappedObject
 * before any other member is used.
 */
using System.Collections;

namespace ExcelBandage
{
	// <summary>
	// Wraps an Excel object to make its methods and properties resilient when dealing with the threading issues in Excel.
	// </summary>
	public class BandagedEditBoxes : ExcelBandageBase, Microsoft.Office.Interop.Excel.EditBoxes, System.Collections.IEnumerable
	{
		/// <summary>
		/// The single underlying EditBoxes reference that every member forwards to; while it is
		/// null, each forwarding member throws NullReferenceException, which the retry loops do not
		/// catch.
		/// </summary>
		private Microsoft.Office.Interop.Excel.EditBoxes wrappedObject;

		/// <summary>
		/// Exposes the wrapped object as a plain object so the base class can read or replace it
		/// without knowing the concrete interop type.
		/// </summary>
		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			// The cast throws InvalidCastException for a value that does not implement EditBoxes,
			// but a null value passes the cast and is stored.
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.EditBoxes)value; }
		}

		/// <summary>
		/// Equality is delegated to the wrapped object, and the argument is unwrapped first, so the
		/// comparison is made against what Unwrap returns for it rather than against obj itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Returns the wrapped object's hash so it stays consistent with Equals, which also
		/// compares through the wrapped object.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		public void _Dummy3()
		{
			// The counter is local, so every call starts with a fresh budget of ten attempts and
			// no state is shared between calls or threads.
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy3();
					// A void call has no value to return, so break is what leaves the retry loop
					// after the first attempt that succeeds.
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					// Only this exact HRESULT is retried; ErrorCode is a signed int, so the
					// unchecked cast is needed to compare it with a hex literal above
					// int.MaxValue.
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						// Pre-decrement makes the limit exact: the first failure leaves 9, and the
						// tenth failure brings it from 1 to 0 and rethrows. That means ten calls
						// in all, with nine 50 ms sleeps (450 ms) between them. Because the check
						// comes before any further decrement, the unsigned counter never wraps
						// below zero.
						if (--maxTries == 0)
						{
							throw;
						}
						// Blocks the calling thread between attempts; no message pumping happens
						// here.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// Any other COM error is rethrown on the first attempt with its original stack
					// trace, because a bare throw is used.
					throw;
				}
			}
		}
		/// <summary>
		/// Forwards to the wrapped object and returns whatever Resolve makes of the result, without
		/// a cast, since the interop signature itself returns object.
		/// </summary>
		public object BringToFront()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// Returning from inside the try ends the loop directly, so methods with a
					// result need no break.
					return Resolve(this.wrappedObject.BringToFront());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Copy()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Copy());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Both enum arguments are unwrapped once before the loop, so every retry sends exactly the
		/// same values.
		/// </summary>
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// Unwrap takes and returns object here, so the enum is boxed on the way in and unboxed
			// by the cast; if Unwrap returns anything but this enum type, InvalidCastException is
			// thrown before Excel is called.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Cut()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Cut());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Each retry reissues the whole call, so a failed attempt is followed by a fresh Delete on
		/// the same collection.
		/// </summary>
		public object Delete()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Delete());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Like the other forwarding methods, the object returned by the underlying call goes
		/// through Resolve before the caller sees it.
		/// </summary>
		public object Duplicate()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Duplicate());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public void _Dummy12()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy12();
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public void _Dummy15()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy15();
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Replace is unwrapped before the loop, so a wrapper passed by the caller reaches Excel as
		/// whatever Unwrap returns for it.
		/// </summary>
		public object Select(object Replace)
		{
			// Reassigning the parameter keeps the unwrapped value for every attempt and does not
			// affect the caller's variable.
			Replace = Unwrap(Replace);
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Select(Replace));
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object SendToBack()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.SendToBack());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public void _Dummy22()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy22();
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// All four optional arguments are unwrapped in declaration order before the first attempt,
		/// and none are unwrapped again on retry.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public void _Dummy34()
		{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy34();
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// A read-only property here; the getter runs the same ten-attempt loop as the methods.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The cast sits inside the try, but an InvalidCastException is not a
					// COMException, so it escapes the loop on the first attempt.
					return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}

		// <summary>
		// Creates an editable text box over a portion of a macro sheet.
		// </summary>
		// <remarks>https://docs.microsoft.com/en-us/office/vba/api/excel.editboxes.add</remarks>
		public Microsoft.Office.Interop.Excel.EditBox Add(double Left, double Top, double Width, double Height)
		{
			{
				// The inner braces only scope these statements; the coordinates are boxed for
				// Unwrap and unboxed back to double, which throws InvalidCastException if Unwrap
				// returns a different type.
				Left = (double)Unwrap(Left);
				Top = (double)Unwrap(Top);
				Width = (double)Unwrap(Width);
				Height = (double)Unwrap(Height);
			}
			// The four coordinates are fixed by this point, so a retried Add uses the same
			// position and size as the first attempt.
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.EditBox)Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Read-only; Resolve's result is unboxed to the XlCreator enum, so it must come back as
		/// that enum type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}

		// <summary>
		// Creates a group from the EditBox objects in the collection.
		// </summary>
		// <remarks>https://docs.microsoft.com/en-us/office/vba/api/excel.editboxes.group</remarks>
		public Microsoft.Office.Interop.Excel.GroupObject Group()
		{
			// Takes no arguments, so nothing is unwrapped; the result of the underlying call is
			// cast to GroupObject after Resolve.
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.GroupObject)Resolve(this.wrappedObject.Group());
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Index is unwrapped once before the loop, and the item is returned as object after
		/// Resolve.
		/// </summary>
		public object Item(object Index)
		{
			{
				// The braces add no behaviour; they only limit the scope of the unwrapping step,
				// as in Add and get_Characters.
				Index = Unwrap(Index);
			}
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		// <summary>
		// Enumerates the items and resolves them if necessary
		// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// This iterator has no retry loop, so a COM error raised while enumerating reaches the
			// caller directly. Because the method uses yield, nothing touches the wrapped object
			// until the first MoveNext.
			foreach (var item in this.wrappedObject)
			{
				// Each element is passed through Resolve as it is yielded, one at a time, so the
				// sequence is not built up in advance.
				yield return Resolve(item);
			}
		}
		/// <summary>
		/// Returned as object with no cast, so whatever Resolve returns reaches the caller
		/// unchanged.
		/// </summary>
		public object Parent
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Parent);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// The getter unboxes Resolve's result to bool; the setter assigns the caller's value
		/// directly.
		/// </summary>
		public bool Enabled
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.Enabled);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			// Setters assign value without calling Unwrap, unlike the method arguments above.
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The assignment is reissued as a whole on each retry, and break leaves the
					// loop once one attempt succeeds.
					this.wrappedObject.Enabled = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}

		// <summary>
		// Returns or sets a Double value that represents the height of the object, in points.
		// </summary>
		// <returns>A Double value that represents the height of the object, in points.</returns>
		// <remarks>https://docs.microsoft.com/en-us/office/vba/api/excel.editboxes.height</remarks>
		public double Height
		{
			// The double returned by Resolve is unboxed, so a null or non-double result throws
			// outside the COM retry handling.
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (double)Resolve(this.wrappedObject.Height);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The setter keeps the same ten-attempt limit and 50 ms pause as the getter,
					// with a separate counter.
					this.wrappedObject.Height = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}

		// <summary>
		// Returns or sets a Double value that represents the horizontal position of the object, in points, relative to the left edge of the worksheet.
		// </summary>
		// <returns>A Double value that represents the horizontal position of the object, in points, relative to the left edge of the worksheet.</returns>
		// <remarks>https://docs.microsoft.com/en-us/office/vba/api/excel.editboxes.left</remarks>
		public double Left
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (double)Resolve(this.wrappedObject.Left);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// Setting Left and reading it back are two separate calls, and each has its
					// own retry budget.
					this.wrappedObject.Left = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Both accessors follow the bool pattern used by Enabled: unboxing on get, direct
		/// assignment on set.
		/// </summary>
		public bool Locked
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.Locked);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Locked = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// The getter casts Resolve's result to string, so a null result passes through as null
		/// rather than throwing.
		/// </summary>
		public string OnAction
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (string)Resolve(this.wrappedObject.OnAction);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.OnAction = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// The property type is object in both directions, so no cast is applied on get.
		/// </summary>
		public object Placement
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return Resolve(this.wrappedObject.Placement);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The object value is assigned as given, without going through Unwrap.
					this.wrappedObject.Placement = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Same bool get and set pattern as Enabled and Locked, with each accessor retrying on its
		/// own.
		/// </summary>
		public bool PrintObject
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.PrintObject);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintObject = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}

		// <summary>
		// Returns or sets a Double value that represents the vertical position of the object, in points, relative to the upper edge of the worksheet.
		// </summary>
		// <returns>A Double value that represents the vertical position of the object, in points, relative to the upper edge of the worksheet.</returns>
		// <remarks>https://docs.microsoft.com/en-us/office/vba/api/excel.editboxes.top</remarks>
		public double Top
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// Unboxed to double after Resolve, as in Left, Height and Width.
					return (double)Resolve(this.wrappedObject.Top);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Top = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// The setter forwards the bool directly; the getter unboxes Resolve's result.
		/// </summary>
		public bool Visible
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.Visible);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Visible = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Completes the four geometric properties; the four can only be set through separate
		/// calls, each with its own retries.
		/// </summary>
		public double Width
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (double)Resolve(this.wrappedObject.Width);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Width = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Read-only here; there is no setter to forward to.
		/// </summary>
		public int ZOrder
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The cast to int unboxes, so a result that is not a boxed int throws
					// InvalidCastException, which is not retried.
					return (int)Resolve(this.wrappedObject.ZOrder);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Read-only; Resolve's result must implement ShapeRange, or the cast fails outside the
		/// retry handling.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(this.wrappedObject.ShapeRange);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// String get and set, following the same pattern as OnAction and Text.
		/// </summary>
		public string Caption
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (string)Resolve(this.wrappedObject.Caption);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Caption = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Same bool pattern as the other flag properties, with independent retry loops for get and
		/// set.
		/// </summary>
		public bool LockedText
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.LockedText);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.LockedText = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// The getter casts to string, and the setter passes the string to the wrapped object
		/// unchanged.
		/// </summary>
		public string Text
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (string)Resolve(this.wrappedObject.Text);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Text = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Forwards the flag in both directions with the standard loop.
		/// </summary>
		public bool DisplayVerticalScrollBar
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.DisplayVerticalScrollBar);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.DisplayVerticalScrollBar = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Exposed as a plain int, so callers pass and receive whatever numeric value the wrapped
		/// object uses.
		/// </summary>
		public int InputType
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The value is unboxed to int after Resolve, so it must come back as a boxed
					// int.
					return (int)Resolve(this.wrappedObject.InputType);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.InputType = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Bool get and set, each with its own ten-attempt loop.
		/// </summary>
		public bool MultiLine
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.MultiLine);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.MultiLine = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Forwards the flag directly; no transformation is applied on either side.
		/// </summary>
		public bool PasswordEdit
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					return (bool)Resolve(this.wrappedObject.PasswordEdit);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
			set
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.PasswordEdit = value;
					break;
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}
		/// <summary>
		/// Read-only count of the wrapped collection, fetched fresh from Excel on every read rather
		/// than cached.
		/// </summary>
		public int Count
		{
			get
			{
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// Calling Count again during enumeration makes a separate COM call, which can
					// differ from the number of items already yielded.
					return (int)Resolve(this.wrappedObject.Count);
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}}
		}

		// <summary>
		// Returns a Characters object that represents a range of characters within the text string.
		// </summary>
		// <remarks>https://docs.microsoft.com/en-us/office/vba/api/excel.editboxes.getcharacters</remarks>
		public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
		{
			{
				// Start and Length are unwrapped before the loop and reused unchanged by every
				// retry.
				Start = Unwrap(Start);
				Length = Unwrap(Length);
			}
			uint maxTries = 10;
			while (true)
			{
				try
				{
					// The Characters result is cast after Resolve, so the returned object must
					// implement that interface.
					return (Microsoft.Office.Interop.Excel.Characters)Resolve(this.wrappedObject.get_Characters(Start, Length));
				}
				catch (System.Runtime.InteropServices.COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--maxTries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// Once the code check fails, this rethrow ends the call at once without
					// sleeping.
					throw;
				}
			}
		}
	}
}
