/*
 * Wraps an Excel interop ScrollBars object so that each member forwards its call to that object
 * and retries when the call fails with one particular COM error code. Every method and property
 * accessor follows the same path. Arguments, for the methods that take them, pass through
 * ExcelBandageBase.Unwrap. The call is then made on wrappedObject inside a for loop that has no
 * exit condition, and any returned value passes through ExcelBandageBase.Resolve and is cast to
 * the declared type. On that one error code the loop sleeps 50 ms and tries again, rethrowing
 * after the tenth failed attempt; every other exception leaves at once. The class's one field,
 * wrappedObject, must be assigned through WrappedObject before any other member is used.
 */
namespace ExcelBandage
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Collections;
	using Microsoft.VisualBasic;
	using System.Collections.Generic;
	using Microsoft.Office.Core;

	/// <summary>
	/// Implementing the interop ScrollBars interface lets an instance be passed wherever that
	/// interface is expected. Implementing IEnumerable lets foreach run over it through
	/// GetEnumerator. The base class supplies the static Unwrap and Resolve helpers and declares
	/// the WrappedObject property that is overridden here.
	/// </summary>
	public class BandagedScrollBars
		: ExcelBandageBase, Microsoft.Office.Interop.Excel.ScrollBars, System.Collections.IEnumerable
	{

		/// <summary>
		/// This is the single instance every member forwards to. It stays null until WrappedObject
		/// is assigned, and no member checks it first, so any call made before assignment throws
		/// NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ScrollBars wrappedObject;

		public override object WrappedObject
		{
			get
			{
				// Returns the field as it is, typed as object so the base class can reach it
				// without knowing the interop type.
				return this.wrappedObject;
			}
			
			set
			{
				// The cast makes assigning anything that does not implement ScrollBars throw
				// InvalidCastException. A null value passes the cast and leaves the wrapper unset.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ScrollBars)value;
			}
		}

		override public bool Equals(object obj)
		{
			// The other operand goes through Unwrap before the comparison, so the wrapped instance
			// is compared with whatever Unwrap yields for obj, not with obj itself. A null
			// wrappedObject makes this throw instead of returning false.
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		override public int GetHashCode()
		{
			// The hash is taken from the wrapped instance, the same object Equals defers to, so
			// two wrappers holding the same instance hash alike.
			return this.wrappedObject.GetHashCode();
		}

		#region . Methods .
		
		
		/// <summary>
		/// COM method wrapper for _Dummy3
		/// </summary>
		public void _Dummy3()
		{
			// This retry loop is repeated in every member. currentRetryCount starts at 0 and rises
			// by one after each retried failure. With the limit of 10, attempts run with counts 0
			// through 9; at count 9 the test 9 + 1 >= 10 holds and the error is rethrown. That
			// gives at most 10 calls and 9 sleeps of 50 ms, about 450 ms of waiting. The checked
			// increment cannot overflow because the count never passes 9.
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									this.wrappedObject._Dummy3();
				// The for has no condition, so this break is the only normal way out of a void
				// call. Without it, a successful call would be made again forever.
				break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this exact ErrorCode value, the HRESULT as a signed int, leads to a
					// retry. Any other COM error, and any exception that is not a COMException,
					// reaches the caller unchanged. The bare throw keeps the original stack trace.
					if (ex.ErrorCode == -2146777998)
					{
						// The count plus one equals the number of attempts already made, so the
						// tenth failure rethrows instead of sleeping again.
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						// This blocks the calling thread for the full 50 ms before the next
						// attempt, and the pause is the same before every retry.
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for BringToFront
		/// </summary>
		public object BringToFront()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Because the return sits inside the try, a successful call
									// leaves the loop directly and no break is needed. The raw
									// result goes through Resolve before it reaches the caller.
									return ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Copy
		/// </summary>
		public object Copy()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// The result is typed object, so it passes through Resolve
									// without a cast and cannot fail on type.
									return ExcelBandageBase.Resolve(this.wrappedObject.Copy());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for CopyPicture
		/// </summary>
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// Both enums are boxed for Unwrap and cast straight back. These casts run before the
			// loop, so they happen once and every retry reuses the same values. An
			// InvalidCastException thrown here is never retried.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
			
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Both prepared arguments go to the wrapped call unchanged on
									// each attempt.
									return ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Cut
		/// </summary>
		public object Cut()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Same forwarding as Copy. A failure after the tenth attempt
									// reaches the caller as the original COMException.
									return ExcelBandageBase.Resolve(this.wrappedObject.Cut());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Delete
		/// </summary>
		public object Delete()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Follows the same loop. A repeated attempt calls Delete again
									// on the same wrapped instance.
									return ExcelBandageBase.Resolve(this.wrappedObject.Delete());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Duplicate
		/// </summary>
		public object Duplicate()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// The duplicate comes back as object through Resolve. Its type
									// is left to the caller to test.
									return ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for _Dummy12
		/// </summary>
		public void _Dummy12()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// This void forwarder exits on the break after a successful
									// call, like the other void members.
									this.wrappedObject._Dummy12();
				break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for _Dummy15
		/// </summary>
		public void _Dummy15()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Same void pattern as the other _Dummy forwarders: no
									// arguments and no result, so only the retry loop matters.
									this.wrappedObject._Dummy15();
				break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Select
		/// </summary>
		public object Select(object Replace)
		{
			// No cast follows Unwrap here, so any value Unwrap returns, null included, is passed
			// on to Select as is.
			Replace = ExcelBandageBase.Unwrap(Replace);
			
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Each retry passes the same unwrapped Replace value.
									return ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for SendToBack
		/// </summary>
		public object SendToBack()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Mirrors BringToFront: the result is returned through Resolve
									// with no cast.
									return ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for _Dummy22
		/// </summary>
		public void _Dummy22()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// This is the last void forwarder; the break after the call is
									// what ends its loop on success.
									this.wrappedObject._Dummy22();
				break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Add
		/// </summary>
		public Microsoft.Office.Interop.Excel.ScrollBar Add(double Left, double Top, double Width, double Height)
		{
			// Each coordinate is boxed for Unwrap and unboxed back to double. The unboxing works
			// only if Unwrap hands back a boxed double; otherwise InvalidCastException is thrown
			// before any call is made.
			Left = (double)ExcelBandageBase.Unwrap(Left);
			Top = (double)ExcelBandageBase.Unwrap(Top);
			Width = (double)ExcelBandageBase.Unwrap(Width);
			Height = (double)ExcelBandageBase.Unwrap(Height);
			
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// The cast to ScrollBar sits inside the try, but
									// InvalidCastException is not a COMException. If Resolve
									// returns an object that does not implement ScrollBar, the
									// error therefore goes to the caller without a retry.
									return (Microsoft.Office.Interop.Excel.ScrollBar)ExcelBandageBase.Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Group
		/// </summary>
		public Microsoft.Office.Interop.Excel.GroupObject Group()
		{
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// Same shape as Add without arguments: the resolved result
									// must implement GroupObject or the cast throws and is not
									// retried.
									return (Microsoft.Office.Interop.Excel.GroupObject)ExcelBandageBase.Resolve(this.wrappedObject.Group());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for Item
		/// </summary>
		public object Item(object Index)
		{
			// Index may be any value the wrapped Item accepts. It is unwrapped once and reused on
			// every attempt.
			Index = ExcelBandageBase.Unwrap(Index);
			
			for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
			{
				try 
				{
									// The item comes back as object after Resolve, with no cast,
									// so its concrete type is the caller's concern.
									return ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (checked(currentRetryCount + 1u >= 10u))
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// COM method wrapper for _NewEnum
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// As an iterator this runs lazily: the wrapped collection is not enumerated until the
			// first MoveNext. No retry loop surrounds the enumeration, so a COM error raised while
			// enumerating, of any code, goes straight to the caller. Each item passes through
			// Resolve before it is yielded.
			foreach (object item in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(item);
			}
		}
		
		#endregion . Methods .
		
		#region . Properties .
		
		
		/// <summary>
		/// COM property wrapper for Application
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				
				// Property getters reuse the method loop, with the return inside the try, so a
				// successful read ends the loop immediately.
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The resolved value must implement Application for this cast to succeed.
						// A cast failure is not retried.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Creator
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to the enum type, so Resolve must return a value
						// the unboxing accepts; any other value throws InvalidCastException with
						// no retry.
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Parent
		/// </summary>
		public object Parent
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Parent is returned as object after Resolve, so no cast can fail here.
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Enabled
		/// </summary>
		public bool Enabled
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Boolean getters unbox the resolved value, which must therefore be a
						// boxed bool.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Setters pass value straight to the wrapped property. Unlike method
						// arguments, it does not go through Unwrap.
						this.wrappedObject.Enabled = value;
					// This break ends the setter loop once the assignment succeeds. Without it the
					// same value would be written repeatedly.
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Height
		/// </summary>
		public double Height
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The getter unboxes to double, so Resolve must return a boxed double.
						return (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// On a retry the same value is written again; between attempts the
						// caller's thread is paused 50 ms.
						this.wrappedObject.Height = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Left
		/// </summary>
		public double Left
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The read follows the same pattern as Height, with the same unboxing
						// requirement.
						return (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The assignment is forwarded unchanged, and only the one retried error
						// code repeats it.
						this.wrappedObject.Left = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Locked
		/// </summary>
		public bool Locked
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to bool after Resolve; a failed unboxing is not
						// retried.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Locked);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The bool is written directly, and success exits through the break below.
						this.wrappedObject.Locked = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for OnAction
		/// </summary>
		public string OnAction
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// This is a reference cast to string, so a null result from Resolve comes
						// back as null, while a non-string value throws InvalidCastException.
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.OnAction);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The string, null included, is passed to the wrapped property without
						// conversion.
						this.wrappedObject.OnAction = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Placement
		/// </summary>
		public object Placement
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Placement is typed object, so the result is returned after Resolve
						// without a cast.
						return ExcelBandageBase.Resolve(this.wrappedObject.Placement);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The object value goes to the wrapped property as given, with no Unwrap,
						// even though it is typed object.
						this.wrappedObject.Placement = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for PrintObject
		/// </summary>
		public bool PrintObject
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to bool after Resolve, as in the other boolean
						// getters.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.PrintObject);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Forwards the value and breaks on success.
						this.wrappedObject.PrintObject = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Top
		/// </summary>
		public double Top
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to double; the retry rules match the other
						// coordinate getters.
						return (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Forwards the double as given, with no range check in this wrapper.
						this.wrappedObject.Top = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Visible
		/// </summary>
		public bool Visible
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The resolved value must be a boxed bool.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The assignment runs inside the retry loop; after the tenth failed
						// attempt the error reaches the caller.
						this.wrappedObject.Visible = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Width
		/// </summary>
		public double Width
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to double after Resolve.
						return (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is written without a check and may be retried up to ten times
						// in all.
						this.wrappedObject.Width = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for ZOrder
		/// </summary>
		public int ZOrder
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// This property has only a getter, so this is the sole path; the value is
						// unboxed to int.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.ZOrder);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for ShapeRange
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The cast requires Resolve to return an object implementing ShapeRange;
						// the property is read-only here.
						return (Microsoft.Office.Interop.Excel.ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for _Default
		/// </summary>
		public int _Default
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to int, the declared type of this property.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject._Default);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The int is forwarded directly and the break ends the loop after a
						// successful write.
						this.wrappedObject._Default = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Display3DShading
		/// </summary>
		public bool Display3DShading
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to bool after Resolve.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Display3DShading);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The assignment is retried only for the one error code checked below.
						this.wrappedObject.Display3DShading = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for LinkedCell
		/// </summary>
		public string LinkedCell
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The string cast lets a null result through and rejects other types with
						// InvalidCastException.
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.LinkedCell);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The cell reference string is passed through unchanged; this wrapper
						// neither parses nor checks it.
						this.wrappedObject.LinkedCell = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Max
		/// </summary>
		public int Max
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to int after Resolve.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Max);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// No comparison with Min or Value is made here; whatever the caller gives
						// is sent on.
						this.wrappedObject.Max = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Min
		/// </summary>
		public int Min
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Same int unboxing as Max.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Min);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// As with Max, no ordering against the other numeric properties is
						// enforced in this wrapper.
						this.wrappedObject.Min = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for SmallChange
		/// </summary>
		public int SmallChange
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to int.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.SmallChange);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The int is forwarded directly and the write is retried on the one error
						// code.
						this.wrappedObject.SmallChange = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Value
		/// </summary>
		public int Value
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The resolved value must be a boxed int, or the unboxing throws and the
						// read is not retried.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Value);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is written without clamping to Min or Max in this code.
						this.wrappedObject.Value = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for LargeChange
		/// </summary>
		public int LargeChange
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The value is unboxed to int.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.LargeChange);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// The int is forwarded as given, and the break ends the loop on success.
						this.wrappedObject.LargeChange = value;
					break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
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
		/// COM property wrapper for Count
		/// </summary>
		public int Count
		{
			get
			{
				
				for (uint currentRetryCount = 0; ; currentRetryCount = checked(currentRetryCount + 1u))
				{
					try 
					{
						// Count is read-only; the resolved value is unboxed to int. This read is
						// retried the same way, but GetEnumerator's enumeration is not.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (checked(currentRetryCount + 1u >= 10u))
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
						}
						else
						{
							throw;
						}
					}
				}
			}
		}
		#endregion . Properties .
	}
}
