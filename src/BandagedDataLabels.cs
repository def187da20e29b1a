/*
 * Wraps an Excel interop DataLabels COM object and implements the same interface by forwarding
 * each member to that one wrapped instance. Most forwarded calls run inside a retry loop. When the
 * call throws a COMException whose ErrorCode equals one fixed HRESULT, the loop sleeps 50 ms and
 * calls again, up to ten calls in all, then rethrows; any other exception passes straight through.
 * Results go through ExcelBandageBase.Resolve and index arguments through ExcelBandageBase.Unwrap,
 * while property setters hand their value over as given. WrappedObject must be set before anything
 * else is used, because every member dereferences the field behind it.
 */
#pragma warning disable 1591

namespace ExcelBandage
{
	using Excel = Microsoft.Office.Interop.Excel;
	using Microsoft.VisualBasic;
	using System;

	/// <summary>
	/// Implementing Excel.DataLabels lets this wrapper be passed wherever the interop interface is
	/// expected. Implementing IEnumerable lets foreach run over it and get Resolve-processed items.
	/// The base class supplies Resolve, Unwrap and the overridden WrappedObject property.
	/// </summary>
	public class BandagedDataLabels : ExcelBandageBase, Excel.DataLabels, System.Collections.IEnumerable
	{
		/// <summary>
		/// Holds the single COM instance that all members forward to. It stays null until
		/// WrappedObject is assigned, and any member used before then throws NullReferenceException
		/// on its first dereference.
		/// </summary>
		private Excel.DataLabels wrappedObject;
		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			// The cast makes a value of the wrong type fail here with InvalidCastException rather
			// than at first use. A null value passes the cast and leaves the wrapper empty.
			set { this.wrappedObject = (Excel.DataLabels)value; }
		}
		public override bool Equals(object obj)
		{
			// The argument is passed through Unwrap before comparing, so equality is decided by
			// the wrapped object's own Equals against whatever Unwrap returns for obj.
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode()
		{
			// Taking the hash from the same wrapped object that Equals compares keeps the two
			// methods based on one object, which hashed collections rely on.
			return wrappedObject.GetHashCode();
		}

	public object Select()
	{
		// The counter counts calls, not extra tries. The first failure takes it from 10 to 9 and
		// loops again, and the tenth failed call takes it to 0 and rethrows. That gives at most
		// ten calls and nine 50 ms sleeps, about 450 ms of waiting. Because the check runs right
		// after the decrement and stops at 0, the unsigned counter never wraps.
		uint numRetries = 10;
		while (true) {
			try {
				// The value returned by the wrapped Select goes through Resolve before it reaches
				// the caller. Resolve is called inside the try, so a COMException it raises is
				// handled by the same retry check.
				return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Select());
			} catch (System.Runtime.InteropServices.COMException excep) {
				// ErrorCode is an int, but the literal is above int.MaxValue. The unchecked cast
				// reinterprets its bits as the matching negative int, and without unchecked this
				// constant conversion would not compile. Only this one code leads to a retry.
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						// A bare throw rethrows the caught exception with its original stack
						// trace, so the caller sees the last COM failure itself.
						throw;
					}
					// This blocks the calling thread for 50 ms before the next attempt. Nothing
					// else runs on that thread during the wait.
					System.Threading.Thread.Sleep(50);
					continue;
				}
				// A COMException with any other code goes to the caller at once, with no sleep and
				// no retry. Exceptions of other types, such as a failed cast, are not caught here
				// at all.
				throw;
			}
		}
	}
	public object Delete()
	{
		// Each retry calls the wrapped Delete again from the start, so the whole call is repeated
		// rather than resumed.
		uint numRetries = 10;
		while (true) {
			try {
				// As with Select, the result of the wrapped Delete is passed through Resolve and
				// returned as a plain object, with no cast.
				return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Delete());
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public void _Dummy9()
	{
		// A void forward has no result to resolve. Only the retry loop and the rethrow rules
		// apply.
		uint numRetries = 10;
		while (true) {
			try {
				this.wrappedObject._Dummy9();
				// The explicit return is the only way out of while(true) on success. Without it,
				// the loop would call the wrapped member again and again.
				return;
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public void _Dummy10()
	{
		// Same loop as _Dummy9; only the forwarded member differs, and success leaves through the
		// return after the call.
		uint numRetries = 10;
		while (true) {
			try {
				this.wrappedObject._Dummy10();
				return;
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public void _Dummy13()
	{
		// Same retry shape as _Dummy9: ten calls at most, a 50 ms sleep between failed attempts,
		// and any other error rethrown at once.
		uint numRetries = 10;
		while (true) {
			try {
				this.wrappedObject._Dummy13();
				return;
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public void _Dummy16()
	{
		// Same forwarding loop again. Nothing is passed in and nothing comes back, so only the
		// retry rules apply.
		uint numRetries = 10;
		while (true) {
			try {
				this.wrappedObject._Dummy16();
				return;
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public void _Dummy17()
	{
		// Identical pattern to the other void forwards, aimed at _Dummy17 of the wrapped object.
		uint numRetries = 10;
		while (true) {
			try {
				this.wrappedObject._Dummy17();
				return;
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public Excel.DataLabel Item(object Index)
	{
		// The index is unwrapped once, before the loop, so every retry sends the same
		// already-unwrapped value.
		Index = ExcelBandage.ExcelBandageBase.Unwrap(Index);
		uint numRetries = 10;
		while (true) {
			try {
				// The cast to Excel.DataLabel sits inside the try. An InvalidCastException is not
				// a COMException, though, so a Resolve result of another type fails on the first
				// attempt without retrying.
				return (Excel.DataLabel)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Item(Index)));
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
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
	/// This iterator runs nothing until the caller's first MoveNext. Enumerating the wrapped object
	/// has no retry loop, so the retry code thrown during enumeration reaches the caller directly.
	/// Each item is resolved as it is produced, one at a time.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		foreach (object item in this.wrappedObject) {
			yield return ExcelBandage.ExcelBandageBase.Resolve(item);
		}
	}
	public Excel.DataLabel _Default(object Index)
	{
		// This follows the same path as Item: the index is unwrapped once before the loop, and the
		// result is resolved and cast to Excel.DataLabel.
		Index = ExcelBandage.ExcelBandageBase.Unwrap(Index);
		uint numRetries = 10;
		while (true) {
			try {
				return (Excel.DataLabel)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject._Default(Index)));
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public void Propagate(object Index)
	{
		// The index is unwrapped the same way as in Item. The call returns nothing, so success
		// leaves through the return that follows it.
		Index = ExcelBandage.ExcelBandageBase.Unwrap(Index);
		uint numRetries = 10;
		while (true) {
			try {
				this.wrappedObject.Propagate(Index);
				return;
			} catch (System.Runtime.InteropServices.COMException excep) {
				if (excep.ErrorCode == unchecked((int)0x800AC472)) {
					if (--numRetries == 0) {
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				throw;
			}
		}
	}
	public Excel.Application Application
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The resolved value must be castable to Excel.Application. A failed cast
					// throws immediately and is never retried.
					return (Excel.Application)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Application));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.XlCreator Creator
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The unboxing cast to XlCreator needs Resolve to return a boxed value the
					// runtime accepts for that enum. Otherwise InvalidCastException escapes
					// without a retry.
					return (Excel.XlCreator)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Creator));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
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
			uint numRetries = 10;
			while (true) {
				try {
					// Parent is returned as a plain object with no cast, so the caller gets
					// whatever type Resolve yields.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Parent);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public string Name
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Name is read-only in this wrapper. A null result from Resolve passes the
					// string cast and is returned as null.
					return (string)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Name));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.Border Border
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// This is get-only like the other sub-object getters. Each read makes a fresh
					// COM call and may go through the retry loop again.
					return (Excel.Border)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Border));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.Interior Interior
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The cast to Excel.Interior happens inside the try. Only the COM call and
					// Resolve can set off a retry, never the cast.
					return (Excel.Interior)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Interior));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.ChartFillFormat Fill
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// This returns the fill sub-object cast to ChartFillFormat. Callers that read
					// it more than once pay a separate COM call, and possible retries, each time.
					return (Excel.ChartFillFormat)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Fill));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.Font Font
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The Font getter follows the same rules: up to ten calls, then the last
					// matching COMException is rethrown.
					return (Excel.Font)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Font));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object HorizontalAlignment
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Typed as object on both sides, so the getter returns Resolve's result with
					// no cast and no cast failure is possible.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.HorizontalAlignment);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		// The setter forwards value exactly as given, without Unwrap, unlike the index arguments
		// of Item, _Default and Propagate.
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.HorizontalAlignment = value;
					// Leaving with return right after the assignment means a successful set is
					// applied once. Only a failing assignment with the retry code is attempted
					// again.
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object Orientation
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The getter is untyped like HorizontalAlignment, so the caller must interpret
					// the returned object itself.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Orientation);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					// A setter retry assigns the same value again, up to ten times, sleeping 50 ms
					// after each matching failure.
					this.wrappedObject.Orientation = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool Shadow
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Unboxing to bool requires Resolve to hand back a boxed bool. Any other type
					// throws InvalidCastException, which is outside the retry.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Shadow));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The bool is boxed into no object here: it is passed straight to the typed
					// interop property.
					this.wrappedObject.Shadow = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object VerticalAlignment
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Same untyped get as the other alignment property; the value is returned as
					// Resolve gives it.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.VerticalAlignment);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.VerticalAlignment = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public int ReadingOrder
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The int cast is an unboxing cast, so the resolved value must be a boxed int,
					// not some other numeric type.
					return (int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ReadingOrder));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The int value is forwarded unchanged, with the same retry rules as every
					// other setter here.
					this.wrappedObject.ReadingOrder = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object AutoScaleFont
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The object-typed getter returns without a cast. The setter below passes
					// value through untouched.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.AutoScaleFont);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.AutoScaleFont = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool AutoText
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The bool getter needs a boxed bool from Resolve, as Shadow does.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.AutoText));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.AutoText = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public string NumberFormat
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// A null result passes the string cast, so callers of NumberFormat should
					// handle null.
					return (string)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.NumberFormat));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The string is forwarded as given, null included. Whatever the wrapped
					// property does with it decides the outcome.
					this.wrappedObject.NumberFormat = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool NumberFormatLinked
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Same bool unboxing rule as the other flag getters in this wrapper.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.NumberFormatLinked));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.NumberFormatLinked = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object NumberFormatLocal
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Unlike NumberFormat, this is exposed as object, so no cast is applied to the
					// result.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.NumberFormatLocal);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.NumberFormatLocal = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowLegendKey
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Reads go through Resolve and an unboxing cast to bool, and both steps sit
					// inside the retry try block.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowLegendKey));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowLegendKey = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object Type
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Type is object-typed, so any value Resolve returns reaches the caller
					// without a cast.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Type);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.Type = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.XlDataLabelPosition Position
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The resolved value is unboxed to XlDataLabelPosition. A value of another
					// boxed type fails with InvalidCastException and no retry.
					return (Excel.XlDataLabelPosition)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Position));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The enum value is passed straight to the wrapped property. If that property
					// throws the retry code, the same value is assigned again.
					this.wrappedObject.Position = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowSeriesName
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// This flag getter repeats the bool unboxing and retry path used by Shadow and
					// AutoText.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowSeriesName));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowSeriesName = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowCategoryName
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// This is the same bool getter pattern, reading the wrapped ShowCategoryName.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowCategoryName));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowCategoryName = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowValue
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Each read is a separate COM call. Checking the flag twice can therefore hit
					// the retry loop twice.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowValue));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowValue = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowPercentage
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Same bool path: Resolve, then unbox, with only the COM call and Resolve able
					// to set off a retry.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowPercentage));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowPercentage = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowBubbleSize
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// This bool getter follows the same rules as the other Show flags.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowBubbleSize));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowBubbleSize = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public object Separator
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Separator is object-typed for both get and set, so neither direction applies
					// a cast.
					return ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Separator);
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.Separator = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public int Count
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Count is read-only, and every read is a fresh COM call. A loop that tests i
					// < Count re-queries, and may retry, on each pass.
					return (int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Count));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public Excel.ChartFormat Format
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// Format is get-only. The cast to Excel.ChartFormat follows Resolve inside the
					// try block.
					return (Excel.ChartFormat)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Format));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
	public bool ShowRange
	{
		get
		{
			uint numRetries = 10;
			while (true) {
				try {
					// The last flag getter uses the same bool unboxing path. Its setter below
					// forwards the bool unchanged under the same ten-call retry limit.
					return (bool)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.ShowRange));
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
		set
		{
			uint numRetries = 10;
			while (true) {
				try {
					this.wrappedObject.ShowRange = value;
					return;
				} catch (System.Runtime.InteropServices.COMException excep) {
					if (excep.ErrorCode == unchecked((int)0x800AC472)) {
						if (--numRetries == 0) {
							throw;
						}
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
