/*
 * Forwards every DocEvents handler call to a held DocEvents object and retries that call when it
 * fails with one specific COM error. Each forwarding method first replaces its arguments with the
 * inherited Unwrap's result. It then calls the same member on wrappedObject inside a loop that
 * catches COMException. Error code -2146777998 is retried with a 50 ms sleep, up to ten calls in
 * all; any other error, or the tenth failure, is rethrown unchanged. Equality and hashing are
 * delegated to the held object, so WrappedObject must be set before any other member is used.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedDocEvents : ExcelBandageBase, DocEvents
	{
		/// <summary>
		/// The forwarding target. It stays null until the WrappedObject setter runs, and every
		/// method dereferences it, so a call made earlier throws NullReferenceException.
		/// </summary>
		private DocEvents wrappedObject;

		///<summary>the actual COM object wrapped by this class.</summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for a value that does not implement
				// DocEvents; a null value passes the cast and leaves the wrapper unusable.
				wrappedObject = (DocEvents)value;
			}
		}

		public override bool Equals(object obj)
		{
			// Compares the held object with whatever Unwrap gives for obj, so two wrappers around
			// the same object compare equal to each other.
			return WrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Kept in step with Equals: because both delegate to the held object, wrappers that
			// compare equal also hash equally.
			return WrappedObject.GetHashCode();
		}


		#region BandagedDocEvents-Specific Members


		public void SelectionChange (Range Target)
		{
			// Target is reassigned once, before the loop, so every retry passes the same unwrapped
			// value.
			Target = (Range)Unwrap(Target);
			// Worked budget: each matching failure decrements first and rethrows at zero. Failures
			// 1 to 9 leave 9 down to 1 and sleep; failure 10 leaves 0 and rethrows. That makes ten
			// calls and at most nine 50 ms sleeps, about 450 ms of waiting.
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.SelectionChange(Target);
					// Success must return here; otherwise the while (true) loop would call the
					// handler again.
					return;
				}
				catch (COMException comEx)
				{
					// Only this exact error code is retried; every other COMException is rethrown
					// at once, without a sleep.
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    // A bare throw rethrows the caught COMException with its original
						    // stack and error code, so callers see the last real failure.
						    throw;
						}
						// The sleep blocks the calling thread, so a handler that keeps failing
						// stalls its caller for up to about 450 ms.
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void BeforeDoubleClick (Range Target, ref bool Cancel)
		{
			Target = (Range)Unwrap(Target);
			// Cancel is boxed into Unwrap and cast back to bool. If Unwrap returns anything else,
			// InvalidCastException is thrown before the handler is reached.
			Cancel = (bool)Unwrap(Cancel);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// Passing Cancel by ref lets a value set by the wrapped handler flow back to
					// this method's caller.
					wrappedObject.BeforeDoubleClick(Target, ref Cancel);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void BeforeRightClick (Range Target, ref bool Cancel)
		{
			// Same pattern as BeforeDoubleClick: Target and Cancel are unwrapped once, and the ref
			// Cancel carries the handler's decision back out.
			Target = (Range)Unwrap(Target);
			Cancel = (bool)Unwrap(Cancel);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.BeforeRightClick(Target, ref Cancel);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void Activate ()
		{
			// This handler takes no arguments, so nothing is unwrapped and only the retry loop
			// applies.
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.Activate();
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}	

		public void Deactivate ()
		{
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.Deactivate();
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}	

		public void Calculate ()
		{
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.Calculate();
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void Change (Range Target)
		{
			// Target is unwrapped and cast back to Range; a value that is not a Range throws
			// InvalidCastException, which the loop does not catch.
			Target = (Range)Unwrap(Target);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.Change(Target);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void FollowHyperlink (Hyperlink Target)
		{
			// Target is unwrapped and cast back to Hyperlink before the loop, following the same
			// rule as the Range arguments.
			Target = (Hyperlink)Unwrap(Target);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.FollowHyperlink(Target);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void PivotTableUpdate (PivotTable Target)
		{
			Target = (PivotTable)Unwrap(Target);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableUpdate(Target);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void PivotTableAfterValueChange (PivotTable TargetPivotTable, Range TargetRange)
		{
			// Both targets are unwrapped separately, each cast back to its own interface type
			// before any call is attempted.
			TargetPivotTable = (PivotTable)Unwrap(TargetPivotTable);
			TargetRange = (Range)Unwrap(TargetRange);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableAfterValueChange(TargetPivotTable, TargetRange);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void PivotTableBeforeAllocateChanges (PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
		{
			TargetPivotTable = (PivotTable)Unwrap(TargetPivotTable);
			// The int arguments are boxed into Unwrap and then unboxed. An unboxing failure
			// happens here, outside the try, so it is never retried.
			ValueChangeStart = (int)Unwrap(ValueChangeStart);
			ValueChangeEnd = (int)Unwrap(ValueChangeEnd);
			Cancel = (bool)Unwrap(Cancel);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// This call receives all four unwrapped values; Cancel is passed by ref so the
					// handler can veto the change for the caller.
					wrappedObject.PivotTableBeforeAllocateChanges(TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void PivotTableBeforeCommitChanges (PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
		{
			TargetPivotTable = (PivotTable)Unwrap(TargetPivotTable);
			ValueChangeStart = (int)Unwrap(ValueChangeStart);
			ValueChangeEnd = (int)Unwrap(ValueChangeEnd);
			// Same argument handling as PivotTableBeforeAllocateChanges: three values are
			// unwrapped in, and Cancel is unwrapped and passed by ref.
			Cancel = (bool)Unwrap(Cancel);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableBeforeCommitChanges(TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void PivotTableBeforeDiscardChanges (PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd)
		{
			// No Cancel parameter here, so only the pivot table and the two int bounds are
			// unwrapped.
			TargetPivotTable = (PivotTable)Unwrap(TargetPivotTable);
			ValueChangeStart = (int)Unwrap(ValueChangeStart);
			ValueChangeEnd = (int)Unwrap(ValueChangeEnd);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableBeforeDiscardChanges(TargetPivotTable, ValueChangeStart, ValueChangeEnd);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void PivotTableChangeSync (PivotTable Target)
		{
			// A single PivotTable argument is unwrapped, as in PivotTableUpdate, before the retry
			// loop.
			Target = (PivotTable)Unwrap(Target);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableChangeSync(Target);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void LensGalleryRenderComplete ()
		{
			// Takes no arguments, so the loop alone is applied.
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.LensGalleryRenderComplete();
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void TableUpdate (TableObject Target)
		{
			// The TableObject argument is unwrapped and cast back before the loop.
			Target = (TableObject)Unwrap(Target);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.TableUpdate(Target);
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public void BeforeDelete ()
		{
			// Takes no arguments, like Activate, so only the retry loop applies.
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					wrappedObject.BeforeDelete();
					return;
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		#endregion
	}
}
