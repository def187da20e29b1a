/*
 * Wraps an Excel interop IDatabar so that each call to it is retried when Excel throws a
 * COMException carrying one particular error code. Every method and property accessor forwards to
 * the wrappedObject field inside the same loop. The loop makes up to ten attempts, sleeping 50 ms
 * between them, and rethrows once the budget runs out, or at once for any other error. Values read
 * from the wrapped object pass through the base class's Resolve and are then cast to the member's
 * declared type, while the Range argument of ModifyAppliesToRange passes through Unwrap before it
 * is forwarded. WrappedObject must be set before any other member is used, since every member
 * dereferences the field.
 */
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	/// <summary>
	/// Implements IDatabar itself, so an instance can stand wherever the interop interface is
	/// expected while adding the retry loop to every call.
	/// </summary>
	public class BandagedIDatabar : ExcelBandageBase, IDatabar
	{
		/// <summary>
		/// The only state the class holds: it is written through WrappedObject and read by every
		/// other member. Nothing checks it for null, so using any member before it is set ends in a
		/// NullReferenceException.
		/// </summary>
		private IDatabar wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast makes the setter throw InvalidCastException for any value that does not
				// implement IDatabar; a null value passes the cast and is stored.
				wrappedObject = (IDatabar)value;
			}
		}
		/// <summary>
		/// Equality is delegated to the wrapped object, with the argument passed through Unwrap
		/// first, so the result depends on the wrapped object rather than on this wrapper's own
		/// reference.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		/// <summary>
		/// Defers to the wrapped object, the same object Equals defers to, so the hash and equality
		/// stay consistent.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		public void SetFirstPriority()
		{
			// num counts the attempts left. Trace: attempts 1 to 9 fail with the matching code,
			// num falls from 10 to 1 and each failure is followed by a 50 ms sleep. Attempt 10
			// fails, num reaches 0 and the exception is rethrown, so the caller sleeps through at
			// most 9 × 50 = 450 ms before seeing the error.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.SetFirstPriority();
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					// Only this one error code is retried; any other COMException skips the retry
					// and reaches the caller immediately through the throw below.
					if (x.ErrorCode == -2146777998)
					{
						// Decrements first and then tests. The unsigned counter cannot wrap below
						// zero, because the loop rethrows the moment it reaches 0.
						if ((num -= 1u) == 0)
						{
							// The bare throw rethrows the same exception object with its stack
							// trace intact, so the caller sees the error from the last failed
							// attempt.
							throw;
						}
						// Blocks the calling thread for 50 ms; continue then starts the next
						// attempt with the decremented counter.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// Reached only when the forwarded call returned without throwing, which ends the
				// loop.
				break;
			}
		}
		/// <summary>
		/// Same loop as SetFirstPriority. Exceptions other than COMException are not caught by any
		/// of these loops and pass straight to the caller on the first attempt.
		/// </summary>
		public void SetLastPriority()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.SetLastPriority();
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// After Delete succeeds, wrappedObject still holds the same reference; nothing here clears
		/// or replaces it.
		/// </summary>
		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Delete();
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		public void ModifyAppliesToRange(Microsoft.Office.Interop.Excel.Range Range)
		{
			// The argument is unwrapped once, before the loop, so every retry forwards the same
			// value. Reassigning the parameter does not change the caller's variable.
			Range = (Microsoft.Office.Interop.Excel.Range)Unwrap(Range);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.ModifyAppliesToRange(Range);
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint num = 10u;
				// result is definitely assigned at the return, because the loop is left normally
				// only through break after the try completes; every other exit throws.
				Microsoft.Office.Interop.Excel.Application result;
				while (true)
				{
					try
					{
						// The cast sits inside the try, but only COMException is caught. A Resolve
						// result of an unexpected type therefore throws InvalidCastException at
						// once, without a retry.
						result = (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public XlCreator Creator
		{
			get
			{
				uint num = 10u;
				XlCreator result;
				while (true)
				{
					try
					{
						// The enum cast follows the same rule: only a COMException with the
						// matching code leads to another attempt.
						result = (XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// Returned as object with no cast, so whatever Resolve yields reaches the
						// caller unchanged.
						result = Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public int Priority
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// Each read forwards a fresh call through the retry loop; no value is
						// cached between reads.
						result = (int)Resolve(wrappedObject.Priority);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Setters forward value directly without Unwrap, unlike
						// ModifyAppliesToRange, and each retry writes the same value again.
						wrappedObject.Priority = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public bool StopIfTrue
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						// Only a getter is offered for StopIfTrue here.
						result = (bool)Resolve(wrappedObject.StopIfTrue);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public Microsoft.Office.Interop.Excel.Range AppliesTo
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.Range result;
				while (true)
				{
					try
					{
						// The range comes back through Resolve rather than as the raw interop
						// object, just like the other object-typed results.
						result = (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.AppliesTo);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public ConditionValue MinPoint
		{
			get
			{
				uint num = 10u;
				ConditionValue result;
				while (true)
				{
					try
					{
						// MinPoint has no setter; callers receive the ConditionValue produced by
						// Resolve.
						result = (ConditionValue)Resolve(wrappedObject.MinPoint);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public ConditionValue MaxPoint
		{
			get
			{
				uint num = 10u;
				ConditionValue result;
				while (true)
				{
					try
					{
						// Read in the same way as MinPoint, with an independent retry budget of
						// ten attempts per read.
						result = (ConditionValue)Resolve(wrappedObject.MaxPoint);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public int PercentMin
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)Resolve(wrappedObject.PercentMin);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// No range check happens here; the integer is forwarded exactly as given,
						// and any rejection can surface only as an exception from the wrapped
						// object.
						wrappedObject.PercentMin = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public int PercentMax
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)Resolve(wrappedObject.PercentMax);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Each setter call starts its own counter at 10, so budgets are never
						// shared between calls or between properties.
						wrappedObject.PercentMax = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object BarColor
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// Left uncast as object, so the caller must know what Resolve returns for
						// a colour.
						result = Resolve(wrappedObject.BarColor);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public bool ShowValue
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)Resolve(wrappedObject.ShowValue);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Writes the bool straight through; only the matching COM error code
						// causes the write to be repeated.
						wrappedObject.ShowValue = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public string Formula
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						// A null from Resolve passes the string cast, so this getter can return
						// null.
						result = (string)Resolve(wrappedObject.Formula);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// The string is forwarded unchanged, including null or empty values; no
						// validation happens in the wrapper.
						wrappedObject.Formula = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public int Type
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// Getter only; Type cannot be written through this wrapper.
						result = (int)Resolve(wrappedObject.Type);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public bool PTCondition
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						// Read-only, with the same retry loop and cast as the other bool getters.
						result = (bool)Resolve(wrappedObject.PTCondition);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public XlPivotConditionScope ScopeType
		{
			get
			{
				uint num = 10u;
				XlPivotConditionScope result;
				while (true)
				{
					try
					{
						result = (XlPivotConditionScope)Resolve(wrappedObject.ScopeType);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// The enum value is forwarded as is; an out-of-range integer cast to
						// XlPivotConditionScope is not checked here.
						wrappedObject.ScopeType = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public int Direction
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)Resolve(wrappedObject.Direction);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Direction is exchanged as a plain int in both directions; no mapping to
						// an enum takes place in the wrapper.
						wrappedObject.Direction = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public XlDataBarFillType BarFillType
		{
			get
			{
				uint num = 10u;
				XlDataBarFillType result;
				while (true)
				{
					try
					{
						result = (XlDataBarFillType)Resolve(wrappedObject.BarFillType);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Same pattern as the other enum setters, forwarding XlDataBarFillType
						// unchanged under the retry loop.
						wrappedObject.BarFillType = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public XlDataBarAxisPosition AxisPosition
		{
			get
			{
				uint num = 10u;
				XlDataBarAxisPosition result;
				while (true)
				{
					try
					{
						result = (XlDataBarAxisPosition)Resolve(wrappedObject.AxisPosition);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Writes the axis position directly; a failure with any other code aborts
						// after the first attempt.
						wrappedObject.AxisPosition = value;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object AxisColor
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// Like BarColor, returned uncast as object with no setter.
						result = Resolve(wrappedObject.AxisColor);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public DataBarBorder BarBorder
		{
			get
			{
				uint num = 10u;
				DataBarBorder result;
				while (true)
				{
					try
					{
						// The border object is obtained through Resolve and cast to DataBarBorder;
						// an incompatible result fails with InvalidCastException without a retry.
						result = (DataBarBorder)Resolve(wrappedObject.BarBorder);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public NegativeBarFormat NegativeBarFormat
		{
			get
			{
				uint num = 10u;
				NegativeBarFormat result;
				while (true)
				{
					try
					{
						// The last member follows the same loop; the property shares its name with
						// its type, so NegativeBarFormat here resolves to the interop type in the
						// cast.
						result = (NegativeBarFormat)Resolve(wrappedObject.NegativeBarFormat);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
	}
}
