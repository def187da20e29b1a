/*
 * Wraps an Excel drop-down collection COM object and forwards each interface member to it. Every
 * forwarding method, getter and setter retries when the interop call throws a COMException
 * carrying one specific error code. Each member takes the same path: object arguments go through
 * ExcelBandageBase.Unwrap, the call runs inside a retry loop, and any returned value goes through
 * ExcelBandageBase.Resolve before it is cast to the member's declared type. On the matching code
 * the loop sleeps 50 ms and tries again, for at most ten attempts; any other exception leaves at
 * once. Equals, GetHashCode, GetEnumerator and WrappedObject skip the retry, and the wrapped
 * reference is the only state every member shares.
 */
using Office = Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the interop IDropDowns interface so it can be passed wherever that interface is
	/// expected, and IEnumerable so a foreach over the wrapper yields resolved items instead of raw
	/// ones.
	/// </summary>
	public class BandagedIDropDowns : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDropDowns, IEnumerable
	{
		/// <summary>
		/// Exposes the wrapped reference as object for ExcelBandageBase; it reads and writes the
		/// typed field below directly, with no retry loop.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for any object that does not implement
				// IDropDowns. A null passes the cast, and every later member then throws
				// NullReferenceException when it dereferences the field.
				wrappedObject = (Office.IDropDowns)value;
			}
		}

		/// <summary>
		/// Sole state of the wrapper. Every member reads it without a null check, so it must be
		/// assigned before any other member is used.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IDropDowns wrappedObject;
		/// <summary>
		/// obj passes through Unwrap first, and the result is whatever the wrapped object's own
		/// Equals reports for Unwrap's return value. A null wrappedObject makes this throw rather
		/// than return false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		/// <summary>
		/// Uses the wrapped object's hash, so two wrappers holding the same wrapped reference
		/// always share a hash code, in line with Equals above.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Forwards a call with no arguments and no result, and uses the same retry loop as every
		/// forwarding member in this class.
		/// </summary>
		public void _Dummy3()
		{
			// Attempt budget. Trace: the first failure with the matching code drops counter to 9
			// and retries. The ninth failure drops it to 1 and retries once more. The tenth
			// failure drops it to 0, the test fails, and the exception is rethrown. That gives ten
			// calls and nine sleeps, about 450 ms of waiting in all.
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy3();
					break;
				}
				catch (COMException exception)
				{
					// The error-code test comes first, and && short-circuits, so counter is
					// decremented only on the matching code. It therefore never drops below zero
					// and never wraps around as an unsigned value.
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						// Blocks the calling thread for the full 50 ms on each retry.
						Thread.Sleep(50);
						continue;
					}
					// A bare throw rethrows the original exception with its stack trace. This
					// happens both for any other COM error code and once the ten attempts are used
					// up.
					throw;
				}
			}

		}

		/// <summary>
		/// Returns the wrapped call's result after it passes through Resolve.
		/// </summary>
		public object BringToFront()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					// Resolve runs inside the try block. A COMException with the matching code
					// thrown by Resolve itself would also trigger a retry, and that retry calls
					// BringToFront on the wrapped object again.
					result = ExcelBandageBase.Resolve(wrappedObject.BringToFront());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			// result is always assigned here, because the loop is left only by break right after
			// the assignment, or by throw.
			return result;
		}


		/// <summary>
		/// Same retry and Resolve pattern as BringToFront.
		/// </summary>
		public object Copy()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.Copy());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Both enum arguments are boxed into Unwrap and cast back. The cast throws
		/// InvalidCastException, which this method does not retry, if Unwrap returns a value that
		/// cannot be unboxed to that enum.
		/// </summary>
		public object CopyPicture(Office.XlPictureAppearance Appearance, Office.XlCopyPictureFormat Format)
		{
			// Unwrapping happens once, before the loop, so every retry passes the same Appearance
			// and Format values.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);


			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.CopyPicture(Appearance, Format));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Same retry and Resolve pattern as BringToFront.
		/// </summary>
		public object Cut()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.Cut());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Only the matching COM error code causes the wrapped Delete to be called again; any other
		/// failure surfaces after a single call.
		/// </summary>
		public object Delete()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.Delete());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Same retry and Resolve pattern as BringToFront; the duplicated object's reference comes
		/// back through Resolve.
		/// </summary>
		public object Duplicate()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.Duplicate());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// Forwards a call with no arguments or result under the same ten-attempt retry loop.
		/// </summary>
		public void _Dummy12()
		{
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy12();
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

		}

		/// <summary>
		/// Forwards a call with no arguments or result under the same ten-attempt retry loop.
		/// </summary>
		public void _Dummy15()
		{
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy15();
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

		}

		/// <summary>
		/// Replace is unwrapped once before the loop, so a retry resends the identical argument.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = ExcelBandageBase.Unwrap(Replace);

			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.Select(Replace));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Same retry and Resolve pattern as BringToFront.
		/// </summary>
		public object SendToBack()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.SendToBack());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// Forwards a call with no arguments or result under the same ten-attempt retry loop.
		/// </summary>
		public void _Dummy22()
		{
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy22();
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

		}

		/// <summary>
		/// Text and Index are both unwrapped before the loop, and each retry passes the same pair.
		/// </summary>
		public object AddItem(object Text, object Index)
		{
			Text = ExcelBandageBase.Unwrap(Text);
			Index = ExcelBandageBase.Unwrap(Index);

			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.AddItem(Text, Index));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// Forwards a call with no arguments or result under the same ten-attempt retry loop.
		/// </summary>
		public void _Dummy31()
		{
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy31();
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

		}

		/// <summary>
		/// Forwards a call with no arguments or result under the same ten-attempt retry loop.
		/// </summary>
		public void _Dummy33()
		{
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy33();
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

		}

		/// <summary>
		/// Forwards a call with no arguments or result under the same ten-attempt retry loop.
		/// </summary>
		public void _Dummy36()
		{
			uint counter = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy36();
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

		}

		/// <summary>
		/// Same retry and Resolve pattern as BringToFront, with no arguments.
		/// </summary>
		public object RemoveAllItems()
		{
			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.RemoveAllItems());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Index is boxed for Unwrap and unboxed back to int, so Unwrap must hand back an int here
		/// or the cast throws. Count is unwrapped as a plain object.
		/// </summary>
		public object RemoveItem(int Index, object Count)
		{
			Index = (int)ExcelBandageBase.Unwrap(Index);
			Count = ExcelBandageBase.Unwrap(Count);

			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.RemoveItem(Index, Count));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Creates a drop-down from four doubles and an optional Editable value. Each double is
		/// boxed into Unwrap and unboxed back.
		/// </summary>
		public Office.DropDown Add(double Left, double Top, double Width, double Height, object Editable)
		{
			Left = (double)ExcelBandageBase.Unwrap(Left);
			Top = (double)ExcelBandageBase.Unwrap(Top);
			Width = (double)ExcelBandageBase.Unwrap(Width);
			Height = (double)ExcelBandageBase.Unwrap(Height);
			Editable = ExcelBandageBase.Unwrap(Editable);

			uint counter = 10;
			Office.DropDown result;

			while (true)
			{
				try
				{
					// The result is cast to Office.DropDown after Resolve. If Resolve returns some
					// other type, InvalidCastException escapes at once, because only COMException
					// is caught.
					result = (Office.DropDown)ExcelBandageBase.Resolve(wrappedObject.Add(Left, Top, Width, Height, Editable));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Same retry pattern as BringToFront; the result is cast to Office.GroupObject after
		/// Resolve.
		/// </summary>
		public Office.GroupObject Group()
		{
			uint counter = 10;
			Office.GroupObject result;

			while (true)
			{
				try
				{
					result = (Office.GroupObject)ExcelBandageBase.Resolve(wrappedObject.Group());
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}


		/// <summary>
		/// Index is unwrapped once; the looked-up item comes back through Resolve.
		/// </summary>
		public object Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);

			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.Item(Index));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// Iterator method: nothing runs until the caller's first MoveNext, and enumeration has no
		/// retry loop.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// The wrapped object's own enumerator drives the loop, so a COMException during
			// iteration reaches the consumer unretried. Each item is passed through Resolve as it
			// is produced.
			foreach (object item in wrappedObject)
				yield return ExcelBandageBase.Resolve(item);
		}

		/// <summary>
		/// Read-only property; the value passes through Resolve and is then cast to
		/// Office.Application.
		/// </summary>
		public Office.Application Application
		{
			get
			{
				uint counter = 10;
				Office.Application result;

				while (true)
				{
					try
					{
						result = (Office.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

		}

		/// <summary>
		/// The enum value is boxed into Resolve and unboxed back to XlCreator.
		/// </summary>
		public Office.XlCreator Creator
		{
			get
			{
				uint counter = 10;
				Office.XlCreator result;

				while (true)
				{
					try
					{
						result = (Office.XlCreator)ExcelBandageBase.Resolve((wrappedObject.Creator));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

		}

		/// <summary>
		/// Returns Parent through Resolve without casting, so callers get whatever object Resolve
		/// produces.
		/// </summary>
		public object Parent
		{
			get
			{
				uint counter = 10;
				object result;

				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Parent);
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

		}


		/// <summary>
		/// The getter unboxes Resolve's result to bool, and the setter forwards value without
		/// Unwrap. Both retry on the matching code.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint counter = 10;
				bool result;

				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve((wrappedObject.Enabled));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						// value is forwarded unchanged. A retry repeats the same assignment.
						wrappedObject.Enabled = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter unboxes Resolve's result to double, so Resolve must return a boxed double.
		/// The setter forwards value as received.
		/// </summary>
		public double Height
		{
			get
			{
				uint counter = 10;
				double result;

				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve((wrappedObject.Height));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Height = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter unboxes Resolve's result to double. The setter forwards value directly under
		/// the retry loop.
		/// </summary>
		public double Left
		{
			get
			{
				uint counter = 10;
				double result;

				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve((wrappedObject.Left));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Left = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same bool getter and setter pattern as Enabled.
		/// </summary>
		public bool Locked
		{
			get
			{
				uint counter = 10;
				bool result;

				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve((wrappedObject.Locked));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Locked = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter casts Resolve's result to string, which also lets a null through. The setter
		/// forwards value as received.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint counter = 10;
				string result;

				while (true)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve((wrappedObject.OnAction));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.OnAction = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Typed as object in both directions. The getter does not cast Resolve's result, and the
		/// setter passes value on without Unwrap.
		/// </summary>
		public object Placement
		{
			get
			{
				uint counter = 10;
				object result;

				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Placement);
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Placement = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same bool getter and setter pattern as Enabled.
		/// </summary>
		public bool PrintObject
		{
			get
			{
				uint counter = 10;
				bool result;

				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve((wrappedObject.PrintObject));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.PrintObject = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same double getter and setter pattern as Height.
		/// </summary>
		public double Top
		{
			get
			{
				uint counter = 10;
				double result;

				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve((wrappedObject.Top));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Top = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same bool getter and setter pattern as Enabled.
		/// </summary>
		public bool Visible
		{
			get
			{
				uint counter = 10;
				bool result;

				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve((wrappedObject.Visible));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Visible = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same double getter and setter pattern as Height.
		/// </summary>
		public double Width
		{
			get
			{
				uint counter = 10;
				double result;

				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve((wrappedObject.Width));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Width = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Read-only property; Resolve's result is unboxed to int.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint counter = 10;
				int result;

				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve((wrappedObject.ZOrder));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

		}

		/// <summary>
		/// Read-only property; Resolve's result is cast to the interop ShapeRange type.
		/// </summary>
		public Office.ShapeRange ShapeRange
		{
			get
			{
				uint counter = 10;
				Office.ShapeRange result;

				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.ShapeRange)ExcelBandageBase.Resolve((wrappedObject.ShapeRange));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

		}

		/// <summary>
		/// Same bool getter and setter pattern as Enabled.
		/// </summary>
		public bool Display3DShading
		{
			get
			{
				uint counter = 10;
				bool result;

				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve((wrappedObject.Display3DShading));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Display3DShading = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter unboxes Resolve's result to int, and the setter forwards the int directly.
		/// </summary>
		public int _Default
		{
			get
			{
				uint counter = 10;
				int result;

				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve((wrappedObject._Default));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject._Default = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same string getter and setter pattern as OnAction.
		/// </summary>
		public string LinkedCell
		{
			get
			{
				uint counter = 10;
				string result;

				while (true)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve((wrappedObject.LinkedCell));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.LinkedCell = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same string getter and setter pattern as OnAction.
		/// </summary>
		public string ListFillRange
		{
			get
			{
				uint counter = 10;
				string result;

				while (true)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve((wrappedObject.ListFillRange));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.ListFillRange = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter unboxes Resolve's result to int, and the setter forwards the int as received.
		/// </summary>
		public int ListIndex
		{
			get
			{
				uint counter = 10;
				int result;

				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve((wrappedObject.ListIndex));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.ListIndex = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter unboxes Resolve's result to int, so a non-int result throws
		/// InvalidCastException without retry. The setter forwards value directly.
		/// </summary>
		public int Value
		{
			get
			{
				uint counter = 10;
				int result;

				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve((wrappedObject.Value));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Value = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same string getter and setter pattern as OnAction.
		/// </summary>
		public string Caption
		{
			get
			{
				uint counter = 10;
				string result;

				while (true)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve((wrappedObject.Caption));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Caption = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// The getter unboxes Resolve's result to int, and the setter forwards the int directly.
		/// </summary>
		public int DropDownLines
		{
			get
			{
				uint counter = 10;
				int result;

				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve((wrappedObject.DropDownLines));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.DropDownLines = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Same string getter and setter pattern as OnAction.
		/// </summary>
		public string Text
		{
			get
			{
				uint counter = 10;
				string result;

				while (true)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve((wrappedObject.Text));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

			set
			{
				uint counter = 10;


				while (true)
				{
					try
					{
						wrappedObject.Text = value;

						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}



			}

		}

		/// <summary>
		/// Read-only property; Resolve's result is unboxed to int, so it has no setter and no
		/// retried assignment.
		/// </summary>
		public int Count
		{
			get
			{
				uint counter = 10;
				int result;

				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve((wrappedObject.Count));
						break;
					}
					catch (COMException exception)
					{
						if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}

				return result;

			}

		}

		/// <summary>
		/// Indexed getter for the List property. Index is unwrapped once, and the element comes
		/// back through Resolve uncast.
		/// </summary>
		public object get_List(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);

			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.get_List(Index));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;

		}

		/// <summary>
		/// Indexed setter paired with get_List. Only Index goes through Unwrap.
		/// </summary>
		public void set_List(object Index, object value)
		{
			// Unwrapped before the loop, so every retry addresses the same index.
			Index = ExcelBandageBase.Unwrap(Index);

			uint counter = 10;


			while (true)
			{
				try
				{
					// value reaches the wrapped call as received. A busy failure repeats the
					// assignment with the same pair.
					wrappedObject.set_List(Index, value);

					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}



		}

		/// <summary>
		/// Indexed getter for Selected. Index is unwrapped, and the result passes through Resolve
		/// without a cast.
		/// </summary>
		public object get_Selected(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);

			uint counter = 10;
			object result;

			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(wrappedObject.get_Selected(Index));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;

		}

		/// <summary>
		/// Indexed setter paired with get_Selected. Index is unwrapped, but value is handed to the
		/// wrapped call as received, and each retry repeats the same pair.
		/// </summary>
		public void set_Selected(object Index, object value)
		{
			Index = ExcelBandageBase.Unwrap(Index);

			uint counter = 10;


			while (true)
			{
				try
				{
					wrappedObject.set_Selected(Index, value);

					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}



		}

		/// <summary>
		/// Both range arguments are unwrapped before the loop, so a retry passes the same Start and
		/// Length.
		/// </summary>
		public Office.Characters get_Characters(object Start, object Length)
		{
			Start = ExcelBandageBase.Unwrap(Start);
			Length = ExcelBandageBase.Unwrap(Length);

			uint counter = 10;
			Office.Characters result;

			while (true)
			{
				try
				{
					// The cast to Office.Characters follows Resolve. A cast failure is not a
					// COMException, so it is not retried.
					result = (Office.Characters)ExcelBandageBase.Resolve(wrappedObject.get_Characters(Start, Length));
					break;
				}
				catch (COMException exception)
				{
					if (exception.ErrorCode == unchecked((int)0x800AC472) && (--counter > 0))
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}

			return result;
		}

	}
}
