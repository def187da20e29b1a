/*
 * Wraps an Excel interop IEditBoxes object and forwards the members shown here to it, retrying any
 * call that fails with one specific COM error code. Most members share one shape. Arguments are
 * passed through Unwrap once. The forwarded call then runs in a loop that allows up to ten calls
 * with a 50 ms pause between them. A returned value goes through ExcelBandageBase.Resolve and is
 * cast to the member's declared type. The only state is the wrapped object, which has to be
 * assigned through WrappedObject before any forwarding member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;

namespace ExcelBandage
{
	/// <summary>
	/// Implements IEditBoxes and IEnumerable, so an instance can stand wherever the interop
	/// interface is expected and can also be walked with foreach. Unwrap and Resolve come from
	/// ExcelBandageBase, which also declares the WrappedObject property overridden below.
	/// </summary>
	public class BandagedIEditBoxes : ExcelBandageBase, IEditBoxes, IEnumerable
	{
		/// <summary>
		/// Target of every forwarding call. It stays null until WrappedObject is assigned, and
		/// while it is null every member other than the WrappedObject accessors throws
		/// NullReferenceException.
		/// </summary>
		private IEditBoxes wrappedObject;
		/// <summary>
		/// The setter casts to IEditBoxes, so assigning an object that does not implement that
		/// interface throws InvalidCastException. A null value passes the cast and simply clears
		/// the field.
		/// </summary>
		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			set { this.wrappedObject = (IEditBoxes)value; }
		}
		/// <summary>
		/// The argument goes through Unwrap first, and the comparison is left to the wrapped
		/// object's own Equals. Whether two wrappers compare equal therefore depends on the objects
		/// they hold, not on the wrapper instances.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		/// <summary>
		/// Hashes the wrapped object rather than this wrapper, mirroring Equals above. Objects that
		/// compare equal there then also share a hash, which dictionaries and hash sets require.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Forwards _Dummy3 with no arguments and nothing to return. It is the plainest form of the
		/// retry template that the rest of the class repeats.
		/// </summary>
		public void _Dummy3()
		{
			// The count limits calls, not extra retries. Failures with the checked code leave 9, 8
			// and so on down to 1, each followed by a pause. The tenth consecutive failure brings
			// it to 0 and is rethrown, so one call costs at most 10 attempts and 9 × 50 = 450 ms
			// of sleeping.
			uint attempts = 10;
			// The loop has only two ways out: break after a successful call, or a rethrow from the
			// catch block.
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy3();
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					// Only this exact ErrorCode value counts as worth retrying. A COMException
					// with any other code skips this block and reaches the rethrow below on its
					// first occurrence.
					if (e.ErrorCode == -2146777998)
					{
						// Pre-decrement means the test sees the count after this failure. Starting
						// from 10, the uint never has to go below zero, because the rethrow
						// happens as soon as it reaches 0.
						if (--attempts == 0)
						{
							// A bare throw rethrows the caught exception with its stack trace
							// intact, so the caller gets the COMException from the last attempt.
							throw;
						}
						else
						{
							// Blocks the calling thread for 50 ms before calling the wrapped
							// method again. Callers on a UI thread will stall for up to nine such
							// pauses.
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					// Reached for non-matching error codes. Exceptions that are not COMException
					// are never caught, so they leave on the first attempt.
					throw;
				}
			}
		}
		/// <summary>
		/// Forwards BringToFront and returns Resolve's result as a plain object. With no cast there
		/// is no InvalidCastException path.
		/// </summary>
		public object BringToFront()
		{
			uint attempts = 10;
			// Declared outside the loop and assigned only just before break. Because the loop has
			// no other normal exit, ret is definitely assigned at the return.
			object ret;
			while (true)
			{
				try
				{
					// Resolve runs inside the try block. A COMException thrown while resolving the
					// result is therefore retried exactly like one thrown by the call itself, and
					// the retry re-issues BringToFront.
					ret = ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards Copy. Each retry calls Copy on the wrapped object again, so the operation is
		/// issued once per attempt until one completes without the checked code.
		/// </summary>
		public object Copy()
		{
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.Copy());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Both enum arguments are passed through Unwrap and unboxed back to their enum types
		/// before the loop. That conversion happens once, not per attempt. If Unwrap returns
		/// something that cannot be unboxed to the enum, InvalidCastException is thrown before any
		/// COM call.
		/// </summary>
		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					// The same converted Appearance and Format values are reused on every attempt.
					ret = ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards Cut using the same retry loop and returns the resolved result untyped.
		/// </summary>
		public object Cut()
		{
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.Cut());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards Delete. After a failure with the checked code the loop simply issues Delete
		/// again, without looking at what the failed attempt did.
		/// </summary>
		public object Delete()
		{
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards Duplicate. The object handed back is whatever Resolve makes of the COM result.
		/// </summary>
		public object Duplicate()
		{
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards _Dummy12 with the void retry template used by _Dummy3. There is no result to
		/// resolve.
		/// </summary>
		public void _Dummy12()
		{
			uint attempts = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy12();
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Same void forwarding pattern for _Dummy15: up to ten calls, rethrowing on the tenth
		/// failure or on any other error.
		/// </summary>
		public void _Dummy15()
		{
			uint attempts = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy15();
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Replace is unwrapped once before the loop and passed unchanged to every attempt. The
		/// result is resolved but not cast, so any return shape is accepted.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = Unwrap(Replace);
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace));
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards SendToBack. As with BringToFront, the resolved result is returned as object.
		/// </summary>
		public object SendToBack()
		{
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Void forwarding of _Dummy22 through the shared retry loop.
		/// </summary>
		public void _Dummy22()
		{
			uint attempts = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy22();
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Each of the four object arguments goes through Unwrap once, in parameter order, before
		/// the first attempt. All retries send the same four values.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Void forwarding of _Dummy34, with the same ten-call limit as the other _Dummy members.
		/// </summary>
		public void _Dummy34()
		{
			uint attempts = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy34();
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Each coordinate is boxed into Unwrap and unboxed back to double. That works only if
		/// Unwrap returns a boxed double; anything else throws InvalidCastException before the COM
		/// call. For Add(10, 20, 100, 15), those four doubles are sent unchanged on every attempt.
		/// </summary>
		public EditBox Add(double Left, double Top, double Width, double Height)
		{
			Left = (double)Unwrap(Left);
			Top = (double)Unwrap(Top);
			Width = (double)Unwrap(Width);
			Height = (double)Unwrap(Height);
			uint attempts = 10;
			EditBox ret;
			while (true)
			{
				try
				{
					// If Resolve returns something that is not an EditBox, the cast throws
					// InvalidCastException. That is not a COMException, so it escapes the catch
					// and is not retried.
					ret = (EditBox)ExcelBandageBase.Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Forwards Group and casts the resolved result to GroupObject. A retry issues Group again.
		/// </summary>
		public GroupObject Group()
		{
			uint attempts = 10;
			GroupObject ret;
			while (true)
			{
				try
				{
					ret = (GroupObject)ExcelBandageBase.Resolve(this.wrappedObject.Group());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Index is unwrapped once and passed as object, so both kinds of key the wrapped Item
		/// accepts travel the same path. The element comes back resolved and typed as object.
		/// </summary>
		public object Item(object Index)
		{
			Index = Unwrap(Index);
			uint attempts = 10;
			object ret;
			while (true)
			{
				try
				{
					ret = ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
		/// <summary>
		/// Iterator method: nothing runs until the caller starts enumerating. From then on,
		/// elements are pulled from the wrapped collection one at a time. Unlike the other members
		/// there is no retry loop here, so a COMException during iteration goes straight to the
		/// caller.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object obj in this.wrappedObject)
			{
				// Each element gets the same Resolve step that Item applies to its single result.
				yield return ExcelBandageBase.Resolve(obj);
			}
		}
		/// <summary>
		/// Getter-only property. The resolved value is cast to Application, and a cast failure
		/// escapes without retry.
		/// </summary>
		public Application Application {
			get {
				uint attempts = 10;
				Application ret;
				while (true)
				{
					try
					{
						ret = (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Resolve's result is unboxed to XlCreator, so it must come back as a boxed value of that
		/// enum or its underlying type.
		/// </summary>
		public XlCreator Creator {
			get {
				uint attempts = 10;
				XlCreator ret;
				while (true)
				{
					try
					{
						ret = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Parent is returned as object after Resolve, with no cast. Its runtime type depends on
		/// what the wrapped object reports.
		/// </summary>
		public object Parent {
			get {
				uint attempts = 10;
				object ret;
				while (true)
				{
					try
					{
						ret = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Read-write properties from here on carry two independent retry loops, one per accessor,
		/// each with its own ten-call budget. The getter unboxes Resolve's result to bool.
		/// </summary>
		public bool Enabled { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			// Unlike method arguments, the incoming value is not passed through Unwrap. It goes
			// straight to the wrapped property, and each retry assigns the same value again.
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Enabled = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Height's getter unboxes the resolved value to double. The setter assigns the raw double
		/// with the same retry rules.
		/// </summary>
		public double Height { 
			get {
				uint attempts = 10;
				double ret;
				while (true)
				{
					try
					{
						ret = (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Height = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Same double get/set pair as Height. The two accessors retry independently.
		/// </summary>
		public double Left { 
			get {
				uint attempts = 10;
				double ret;
				while (true)
				{
					try
					{
						ret = (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Left = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Locked reads as an unboxed bool. A write is repeated on the checked error until it
		/// succeeds or ten calls fail.
		/// </summary>
		public bool Locked { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Locked);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Locked = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The string cast accepts null, so a null from Resolve is returned as null instead of
		/// throwing. Any non-string result throws InvalidCastException.
		/// </summary>
		public string OnAction { 
			get {
				uint attempts = 10;
				string ret;
				while (true)
				{
					try
					{
						ret = (string)ExcelBandageBase.Resolve(this.wrappedObject.OnAction);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.OnAction = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Placement is untyped in both directions. The getter returns Resolve's result uncast, and
		/// the setter forwards the object as given.
		/// </summary>
		public object Placement { 
			get {
				uint attempts = 10;
				object ret;
				while (true)
				{
					try
					{
						ret = ExcelBandageBase.Resolve(this.wrappedObject.Placement);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Placement = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Another bool pair. The getter's unbox requires Resolve to hand back a boxed bool.
		/// </summary>
		public bool PrintObject { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.PrintObject);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.PrintObject = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Top follows the Left and Height pattern: double unbox on read, direct assignment on
		/// write.
		/// </summary>
		public double Top { 
			get {
				uint attempts = 10;
				double ret;
				while (true)
				{
					try
					{
						ret = (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Top = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Visible is a bool pair with separate retry budgets for reading and writing.
		/// </summary>
		public bool Visible { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Visible = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Width is the last of the four double geometry properties and uses the same shape as the
		/// others.
		/// </summary>
		public double Width { 
			get {
				uint attempts = 10;
				double ret;
				while (true)
				{
					try
					{
						ret = (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Width = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Read-only int. Resolve's result must unbox to int exactly, since unboxing does not widen
		/// or narrow numeric types.
		/// </summary>
		public int ZOrder {
			get {
				uint attempts = 10;
				int ret;
				while (true)
				{
					try
					{
						ret = (int)ExcelBandageBase.Resolve(this.wrappedObject.ZOrder);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Read-only. The resolved value is cast to ShapeRange, and a cast failure is not retried.
		/// </summary>
		public ShapeRange ShapeRange {
			get {
				uint attempts = 10;
				ShapeRange ret;
				while (true)
				{
					try
					{
						ret = (ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Caption reads through the same string cast as OnAction, so null passes through. The
		/// setter forwards the string unchanged.
		/// </summary>
		public string Caption { 
			get {
				uint attempts = 10;
				string ret;
				while (true)
				{
					try
					{
						ret = (string)ExcelBandageBase.Resolve(this.wrappedObject.Caption);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Caption = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// LockedText is a bool pair following the Locked pattern.
		/// </summary>
		public bool LockedText { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.LockedText);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.LockedText = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Text getter and setter mirror Caption: a nullable string cast on read, raw assignment on
		/// write.
		/// </summary>
		public string Text { 
			get {
				uint attempts = 10;
				string ret;
				while (true)
				{
					try
					{
						ret = (string)ExcelBandageBase.Resolve(this.wrappedObject.Text);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.Text = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// A bool pair. Each accessor retries only the checked COM error code.
		/// </summary>
		public bool DisplayVerticalScrollBar { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.DisplayVerticalScrollBar);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.DisplayVerticalScrollBar = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The int getter needs an exact boxed int from Resolve. The setter passes the int through
		/// without Unwrap.
		/// </summary>
		public int InputType { 
			get {
				uint attempts = 10;
				int ret;
				while (true)
				{
					try
					{
						ret = (int)ExcelBandageBase.Resolve(this.wrappedObject.InputType);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.InputType = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// MultiLine is a bool pair using the standard two-loop layout.
		/// </summary>
		public bool MultiLine { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.MultiLine);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.MultiLine = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// PasswordEdit is a bool pair. A failure on the tenth write attempt leaves the caller with
		/// the COMException.
		/// </summary>
		public bool PasswordEdit { 
			get {
				uint attempts = 10;
				bool ret;
				while (true)
				{
					try
					{
						ret = (bool)ExcelBandageBase.Resolve(this.wrappedObject.PasswordEdit);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
			set {
				uint attempts = 10;
				while (true) {
					try {
						this.wrappedObject.PasswordEdit = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Each read goes to the wrapped object through the retry loop, and nothing is cached here.
		/// Callers looping up to Count pay that COM round trip on every read.
		/// </summary>
		public int Count {
			get {
				uint attempts = 10;
				int ret;
				while (true)
				{
					try
					{
						ret = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
						throw;
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Start and Length are unwrapped once and reused on every attempt. The resolved result
		/// must be a Characters, or the cast throws InvalidCastException outside the retry
		/// handling.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint attempts = 10;
			Characters ret;
			while (true)
			{
				try
				{
					// Resolve runs inside the try, as in the other members, so a matching
					// COMException from either the call or the resolve step triggers another full
					// call.
					ret = (Characters)ExcelBandageBase.Resolve(this.wrappedObject.get_Characters(Start, Length));
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
			return ret;
		}
	}
}
