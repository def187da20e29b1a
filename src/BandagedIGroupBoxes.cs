/*
 * Forwards each member of an Excel group-box collection to a held IGroupBoxes object and retries
 * the call when it fails with one particular COM error code. Arguments pass through the base
 * class's Unwrap before the call, and results pass through its Resolve before they are returned.
 * Every member except GetEnumerator repeats the same loop: at most ten attempts with a 50 ms pause
 * between them, then the last exception is rethrown. WrappedObject must be set before any other
 * member is used, because every member reads the held object directly.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Also implements the non-generic IEnumerable, so a foreach over an instance runs
    /// GetEnumerator below, which passes each item through Resolve.
    /// </summary>
    public class BandagedIGroupBoxes : ExcelBandageBase, IGroupBoxes, IEnumerable
    {
        /// <summary>
        /// This is the only per-instance state. Only the WrappedObject setter assigns it, and every
        /// other member reads it on each call.
        /// </summary>
        private IGroupBoxes wrappedObject;
        /// <summary>
        /// The setter casts the value, so anything that is not an IGroupBoxes throws
        /// InvalidCastException when assigned. Null passes the cast, and any later member access
        /// then throws NullReferenceException.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (IGroupBoxes)value; } }

        /// <summary>
        /// Equality is decided by the held object's own Equals, applied to obj after it passes
        /// through Unwrap, not by comparing wrapper references.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the held object rather than the wrapper, which keeps the hash consistent with
        /// Equals above, since that also defers to the held object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        public void _Dummy3()
		{
			// Because of the pre-decrement below, this starting value allows at most ten calls.
			// Trace of repeated failures with the retried code: the first failure leaves 9 and the
			// loop sleeps; the ninth leaves 1 and it sleeps again; the tenth leaves 0, the test
			// fails and the exception is rethrown. That gives nine pauses, about 450 ms of waiting
			// in total.
			int numRetries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy3();
				}
				catch (COMException ex)
				{
					// Only this one error code is retried. Any other COMException is rethrown at
					// once, and exceptions of other types are never caught here. The &&
					// short-circuits, so the counter only goes down when the code matches.
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						// The pause blocks the calling thread for the full 50 ms before the next
						// attempt.
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// A void call has no return to leave the loop, so this break ends it after a
				// successful call. Without it, the loop would call the method again with no end.
				break;
			}
		}
		/// <summary>
		/// In value-returning members, the return inside try leaves the loop on success, so no
		/// break is needed. The raw result goes through Resolve before it is handed back.
		/// </summary>
		public object BringToFront()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.BringToFront());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					// The bare throw rethrows the caught exception with its original stack trace,
					// so callers see the failing COM call rather than this wrapper.
					throw;
				}
			}
		}
		public object Copy()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Copy());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Both enum arguments are unwrapped once, before the loop, so every attempt sends the same
		/// values. The casts back to the enum types only succeed if Unwrap returns a value that
		/// unboxes to them.
		/// </summary>
		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			Appearance = (XlPictureAppearance)Unwrap(Appearance);
			Format = (XlCopyPictureFormat)Unwrap(Format);
			int numRetries = 10;
			while (true)
			{
				try
				{
					// If Resolve itself throws something other than COMException, that exception
					// leaves the method at once, without a retry.
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Cut()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Cut());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Delete()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Delete());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object Duplicate()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Duplicate());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Same void pattern as _Dummy3: no arguments, no result, and the break after the try ends
		/// the loop on success.
		/// </summary>
		public void _Dummy12()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy12();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		public void _Dummy15()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy15();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// Replace is unwrapped before the loop and then reused unchanged on each attempt. Because
		/// it is typed object, whatever Unwrap returns is passed on without a cast.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = Unwrap(Replace);
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Select(Replace));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public object SendToBack()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.SendToBack());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public void _Dummy22()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy22();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// All four optional arguments are unwrapped in order before the first attempt. They are
		/// plain objects, so Unwrap's results are forwarded as they come, with no cast.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// These doubles are boxed on their way into Unwrap and unboxed on the way out, so each
		/// cast succeeds only if Unwrap returns a boxed double. For example, Add(10, 20, 100, 50)
		/// sends 10.0, 20.0, 100.0 and 50.0 when Unwrap returns its input.
		/// </summary>
		public GroupBox Add(double Left, double Top, double Width, double Height)
		{
			Left = (double)Unwrap(Left);
			Top = (double)Unwrap(Top);
			Width = (double)Unwrap(Width);
			Height = (double)Unwrap(Height);
			int numRetries = 10;
			while (true)
			{
				try
				{
					// Resolve's result is cast to GroupBox. If that cast throws
					// InvalidCastException, the COMException handler does not catch it and no
					// retry happens. A null result casts without error.
					return (GroupBox)Resolve(wrappedObject.Add(Left, Top, Width, Height));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		public GroupObject Group()
		{
			int numRetries = 10;
			while (true)
			{
				try
				{
					// The same shape as Add: Resolve's result is cast, here to GroupObject, and a
					// failed cast escapes the retry handler.
					return (GroupObject)Resolve(wrappedObject.Group());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Index is forwarded as Unwrap returns it, and the found item comes back as an object
		/// after Resolve, with no cast.
		/// </summary>
		public object Item(object Index)
		{
			Index = Unwrap(Index);
			int numRetries = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// This is an iterator, so the held collection is not touched until the caller first calls
		/// MoveNext. Items are resolved one at a time as they are requested.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// The foreach uses the held collection's own enumerator and has no retry loop. A
			// COMException raised while starting or advancing it reaches the caller directly.
			foreach (var item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}
		public Application Application
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						// Each read of Application calls the held object again and resolves the
						// result anew; nothing is cached between calls.
						return (Application)Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						// The resolved value is cast to the XlCreator enum, so Resolve must return
						// something that unboxes to it.
						return (XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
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
		/// The getter and setter each run their own ten-attempt loop. Failures in one never use up
		/// attempts in the other.
		/// </summary>
		public bool Enabled
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Enabled);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						// The setter passes value to the held object as given, without Unwrap, and
						// any returned state is not read back.
						wrappedObject.Enabled = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					// The break ends the setter's loop after a successful assignment. Without it,
					// the assignment would repeat without end.
					break;
				}
			}
		}
		public double Height
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						// The (double) cast unboxes the resolved value, so Resolve must return a
						// boxed double here. Any other type throws InvalidCastException, which
						// escapes the retry handler.
						return (double)Resolve(wrappedObject.Height);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Height = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public double Left
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Left);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Left = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Locked);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Locked = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						// A string cast of a null result yields null, while a non-string result
						// throws InvalidCastException.
						return (string)Resolve(wrappedObject.OnAction);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.OnAction = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						// Placement is typed object, so the resolved value is returned with no
						// cast and cannot fail on conversion.
						return Resolve(wrappedObject.Placement);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Placement = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.PrintObject);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintObject = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Top);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Top = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool Visible
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Visible);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Visible = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Width);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Width = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// ZOrder is read-only here; it has only a getter, with the usual retry loop.
		/// </summary>
		public int ZOrder
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						// The (int) cast unboxes Resolve's result, so it must come back as a boxed
						// int.
						return (int)Resolve(wrappedObject.ZOrder);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public ShapeRange ShapeRange
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						// The resolved value is cast to ShapeRange. Each read asks the held object
						// again rather than reusing an earlier range.
						return (ShapeRange)Resolve(wrappedObject.ShapeRange);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		public string Caption
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.Caption);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Caption = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.LockedText);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.LockedText = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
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
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.Text);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Text = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object Accelerator
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						// Accelerator is exposed as object in both directions: reads are resolved
						// without a cast, and writes pass the value straight through.
						return Resolve(wrappedObject.Accelerator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Accelerator = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool Display3DShading
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Display3DShading);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Display3DShading = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object PhoneticAccelerator
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.PhoneticAccelerator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						wrappedObject.PhoneticAccelerator = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Count reads the held collection's count on every access, with the same retry rule as the
		/// other getters.
		/// </summary>
		public int Count
		{
			get
			{
				int numRetries = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --numRetries > 0)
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
		/// Start and Length are both unwrapped once, before the loop, and reused unchanged on each
		/// retry. The result is cast to Characters after Resolve, and a failed cast escapes the
		/// COMException handler.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			int numRetries = 10;
			while (true)
			{
				try
				{
					return (Characters)Resolve(wrappedObject.get_Characters(Start, Length));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --numRetries > 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

    }
}
