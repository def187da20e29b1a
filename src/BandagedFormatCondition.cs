/*
 * Wraps an Excel interop FormatCondition, forwarding its edit methods and its format, rule and
 * priority properties to the wrapped object. Each member runs the wrapped call in a loop of up to
 * ten attempts. It sleeps 50 ms after each failure that carries one specific COM error code and
 * rethrows any other exception at once. Method arguments pass through Unwrap before the loop, and
 * each value read back passes through Resolve inside it, so a COMException from Resolve is retried
 * too. Property setters hand their value on without Unwrap. The wrapped object, set through
 * WrappedObject, is the only state.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedFormatCondition : ExcelBandageBase, FormatCondition
	{
		/// <summary>
		/// The wrapped interop object. It must be set through WrappedObject before any other member
		/// is used, since they all dereference it.
		/// </summary>
		private FormatCondition wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// Casting a value that does not implement FormatCondition throws
				// InvalidCastException. A null value is stored and only fails at the next call.
				wrappedObject = (FormatCondition) value;
			}
		}

		public override bool Equals(object obj)
		{
			// The argument is passed through Unwrap, and the wrapped object's Equals gives the
			// answer.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Delegates to the wrapped object, in step with Equals.
			return wrappedObject.GetHashCode();
		}

		public void Modify(XlFormatConditionType Type, object Operator, object Formula1, object Formula2)
		{
			// The enum is boxed to pass through Unwrap and unboxed back. A failed cast here throws
			// before any attempt and is not retried.
			Type = (XlFormatConditionType) Unwrap(Type);
			Operator = Unwrap(Operator);
			Formula1 = Unwrap(Formula1);
			Formula2 = Unwrap(Formula2);
			// With the matching error every time, the counter runs from 10 down to 1 through nine
			// 50 ms sleeps. The tenth failure takes it to 0 and rethrows, so sleeping totals at
			// most 450 ms.
			uint num = 10u;
			while (true)
			{
				try
				{
					// A retry repeats the whole call with the same four arguments. Nothing is
					// rolled back between attempts.
					wrappedObject.Modify(Type, Operator, Formula1, Formula2);
				}
				catch (COMException ex)
				{
					// Only this code leads to another attempt. Every other COMException is
					// rethrown on the spot.
					if (ex.ErrorCode == -2146777998)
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

		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// A matching error followed by a successful retry still returns normally, so
					// the caller cannot tell how many attempts Delete needed.
					wrappedObject.Delete();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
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

		public void ModifyEx(XlFormatConditionType Type, object Operator, object Formula1, object Formula2, object String, object Operator2)
		{
			// All six arguments are unwrapped once, before the loop. The enum is boxed and cast
			// back in the same way as in Modify.
			Type = (XlFormatConditionType) Unwrap(Type);
			Operator = Unwrap(Operator);
			Formula1 = Unwrap(Formula1);
			Formula2 = Unwrap(Formula2);
			String = Unwrap(String);
			Operator2 = Unwrap(Operator2);
			uint num = 10u;
			while (true)
			{
				try
				{
					// Each attempt sends the already-unwrapped values, so Unwrap is not called
					// again on a retry.
					wrappedObject.ModifyEx(Type, Operator, Formula1, Formula2, String, Operator2);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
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

		public void ModifyAppliesToRange(Range Range)
		{
			// The argument is unwrapped and cast back to Range before the loop. A failed cast
			// throws InvalidCastException and no attempt is made.
			Range = (Range) Unwrap(Range);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.ModifyAppliesToRange(Range);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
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

		public void SetFirstPriority()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// There are no arguments to unwrap, so the retry loop is all this method adds
					// to the wrapped call.
					wrappedObject.SetFirstPriority();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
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

		public void SetLastPriority()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// As with SetFirstPriority, a retried call is simply issued again after the 50
					// ms sleep.
					wrappedObject.SetLastPriority();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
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

		public Application Application
		{
			get
			{
				uint num = 10u;
				Application result;
				while (true)
				{
					try
					{
						// The cast follows Resolve inside the try, so it runs on every successful
						// attempt, not only the last.
						result = (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						result = (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Returned as object without a cast, so the caller gets whatever Resolve
						// yields.
						result = Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// The getter reads the type back as int, not as the XlFormatConditionType
						// enum that Modify takes. The boxed result is unboxed to int.
						result = (int) Resolve(wrappedObject.Type);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public int Operator
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// Like Type, the operator is exposed as a plain int unboxed from Resolve's
						// result.
						result = (int) Resolve(wrappedObject.Operator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public string Formula1
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						// A reference cast to string: a null from Resolve comes back as null,
						// while any non-string throws InvalidCastException, which the loop does
						// not retry.
						result = (string) Resolve(wrappedObject.Formula1);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public string Formula2
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						// Read with the same rules as Formula1. This property has no setter, so
						// Formula2 can only be changed through Modify or ModifyEx.
						result = (string) Resolve(wrappedObject.Formula2);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public Interior Interior
		{
			get
			{
				uint num = 10u;
				Interior result;
				while (true)
				{
					try
					{
						// The Interior result goes through Resolve and is cast to the interface
						// type inside the retry loop.
						result = (Interior) Resolve(wrappedObject.Interior);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public Borders Borders
		{
			get
			{
				uint num = 10u;
				Borders result;
				while (true)
				{
					try
					{
						result = (Borders) Resolve(wrappedObject.Borders);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public Font Font
		{
			get
			{
				uint num = 10u;
				Font result;
				while (true)
				{
					try
					{
						result = (Font) Resolve(wrappedObject.Font);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public string Text
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						result = (string) Resolve(wrappedObject.Text);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// The value is handed to the wrapped object unchanged. Only the retry loop
						// is added.
						wrappedObject.Text = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public XlContainsOperator TextOperator
		{
			get
			{
				uint num = 10u;
				XlContainsOperator result;
				while (true)
				{
					try
					{
						result = (XlContainsOperator) Resolve(wrappedObject.TextOperator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// The enum is assigned directly, with no Unwrap, under the same
						// ten-attempt loop.
						wrappedObject.TextOperator = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public XlTimePeriods DateOperator
		{
			get
			{
				uint num = 10u;
				XlTimePeriods result;
				while (true)
				{
					try
					{
						result = (XlTimePeriods) Resolve(wrappedObject.DateOperator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Assigned as given. A matching error leads to the same assignment being
						// repeated after 50 ms.
						wrappedObject.DateOperator = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public object NumberFormat
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// NumberFormat is object in both directions, so the getter applies no cast
						// after Resolve.
						result = Resolve(wrappedObject.NumberFormat);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// The setter forwards the object as given, without Unwrap.
						wrappedObject.NumberFormat = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Unboxed to int after Resolve, inside the try.
						result = (int) Resolve(wrappedObject.Priority);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// The new priority is passed straight to the wrapped object. The loop does
						// not check its range.
						wrappedObject.Priority = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Unboxed to bool. A cast failure here is not retried.
						result = (bool) Resolve(wrappedObject.StopIfTrue);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Forwarded unchanged under the ten-attempt retry.
						wrappedObject.StopIfTrue = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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

		public Range AppliesTo
		{
			get
			{
				uint num = 10u;
				Range result;
				while (true)
				{
					try
					{
						// The Range is cast after Resolve. A null result passes the reference cast
						// and is returned as null.
						result = (Range) Resolve(wrappedObject.AppliesTo);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Read-only here. Unboxed to bool after Resolve.
						result = (bool) Resolve(wrappedObject.PTCondition);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						result = (XlPivotConditionScope) Resolve(wrappedObject.ScopeType);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
						// Last setter of the type. Like the others, it forwards the enum as given
						// and retries only the one COM error code.
						wrappedObject.ScopeType = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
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
	}
}
