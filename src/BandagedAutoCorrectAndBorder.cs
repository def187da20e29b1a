/*
 * Wraps two Excel interop interfaces, AutoCorrect and Border, so that each interop member is
 * forwarded to a private wrapped object inside one bounded retry loop. Arguments pass through the
 * base class's Unwrap before the call, and most returned values pass through Resolve before they
 * reach the caller. A COMException carrying the one checked error code is retried after a 50 ms
 * sleep, up to ten attempts in total. Any other exception propagates at once, and Equals and
 * GetHashCode forward without any retry.
 */
namespace ExcelBandage
{
	using Microsoft.Office.Interop.Excel;
	using Microsoft.VisualBasic;
	using Microsoft.Vbe.Interop;
	using System;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Implements AutoCorrect by delegation. The replacement methods, the indexed ReplacementList
	/// accessors and the boolean option properties each call wrappedObject inside their own copy of
	/// the retry loop, so a change to the retry policy has to be made in every member.
	/// </summary>
	public class BandagedAutoCorrect : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.AutoCorrect
	{
		/// <summary>
		/// Holds the real interop AutoCorrect. Every forwarded member reads this field, and only
		/// the WrappedObject setter assigns it.
		/// </summary>
		private global::Microsoft.Office.Interop.Excel.AutoCorrect wrappedObject;
		/// <summary>
		/// Lets the base class store and read the wrapped object as a plain Object. The setter
		/// casts, so assigning anything that does not implement AutoCorrect throws
		/// InvalidCastException; null passes the cast and is stored as null.
		/// </summary>
		public override Object WrappedObject
		{
			get { return wrappedObject; }
			set { wrappedObject = (global::Microsoft.Office.Interop.Excel.AutoCorrect)value; }
		}
		/// <summary>
		/// Equality is delegated to the wrapped object. The argument goes through Unwrap first, so
		/// the comparison is made against whatever Unwrap yields rather than against the wrapper
		/// instance itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			return ((global::Microsoft.Office.Interop.Excel.AutoCorrect)wrappedObject).Equals(Unwrap(obj));
		}
		/// <summary>
		/// Hashes the wrapped object, which keeps GetHashCode consistent with Equals so wrappers
		/// behave correctly as dictionary or set keys.
		/// </summary>
		public override int GetHashCode()
		{
			return ((global::Microsoft.Office.Interop.Excel.AutoCorrect)wrappedObject).GetHashCode();
		}
		/// <summary>
		/// The two strings go through Unwrap and are cast back to string. If Unwrap returned a
		/// non-string for a string input, the cast would throw before any COM call is made.
		/// </summary>
		public Object AddReplacement(string What, string Replacement)
		{
			What = (string)Unwrap(What);
			Replacement = (string)Unwrap(Replacement);
			// Sets the retry budget. Each failure with the checked code decrements t before
			// testing it, so starting at 10 the call is tried at most 10 times. That gives 9
			// sleeps of 50 ms between attempts, about 450 ms of waiting, before the tenth failure
			// is rethrown.
			uint t = 10;
	        // The loop is left only by return or throw, so every path out of it either yields a
	        // resolved result or raises an exception.
	        while (true)
	        {
	            try
	            {
	                // The raw COM result is handed to Resolve before being returned, so callers
	                // receive the base class's form of the value.
	                return Resolve(wrappedObject.AddReplacement(What, Replacement));
	            }
	            catch (System.Runtime.InteropServices.COMException exception)
	            {
	                // Only this one error code counts as retryable. The unchecked cast is needed
	                // because the literal's high bit puts it above int.MaxValue, while ErrorCode
	                // is a signed int.
	                if (exception.ErrorCode == unchecked((int)0x800AC472))
	                {
	                    // Decrementing before the zero test means the unsigned counter stops at 0
	                    // and never wraps. A bare throw rethrows the original COMException with
	                    // its stack trace intact.
	                    if (--t == 0) throw;
	                    // Blocks the calling thread for 50 ms. If this runs on a UI thread,
	                    // message processing stalls for the whole retry span.
	                    System.Threading.Thread.Sleep(50);
	                    continue;
	                }
	                // Any other COM error is rethrown on the first occurrence, without a sleep or
	                // a retry.
	                throw;
	            }
	        }
		}
		/// <summary>
		/// Removes the entry keyed by What, using the same Unwrap, retry and Resolve sequence as
		/// AddReplacement.
		/// </summary>
		public Object DeleteReplacement(string What)
		{
			What = (string)Unwrap(What);
			// This method keeps its own ten-attempt budget, independent of any other call.
			uint t = 10;
	        while (true)
	        {
	            try
	            {
	                return Resolve(wrappedObject.DeleteReplacement(What));
	            }
	            catch (System.Runtime.InteropServices.COMException exception)
	            {
	                if (exception.ErrorCode == unchecked((int)0x800AC472))
	                {
	                    if (--t == 0) throw;
	                    System.Threading.Thread.Sleep(50);
	                    continue;
	                }
	                throw;
	            }
	        }
		}
		/// <summary>
		/// Resolve's result is cast to the interop Application interface. If Resolve returned
		/// something else, the InvalidCastException would escape at once, because only COMException
		/// is caught.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Application Application
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (global::Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Creator is an enum. The object from Resolve is unboxed by the cast, so it must unbox to
		/// XlCreator; otherwise an InvalidCastException leaves the loop without a retry.
		/// </summary>
		public XlCreator Creator
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (global::Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Parent is returned untyped, exactly as Resolve produces it, with no cast that could
		/// fail.
		/// </summary>
		public object Parent
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.Parent);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// The getter and the setter each run a separate retry loop, so a read followed by a write
		/// is two independent COM calls with two separate ten-attempt budgets.
		/// </summary>
		public bool CapitalizeNamesOfDays
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                // The cast unboxes Resolve's result. A null result throws
		                // NullReferenceException and a non-bool result throws
		                // InvalidCastException, and neither is caught by the COMException handler.
		                return (bool)Resolve(wrappedObject.CapitalizeNamesOfDays);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			// value is forwarded without Unwrap because a bool has nothing to unwrap. Since the
			// setter returns nothing, the loop needs an explicit break on success.
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.CapitalizeNamesOfDays = value;
		                // Without this break, a successful assignment would loop and repeat the
		                // COM write forever.
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Follows the same getter and setter retry shape as CapitalizeNamesOfDays, with the same
		/// unboxing rule on reads.
		/// </summary>
		public bool ReplaceText
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.ReplaceText);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.ReplaceText = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Reads and writes are forwarded directly to the interop property of the same name;
		/// nothing is cached locally, so every access is a fresh COM round trip.
		/// </summary>
		public bool TwoInitialCapitals
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.TwoInitialCapitals);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.TwoInitialCapitals = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Like the other boolean options, a setter that exhausts its ten attempts leaves the Excel
		/// setting unchanged and throws the last COMException.
		/// </summary>
		public bool CorrectSentenceCap
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.CorrectSentenceCap);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.CorrectSentenceCap = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Same retry-wrapped get and set as the other boolean options.
		/// </summary>
		public bool CorrectCapsLock
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.CorrectCapsLock);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.CorrectCapsLock = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// The getter unboxes to bool and the setter passes the bool straight through, with the
		/// same failure behavior as CapitalizeNamesOfDays.
		/// </summary>
		public bool DisplayAutoCorrectOptions
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.DisplayAutoCorrectOptions);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.DisplayAutoCorrectOptions = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// A failed write here cannot be partly applied on this side, because the wrapper holds no
		/// copy of the flag.
		/// </summary>
		public bool AutoExpandListRange
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.AutoExpandListRange);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.AutoExpandListRange = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// This is the last of the boolean options, and it repeats the same pattern.
		/// </summary>
		public bool AutoFillFormulasInLists
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (bool)Resolve(wrappedObject.AutoFillFormulasInLists);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.AutoFillFormulasInLists = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// C# cannot declare a named indexed property, so the interop ReplacementList is exposed as
		/// get_ and set_ methods. Index is unwrapped first, and the returned list goes through
		/// Resolve.
		/// </summary>
		public Object get_ReplacementList(Object Index)
		{
			Index = Unwrap(Index);
			uint t = 10;
	        while (true)
	        {
	            try
	            {
	                return Resolve(wrappedObject.get_ReplacementList(Index));
	            }
	            catch (System.Runtime.InteropServices.COMException exception)
	            {
	                if (exception.ErrorCode == unchecked((int)0x800AC472))
	                {
	                    if (--t == 0) throw;
	                    System.Threading.Thread.Sleep(50);
	                    continue;
	                }
	                throw;
	            }
	        }
		}
		/// <summary>
		/// Only Index is unwrapped; value is passed to the interop setter exactly as the caller
		/// supplied it.
		/// </summary>
		public void set_ReplacementList(Object Index, Object value)
		{
			Index = Unwrap(Index);
			uint t = 10;
	        while (true)
	        {
	            try
	            {
	                wrappedObject.set_ReplacementList(Index, value);
	                // Leaves the retry loop after a successful write, as in the property setters.
	                break;
	            }
	            catch (System.Runtime.InteropServices.COMException exception)
	            {
	                if (exception.ErrorCode == unchecked((int)0x800AC472))
	                {
	                    if (--t == 0) throw;
	                    System.Threading.Thread.Sleep(50);
	                    continue;
	                }
	                throw;
	            }
	        }
		}
	}

	/// <summary>
	/// Applies the same delegation and retry scheme to one Excel border. Its formatting properties
	/// are typed Object, so getters return Resolve's result without a cast, and setters forward
	/// value unchanged.
	/// </summary>
	public class BandagedBorder : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.Border
	{
		/// <summary>
		/// Holds the real interop Border. It is read by every member and assigned only through
		/// WrappedObject.
		/// </summary>
		private global::Microsoft.Office.Interop.Excel.Border wrappedObject;
		/// <summary>
		/// The setter casts to Border, so a wrong type fails here with InvalidCastException rather
		/// than later inside a forwarded call.
		/// </summary>
		public override Object WrappedObject
		{
			get { return wrappedObject; }
			set { wrappedObject = (global::Microsoft.Office.Interop.Excel.Border)value; }
		}
		/// <summary>
		/// As in BandagedAutoCorrect, the argument is unwrapped before being compared with the
		/// wrapped Border.
		/// </summary>
		public override bool Equals(object obj)
		{
			return ((global::Microsoft.Office.Interop.Excel.Border)wrappedObject).Equals(Unwrap(obj));
		}
		/// <summary>
		/// Hashes the wrapped Border so that hashing agrees with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return ((global::Microsoft.Office.Interop.Excel.Border)wrappedObject).GetHashCode();
		}
		/// <summary>
		/// The cast after Resolve must succeed for the getter to return. A cast failure is not a
		/// COMException, so it is never retried.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Application Application
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (global::Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// The unboxing requirement is the same as for AutoCorrect.Creator.
		/// </summary>
		public XlCreator Creator
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return (global::Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Parent is returned untyped, exactly as Resolve produces it.
		/// </summary>
		public object Parent
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.Parent);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Color is an Object on both sides, so the getter can hand back whatever Resolve yields
		/// without an unboxing cast that might fail.
		/// </summary>
		public Object Color
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.Color);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                // The assignment may be retried up to ten times; each attempt sends the
		                // same value.
		                wrappedObject.Color = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// ColorIndex follows the Color pattern: an untyped get through Resolve and a pass-through
		/// set.
		/// </summary>
		public Object ColorIndex
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.ColorIndex);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.ColorIndex = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Callers should inspect LineStyle's type at run time, because the wrapper neither
		/// converts nor validates it.
		/// </summary>
		public Object LineStyle
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.LineStyle);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                // No Unwrap is applied to value before the write, so value must already be
		                // in a form the interop property accepts.
		                wrappedObject.LineStyle = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// Weight uses the same untyped get and pass-through set, with separate retry budgets for
		/// reading and writing.
		/// </summary>
		public Object Weight
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.Weight);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.Weight = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// ThemeColor's getter and setter each retry only on the checked COM code; anything else
		/// surfaces immediately.
		/// </summary>
		public Object ThemeColor
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.ThemeColor);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                wrappedObject.ThemeColor = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
		/// <summary>
		/// TintAndShade is untyped and retry-wrapped like the other border formatting properties.
		/// </summary>
		public Object TintAndShade
		{
			get { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                return Resolve(wrappedObject.TintAndShade);
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
			set { 
				uint t = 10;
		        while (true)
		        {
		            try
		            {
		                // The break after the write is what ends the final setter's loop on
		                // success.
		                wrappedObject.TintAndShade = value;
		                break;
		            }
		            catch (System.Runtime.InteropServices.COMException exception)
		            {
		                if (exception.ErrorCode == unchecked((int)0x800AC472))
		                {
		                    if (--t == 0) throw;
		                    System.Threading.Thread.Sleep(50);
		                    continue;
		                }
		                throw;
		            }
		        }
			}
		}
	}
}
