/*
 * Wraps an Excel interop IButton and forwards each IButton member to the wrapped instance, held in
 * one private field. Every forwarded call sits in the same bounded retry loop. A COMException
 * whose ErrorCode is -2146777998 (0x800ac472, as the inline comments label it) is retried up to
 * ten attempts with a 50 ms pause between them. Any other exception leaves at once. Arguments go
 * through Unwrap once before the loop. Returned values go through Resolve and are then cast to the
 * interface's declared type, while setters assign the incoming value unchanged. WrappedObject must
 * be set before any member is used, because every member reads the field directly.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Derives from ExcelBandageBase for WrappedObject, Unwrap and Resolve, and implements IButton
	/// by delegation, so callers can use it wherever an IButton is expected.
	/// </summary>
	public class BandagedIButton :
		ExcelBandageBase,
		IButton
	{
		/// <summary>
		/// The single delegate for all IButton members; it stays null until WrappedObject is
		/// assigned, and any member called before that throws a NullReferenceException from inside
		/// the try block, which the COMException filter does not catch.
		/// </summary>
		private IButton wrappedObject;

		/// <summary>
		/// Overrides the base contract with an untyped object so shared base code can get and set
		/// the wrapped instance without knowing it is an IButton.
		/// </summary>
		public override object WrappedObject
		{
			get { return wrappedObject; }
			// The cast rejects any non-null value that does not implement IButton with an
			// InvalidCastException, so the field never holds a foreign type; a null value passes
			// the cast and leaves the wrapper unusable.
			set { wrappedObject = (IButton) value; }
		}

		/// <summary>
		/// Equality is decided entirely by the wrapped object's own Equals, after obj has gone
		/// through Unwrap; this throws if WrappedObject is still null.
		/// </summary>
		public override bool Equals(object obj)
		{
			return WrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Delegates to the same wrapped object that Equals compares, which keeps the hash
		/// consistent with equality for two references that share one wrapped instance.
		/// </summary>
		public override int GetHashCode()
		{
			return WrappedObject.GetHashCode();
		}
    
		/// <summary>
		/// Forwards to the wrapped object and runs the retry loop that every member below repeats;
		/// only the wrapped call and the handling of its return value differ between members.
		/// </summary>
		public object BringToFront()
		{
			// The counter is decremented once per rejected attempt and the loop throws when it
			// reaches 0. Failure 1 leaves 9 and sleeps, and failure 10 leaves 0 and rethrows. That
			// gives at most 10 calls and 9 pauses, about 450 ms of sleep in the worst case.
			// Because the check fires at 0, the unsigned counter never wraps.
			uint maxRetries = 10;
			do
			{
				try
				{
					// A successful call leaves the loop through return; the raw result goes
					// through Resolve before it reaches the caller.
					return Resolve(wrappedObject.BringToFront());
				}
				catch (COMException ex)
				{
					// -2146777998 is 0x800ac472 read as a signed 32-bit HRESULT, which is the form
					// ErrorCode reports. Only this one code is treated as transient; every other
					// COMException is rethrown at the end of the catch.
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						// Predecrement means the tenth rejection itself triggers the rethrow, so
						// the caller sees the last rejection rather than an extra attempt.
						if (--maxRetries == 0) { throw; }

						// Blocks the calling thread for 50 ms before trying again, so a caller on
						// a UI thread freezes for the whole retry sequence.
						System.Threading.Thread.Sleep(50);
						// Within a do/while, continue jumps to the condition; since it is always
						// true, control goes straight back to the try for another attempt.
						continue;
					}
					// The bare throw rethrows the original COMException with its stack trace
					// intact, so errors other than the rejection code surface exactly as the
					// wrapped object raised them.
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// Same retry pattern as BringToFront; the result of the wrapped Copy goes through Resolve
		/// and is returned as an object.
		/// </summary>
		public object Copy()
		{
			uint maxRetries = 10;
			do
			{
				try
				{
					// A Copy rejected with the retry code is simply issued again, so the wrapped
					// call runs anew on each attempt.
					return Resolve(wrappedObject.Copy());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// Both enum arguments are converted once before the loop. Every retry therefore passes the
		/// same converted values instead of unwrapping them again.
		/// </summary>
		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			// The enum is boxed into Unwrap and the result is cast back to XlPictureAppearance. If
			// Unwrap returned anything other than that enum type, the cast would throw
			// InvalidCastException before any COM call is made.
			Appearance = (XlPictureAppearance) Unwrap(Appearance);
			// Same conversion for the format argument, also done ahead of the loop, so a cast
			// failure here never triggers the retry logic.
			Format = (XlCopyPictureFormat) Unwrap(Format);
			uint maxRetries = 10;
			do
			{
				try
				{
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// Same retry pattern; a Cut rejected with the retry code is issued again, up to ten
		/// attempts in all.
		/// </summary>
		public object Cut()
		{
			uint maxRetries = 10;
			do
			{
				try
				{
					return Resolve(wrappedObject.Cut());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// Forwards Delete with the shared retry loop; the wrapped call's return value goes through
		/// Resolve before it is returned.
		/// </summary>
		public object Delete()
		{
			uint maxRetries = 10;
			do
			{
				try
				{
					return Resolve(wrappedObject.Delete());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// Forwards Duplicate; whatever the wrapped call returns goes through Resolve and is handed
		/// back untyped, as the interface declares object.
		/// </summary>
		public object Duplicate()
		{
			uint maxRetries = 10;
			do
			{
				try
				{
					return Resolve(wrappedObject.Duplicate());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// The single optional argument is unwrapped before the loop and reused unchanged by every
		/// retry.
		/// </summary>
		public object Select(object Replace)
		{
			// Reassigning the parameter keeps the wrapped call below written against the same name
			// while passing the unwrapped value.
			Replace = Unwrap(Replace);
			uint maxRetries = 10;
			do
			{
				try
				{
					return Resolve(wrappedObject.Select(Replace));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// Same retry pattern as the other action methods, forwarding SendToBack and resolving its
		/// result.
		/// </summary>
		public object SendToBack()
		{
			uint maxRetries = 10;
			do
			{
				try
				{
					return Resolve(wrappedObject.SendToBack());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}
        
		/// <summary>
		/// All four optional arguments are unwrapped up front, in declaration order, so the loop
		/// body only performs the COM call.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest,
			object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint maxRetries = 10;
			do
			{
				try
				{
					// The arguments reach the wrapped call in the same order they arrived.
					return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			while (true);
		}

		/// <summary>
		/// Getter-only property; the wrapped value passes through Resolve and is then cast to the
		/// interop Application interface.
		/// </summary>
		public Application Application
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						// The cast happens after Resolve, so the value Resolve returns must
						// implement Application. An InvalidCastException here is not a
						// COMException and propagates without a retry.
						return (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only; the enum value comes back boxed from Resolve and is unboxed to XlCreator,
		/// which succeeds only if Resolve returns that exact enum type.
		/// </summary>
		public XlCreator Creator
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Returned as object with no cast, so whatever Resolve produces reaches the caller as is.
		/// </summary>
		public object Parent
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only range accessor; the result of Resolve is cast to Range, the same way
		/// TopLeftCell is handled further down.
		/// </summary>
		public Range BottomRightCell
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (Range) Resolve(wrappedObject.BottomRightCell);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// The first read/write property. The getter and setter each run their own independent
		/// retry loop with a fresh counter of 10.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						// This is an unbox, not a conversion. Resolve must return a boxed bool, or
						// the cast throws InvalidCastException outside the retry filter.
						return (bool) Resolve(wrappedObject.Enabled);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			// The setter assigns value directly, with no Unwrap or Resolve step, unlike the method
			// arguments above.
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						// A rejected assignment is re-attempted with the same value on the next
						// pass.
						wrappedObject.Enabled = value;
						// A plain return is needed because the loop condition is always true;
						// without it a successful set would loop and assign again forever.
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Getter and setter follow the Enabled shape; the getter unboxes the resolved value to
		/// double.
		/// </summary>
		public double Height
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						// Resolve must yield a boxed double, since unboxing to double from any
						// other numeric type throws.
						return (double) Resolve(wrappedObject.Height);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Height = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only, so IButton offers no setter to forward; the resolved value is unboxed to int.
		/// </summary>
		public int Index
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (int) Resolve(wrappedObject.Index);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Same getter and setter shape as Height, applied to Left.
		/// </summary>
		public double Left
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (double) Resolve(wrappedObject.Left);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Left = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded with the same two loops as Enabled.
		/// </summary>
		public bool Locked
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.Locked);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Locked = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write string. The cast after Resolve is a reference conversion, so a null from
		/// Resolve comes back as null rather than throwing.
		/// </summary>
		public string Name
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (string) Resolve(wrappedObject.Name);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Name = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write string handled exactly like Name; the setter passes the caller's string
		/// through unchanged.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (string) Resolve(wrappedObject.OnAction);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.OnAction = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Declared as object, so the getter returns Resolve's output without a cast.
		/// </summary>
		public object Placement
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.Placement);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						// The setter forwards the object value without Unwrap, so whatever the
						// caller supplies reaches the wrapped object as is.
						wrappedObject.Placement = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded like Locked, with separate retry counters for reading and
		/// writing.
		/// </summary>
		public bool PrintObject
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.PrintObject);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.PrintObject = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Same double getter and setter as Left and Height, forwarding Top.
		/// </summary>
		public double Top
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (double) Resolve(wrappedObject.Top);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Top = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only Range accessor mirroring BottomRightCell, with a cast after Resolve.
		/// </summary>
		public Range TopLeftCell
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (Range) Resolve(wrappedObject.TopLeftCell);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded like PrintObject.
		/// </summary>
		public bool Visible
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.Visible);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Visible = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Same double getter and setter shape, forwarding Width.
		/// </summary>
		public double Width
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (double) Resolve(wrappedObject.Width);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Width = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only int, handled like Index; the resolved value must be a boxed int for the unbox
		/// to succeed.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (int) Resolve(wrappedObject.ZOrder);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only; the resolved value is cast to ShapeRange, and a cast failure escapes without
		/// retry.
		/// </summary>
		public ShapeRange ShapeRange
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (ShapeRange) Resolve(wrappedObject.ShapeRange);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded with the shared loop shape.
		/// </summary>
		public bool AddIndent
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.AddIndent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.AddIndent = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Typed as object in the interface, so the getter returns Resolve's output uncast and the
		/// setter forwards value unchanged.
		/// </summary>
		public object AutoScaleFont
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.AutoScaleFont);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.AutoScaleFont = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded like AddIndent.
		/// </summary>
		public bool AutoSize
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.AutoSize);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.AutoSize = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write string; a null from Resolve passes the reference cast, as with Name.
		/// </summary>
		public string Caption
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (string) Resolve(wrappedObject.Caption);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Caption = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read-only; the resolved value is cast to Font, and no setter is forwarded.
		/// </summary>
		public Font Font
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (Font) Resolve(wrappedObject.Font);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write string forwarded like Caption.
		/// </summary>
		public string Formula
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (string) Resolve(wrappedObject.Formula);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Formula = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// An object-typed property; neither direction casts, and the setter passes value straight
		/// through.
		/// </summary>
		public object HorizontalAlignment
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.HorizontalAlignment);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.HorizontalAlignment = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool with the same two independent retry loops as the other bool properties.
		/// </summary>
		public bool LockedText
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.LockedText);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.LockedText = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// An object-typed property handled like HorizontalAlignment, with no cast on read and no
		/// Unwrap on write.
		/// </summary>
		public object Orientation
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.Orientation);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Orientation = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write string, forwarded the same way as Formula and Caption.
		/// </summary>
		public string Text
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (string) Resolve(wrappedObject.Text);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Text = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// An object-typed property, the counterpart of HorizontalAlignment with the same uncast
		/// forwarding.
		/// </summary>
		public object VerticalAlignment
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.VerticalAlignment);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.VerticalAlignment = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write int. The getter unboxes the resolved value to int, and the setter passes the
		/// int through unchanged.
		/// </summary>
		public int ReadingOrder
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (int) Resolve(wrappedObject.ReadingOrder);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.ReadingOrder = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// An object-typed property; values cross in both directions without a cast or Unwrap.
		/// </summary>
		public object Accelerator
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.Accelerator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.Accelerator = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool. This and the following three bool properties use the identical getter
		/// and setter loops.
		/// </summary>
		public bool CancelButton
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.CancelButton);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.CancelButton = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded exactly like CancelButton.
		/// </summary>
		public bool DefaultButton
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.DefaultButton);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.DefaultButton = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded exactly like CancelButton.
		/// </summary>
		public bool DismissButton
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.DismissButton);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.DismissButton = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// Read/write bool forwarded exactly like CancelButton.
		/// </summary>
		public bool HelpButton
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return (bool) Resolve(wrappedObject.HelpButton);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.HelpButton = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// An object-typed property forwarded like Accelerator, uncast on read and unchanged on
		/// write.
		/// </summary>
		public object PhoneticAccelerator
		{
			get
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						return Resolve(wrappedObject.PhoneticAccelerator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
			set
			{
				uint maxRetries = 10;
				do
				{
					try
					{
						wrappedObject.PhoneticAccelerator = value;
						return;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
						{
							if (--maxRetries == 0) { throw; }

							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				while (true);
			}
		}

		/// <summary>
		/// A parameterized accessor exposed as a method. Both optional arguments are unwrapped
		/// before the loop, and the result is cast to Characters after Resolve.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			// Unwrapping happens once, so a rejected call is retried with identical Start and
			// Length values.
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint maxRetries = 10;
			do
			{
				try
				{
					// The cast to Characters runs only on success. If it fails, the
					// InvalidCastException leaves the method immediately, because only
					// COMException is caught.
					return (Characters) Resolve(wrappedObject.get_Characters(Start, Length));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998) // error 0x800ac472 messageFilter::RetryRejectedCall()
					{
						if (--maxRetries == 0) { throw; }

						System.Threading.Thread.Sleep(50);
						// After the pause, control returns to the top of the loop for another
						// attempt while the counter is still above 0.
						continue;
					}
					// Any COMException with a different code ends the method immediately and keeps
					// the original exception and stack trace.
					throw;
				}
			}
			while (true);
		}
	}
}
