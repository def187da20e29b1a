/*
 * Wraps an Excel ITop10 COM object so that every method call, property read and property write is
 * retried when it fails with one particular COM error code. Each member forwards to the typed
 * field set through WrappedObject. Values read back pass through the base class's Resolve, and
 * Range arguments pass through Unwrap first. Void calls and setters leave their loop with break
 * after success, while getters return from inside it. Each member keeps its own counter, so
 * failures in one member never shorten another's attempts.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedITop10 : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITop10
	{
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// A value that does not implement ITop10 throws InvalidCastException here. A null
				// value is stored, after which every forwarding member throws
				// NullReferenceException.
				wrappedObject = (Microsoft.Office.Interop.Excel.ITop10)value;
			}
		}

		private Microsoft.Office.Interop.Excel.ITop10 wrappedObject;

		/// <summary>
		/// Equality is decided by the wrapped COM object against whatever Unwrap returns for obj,
		/// and GetHashCode hashes the same object.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Only a COMException with the listed ErrorCode is retried, and the counter is decremented
		/// before the test. The call is therefore made at most ten times, with a 50 ms sleep after
		/// each of the first nine failures (450 ms), and the tenth failure is rethrown. Any other
		/// exception leaves at once.
		/// </summary>
		public void SetFirstPriority()
		{
			uint maxRetryCount = 10;
			while (true)
			{
				try
				{
					wrappedObject.SetFirstPriority();
				}
				catch (COMException e) when (e.ErrorCode == -2146777998)
				{
					if (--maxRetryCount == 0)
					{
						throw;
					}

					Thread.Sleep(50);
					// Without continue, a caught failure would fall through to break and end the
					// loop as though the call had succeeded.
					continue;
				}
				// Reached only after the call returns normally; without it a successful call would
				// be repeated forever.
				break;
			}
		}

		public void SetLastPriority()
		{
			uint maxRetryCount = 10;
			while (true)
			{
				try
				{
					wrappedObject.SetLastPriority();
				}
				catch (COMException e) when (e.ErrorCode == -2146777998)
				{
					if (--maxRetryCount == 0)
					{
						throw;
					}

					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}

		public void Delete()
		{
			uint maxRetryCount = 10;
			while (true)
			{
				try
				{
					wrappedObject.Delete();
				}
				catch (COMException e) when (e.ErrorCode == -2146777998)
				{
					if (--maxRetryCount == 0)
					{
						throw;
					}

					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}

		public void ModifyAppliesToRange(Microsoft.Office.Interop.Excel.Range Range)
		{
			// Unwrap runs once, before the loop, so each retry passes the same range. The cast
			// back to Range needs Unwrap's result to implement Range.
			Range = (Microsoft.Office.Interop.Excel.Range)Unwrap(Range);

			uint maxRetryCount = 10;
			while (true)
			{
				try
				{
					wrappedObject.ModifyAppliesToRange(Range);
				}
				catch (COMException e) when (e.ErrorCode == -2146777998)
				{
					if (--maxRetryCount == 0)
					{
						throw;
					}

					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}

		/// <summary>
		/// Getters need no break: the return inside try leaves on the first success, and the loop
		/// only turns again after a caught retryable failure.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public int Priority
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						// The (int) cast unboxes Resolve's result, so anything other than a boxed
						// int throws InvalidCastException, which is not retried.
						return (int)Resolve(wrappedObject.Priority);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						// The value is passed to the COM object as given. As with the void
						// methods, break ends the loop after the first assignment that does not
						// throw.
						wrappedObject.Priority = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool StopIfTrue
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						// The (bool) cast unboxes the same way, so a non-bool result throws
						// outside the retry filter.
						return (bool)Resolve(wrappedObject.StopIfTrue);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.StopIfTrue = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This class has no setter for the applied range; it changes only through
		/// ModifyAppliesToRange.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range AppliesTo
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.AppliesTo);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlTopBottom TopBottom
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						// Unboxing to the enum succeeds when Resolve returns a boxed XlTopBottom
						// or a boxed int.
						return (Microsoft.Office.Interop.Excel.XlTopBottom)Resolve(wrappedObject.TopBottom);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.TopBottom = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The getter and setter each start their own count of ten, so a read that used up its
		/// attempts does not limit a later write.
		/// </summary>
		public int Rank
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.Rank);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Rank = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool Percent
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Percent);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Percent = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						// The sub-object is passed through Resolve before the cast, so the cast
						// only succeeds if Resolve's result implements Interior.
						return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Borders Borders
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Borders)Resolve(wrappedObject.Borders);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Font Font
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Comes back as a plain int after unboxing; no enum conversion is applied.
		/// </summary>
		public int Type
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.Type);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public object NumberFormat
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						// The property is typed object, so the getter returns Resolve's result
						// without a cast and cannot throw InvalidCastException on read.
						return Resolve(wrappedObject.NumberFormat);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.NumberFormat = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Read-only here, so only the getter's retry loop applies.
		/// </summary>
		public bool PTCondition
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.PTCondition);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlPivotConditionScope ScopeType
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlPivotConditionScope)Resolve(wrappedObject.ScopeType);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.ScopeType = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Retries sleep on the caller's thread. A call that fails every time therefore blocks that
		/// thread for about 450 ms before the exception surfaces, and this holds for the CalcFor
		/// getter and setter as for every member.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCalcFor CalcFor
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCalcFor)Resolve(wrappedObject.CalcFor);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.CalcFor = value;
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
	}
}
