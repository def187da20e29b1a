/*
 * Wraps an Excel IStyle COM object and forwards each member it exposes to that object, retrying a
 * call when the COM layer reports one particular error code. Each getter, each setter and Delete
 * run the same loop: call the wrapped object, pass any returned value through the inherited
 * Resolve helper, cast it to the member's declared type, and on a COMException carrying that code
 * sleep 50 ms and try again, for at most ten attempts. Any other exception leaves at once,
 * including an InvalidCastException from a failed cast. WrappedObject must be set before any other
 * member is used, because every member reads the field it fills.
 */
using System;
using System.Dynamic;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop IStyle interface by delegation, so callers can hand this wrapper to
    /// code that expects an IStyle; the base class supplies Resolve and Unwrap.
    /// </summary>
    public class BandagedIStyle : ExcelBandageBase, Microsoft.Office.Interop.Excel.IStyle
    {
        /// <summary>
        /// The one piece of state every member reads; it stays null until the WrappedObject setter
        /// runs, and until then any member call fails with a NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IStyle wrappedObject;
        /// <summary>
        /// Typed as object so the base class can get and set the wrapped instance without knowing
        /// the interface; the field behind it keeps the strongly typed view used by the members.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast rejects any object that does not implement IStyle with an
                // InvalidCastException, while null passes the cast and is stored as is.
                wrappedObject = (Microsoft.Office.Interop.Excel.IStyle)value;
            }
        }
        /// <summary>
        /// Equality is decided by the wrapped COM object, compared against whatever Unwrap returns
        /// for obj, so two wrappers around the same object can compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Delegates to the wrapped object so that the hash stays consistent with Equals, which
        /// also compares by the wrapped object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }        
        /// <summary>
        /// Forwards Delete inside the retry loop and returns its result after passing it through
        /// Resolve.
        /// </summary>
        public Object Delete()
        {
			// A local constant, repeated in each member, so each call gets its own budget of ten
			// attempts: nine failures decrement the counter from 10 down to 1 and sleep, and the
			// tenth failure brings it to 0 and rethrows, giving at most 9 × 50 = 450 ms of
			// waiting.
			const uint RepeatCount = 10;
			uint counter = RepeatCount;
			while (true)
			{
				try
				{
					// Resolve runs inside the try, so a matching COMException raised by Resolve is
					// retried just like one raised by the COM call itself.
					return Resolve(wrappedObject.Delete());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this one HRESULT counts as retryable; every other COM error is rethrown
					// on its first occurrence.
					if (ex.ErrorCode == -2146777998)
					{
						// Pre-decrement happens before the test, so the count reaches zero on the
						// tenth consecutive failure rather than the eleventh.
						if (--counter == 0)
						{
							// A bare throw rethrows the last caught exception with its original
							// stack trace, so the caller sees the COM failure from the final
							// attempt.
							throw;
						}

						// Blocks the calling thread for the pause; on a UI thread the whole
						// interface stalls for up to the 450 ms worked out above.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						// Non-matching error codes propagate without any delay or retry.
						throw;
					}
				}
			}
		}
        /// <summary>
        /// Returns the owning Application through Resolve; the explicit cast throws
        /// InvalidCastException, outside the retry, if Resolve yields anything else.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The enum cast unboxes Resolve's result, which succeeds for a boxed XlCreator or a boxed
        /// value of its underlying integer type and throws InvalidCastException otherwise.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Returned as object with no cast, so whatever Resolve produces reaches the caller
        /// unchanged.
        /// </summary>
        public Object Parent
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The getter unboxes Resolve's result to Boolean, so a non-Boolean value ends the call
        /// with InvalidCastException instead of entering the retry.
        /// </summary>
        public Boolean AddIndent
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.AddIndent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            // Setters use the same ten-attempt loop but have no value to return, so success leaves
            // the loop through break.
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						// The incoming value is written straight to the COM object; setters do not
						// pass it through Unwrap or Resolve.
						wrappedObject.AddIndent = (Boolean)value;
						// Without this break the while(true) loop would write the property again
						// forever after a successful assignment.
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Read-only here: only a getter is defined, so the flag can be read through the wrapper
        /// but not changed.
        /// </summary>
        public Boolean BuiltIn
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.BuiltIn);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Returns the style's Borders collection after Resolve, cast back to the interop Borders
        /// type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Borders Borders
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Borders)Resolve(wrappedObject.Borders);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Returns the style's Font after Resolve; the property has no setter here, so changes go
        /// through the returned object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Read and written with the same retry loop as the other Boolean properties; the getter
        /// unboxes and the setter assigns directly.
        /// </summary>
        public Boolean FormulaHidden
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.FormulaHidden);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.FormulaHidden = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The getter casts Resolve's result to XlHAlign; the setter at the assignment below passes
        /// value without any cast because it already has the enum type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlHAlign HorizontalAlignment
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlHAlign)Resolve(wrappedObject.HorizontalAlignment);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.HorizontalAlignment = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The Include flags that follow share one pattern: Boolean get and set, each side retried
        /// on the matching COM error.
        /// </summary>
        public Boolean IncludeAlignment
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.IncludeAlignment);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IncludeAlignment = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Same get and set pattern as IncludeAlignment, applied to the border flag.
        /// </summary>
        public Boolean IncludeBorder
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.IncludeBorder);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IncludeBorder = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Same get and set pattern, applied to the font flag.
        /// </summary>
        public Boolean IncludeFont
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.IncludeFont);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IncludeFont = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Same get and set pattern, applied to the number flag.
        /// </summary>
        public Boolean IncludeNumber
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.IncludeNumber);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IncludeNumber = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Same get and set pattern, applied to the patterns flag.
        /// </summary>
        public Boolean IncludePatterns
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.IncludePatterns);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IncludePatterns = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Same get and set pattern, applied to the protection flag.
        /// </summary>
        public Boolean IncludeProtection
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.IncludeProtection);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IncludeProtection = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The getter unboxes to Int32, which requires Resolve to return a boxed Int32 exactly; a
        /// boxed Int16 or Double, for example, throws InvalidCastException instead of converting.
        /// </summary>
        public Int32 IndentLevel
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Int32)Resolve(wrappedObject.IndentLevel);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.IndentLevel = (Int32)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Returns the Interior object through Resolve; like Borders and Font it has only a getter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Boolean get and set, each side retried on the matching COM error.
        /// </summary>
        public Boolean Locked
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.Locked);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.Locked = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Typed as object in both directions, so neither side casts: the getter returns Resolve's
        /// result as is and the setter forwards value untouched.
        /// </summary>
        public Object MergeCells
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.MergeCells);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.MergeCells = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Read-only; the string cast lets a null from Resolve through as null and throws
        /// InvalidCastException only for a non-string value.
        /// </summary>
        public String Name
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.Name);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Read-only string, cast the same way as Name.
        /// </summary>
        public String NameLocal
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.NameLocal);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// String get and set; the getter's cast passes null through, and the setter's cast on a
        /// string value changes nothing.
        /// </summary>
        public String NumberFormat
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.NumberFormat);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.NumberFormat = (String)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// String get and set with the same casts as NumberFormat.
        /// </summary>
        public String NumberFormatLocal
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.NumberFormatLocal);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.NumberFormatLocal = (String)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The getter unboxes to XlOrientation; the setter assigns the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlOrientation Orientation
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlOrientation)Resolve(wrappedObject.Orientation);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.Orientation = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Boolean get and set, each side retried on the matching COM error.
        /// </summary>
        public Boolean ShrinkToFit
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.ShrinkToFit);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.ShrinkToFit = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Read-only string; there is no setter, so the value can only be read through this
        /// wrapper.
        /// </summary>
        public String Value
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject.Value);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The getter unboxes to XlVAlign; the setter assigns the enum value directly, as
        /// HorizontalAlignment does.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlVAlign VerticalAlignment
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlVAlign)Resolve(wrappedObject.VerticalAlignment);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.VerticalAlignment = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Boolean get and set, each side retried on the matching COM error.
        /// </summary>
        public Boolean WrapText
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Boolean)Resolve(wrappedObject.WrapText);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.WrapText = (Boolean)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Read-only string returned through Resolve, cast like Name.
        /// </summary>
        public String _Default
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (String)Resolve(wrappedObject._Default);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Exposed as Int32 in both directions; the getter needs a boxed Int32 from Resolve, and
        /// the setter forwards the value without conversion.
        /// </summary>
        public Int32 ReadingOrder
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Int32)Resolve(wrappedObject.ReadingOrder);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
            set
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						wrappedObject.ReadingOrder = (Int32)value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
    }
}
