/*
 * Forwards every Excel.IDocEvents call to a wrapped implementation, and retries calls that fail
 * with one particular COM error code. Each forwarding method first passes its object and value
 * arguments through the base class's Unwrap. It then enters the same loop: call the wrapped object
 * and stop on success, or, on a COMException carrying that code, wait 50 ms and try again. Any
 * other exception, or that same code after the tenth attempt, is rethrown to the caller.
 * WrappedObject must be assigned before any other member is used, because every member
 * dereferences the field directly.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	public class BandagedIDocEvents : ExcelBandageBase, Excel.IDocEvents
	{
		/// <summary>
		/// This is the target of all forwarded calls, and it stays null until the WrappedObject
		/// setter runs.
		/// </summary>
		private Excel.IDocEvents wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException when the value does not implement
				// Excel.IDocEvents, so the field never holds an object of another type.
				wrappedObject = (Excel.IDocEvents)value;
			}
		}

		/// <summary>
		/// The argument goes through Unwrap before the wrapped object's own Equals decides, so the
		/// result follows that object's equality rules rather than this wrapper's identity.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Delegates to the wrapped object so that hashing stays consistent with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public void SelectionChange(Excel.Range Target)
		{
			// Unwrap is applied once, before the loop, so every retry receives the same unwrapped
			// range.
			Target = (Excel.Range)Unwrap(Target);
			// This is the attempt budget. The counter is decremented only on a matching failure,
			// so starting from 10 the call runs at most ten times and sleeps at most nine times,
			// about 450 ms in total.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.SelectionChange(Target);
					break;
				}
				catch (COMException ex)
				{
					// For example, after the first matching failure --num gives 9 and the loop
					// retries; after the tenth it gives 0 and the exception is rethrown.
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					// A bare throw keeps the original stack trace, and a COMException with any
					// other code reaches here at once, without waiting.
					throw;
				}
			}
		}

		public void BeforeDoubleClick(Excel.Range Target, ref bool Cancel)
		{
			Target = (Excel.Range)Unwrap(Target);
			// Cancel is boxed for Unwrap and then unboxed back to bool, and the cast throws if
			// Unwrap returns anything other than a bool.
			Cancel = (bool)Unwrap(Cancel);
			uint num = 10u;
			while (true)
			{
				try
				{
					// Passing Cancel by ref lets the wrapped handler's choice reach this method's
					// caller.
					wrappedObject.BeforeDoubleClick(Target, ref Cancel);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void BeforeRightClick(Excel.Range Target, ref bool Cancel)
		{
			Target = (Excel.Range)Unwrap(Target);
			Cancel = (bool)Unwrap(Cancel);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.BeforeRightClick(Target, ref Cancel);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Methods without arguments skip unwrapping and go straight to the retry loop.
		/// </summary>
		public void Activate()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Activate();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void Deactivate()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Deactivate();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void Calculate()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Calculate();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void Change(Excel.Range Target)
		{
			Target = (Excel.Range)Unwrap(Target);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Change(Target);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void FollowHyperlink(Excel.Hyperlink Target)
		{
			Target = (Excel.Hyperlink)Unwrap(Target);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.FollowHyperlink(Target);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void PivotTableUpdate(Excel.PivotTable Target)
		{
			Target = (Excel.PivotTable)Unwrap(Target);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableUpdate(Target);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void PivotTableAfterValueChange(Excel.PivotTable TargetPivotTable, Excel.Range TargetRange)
		{
			TargetPivotTable = (Excel.PivotTable)Unwrap(TargetPivotTable);
			// Both targets are unwrapped independently, before the first attempt.
			TargetRange = (Excel.Range)Unwrap(TargetRange);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableAfterValueChange(TargetPivotTable, TargetRange);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void PivotTableBeforeAllocateChanges(Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
		{
			TargetPivotTable = (Excel.PivotTable)Unwrap(TargetPivotTable);
			// The int arguments are boxed for Unwrap and cast back the same way as Cancel, so the
			// cast needs Unwrap to return an int.
			ValueChangeStart = (int)Unwrap(ValueChangeStart);
			ValueChangeEnd = (int)Unwrap(ValueChangeEnd);
			Cancel = (bool)Unwrap(Cancel);
			uint num = 10u;
			while (true)
			{
				try
				{
					// Cancel flows back to the caller by ref, as in BeforeDoubleClick.
					wrappedObject.PivotTableBeforeAllocateChanges(TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void PivotTableBeforeCommitChanges(Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
		{
			TargetPivotTable = (Excel.PivotTable)Unwrap(TargetPivotTable);
			ValueChangeStart = (int)Unwrap(ValueChangeStart);
			ValueChangeEnd = (int)Unwrap(ValueChangeEnd);
			Cancel = (bool)Unwrap(Cancel);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableBeforeCommitChanges(TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Unlike the two preceding pivot-table methods, this one has no Cancel argument, so no
		/// result flows back to the caller.
		/// </summary>
		public void PivotTableBeforeDiscardChanges(Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd)
		{
			TargetPivotTable = (Excel.PivotTable)Unwrap(TargetPivotTable);
			ValueChangeStart = (int)Unwrap(ValueChangeStart);
			ValueChangeEnd = (int)Unwrap(ValueChangeEnd);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableBeforeDiscardChanges(TargetPivotTable, ValueChangeStart, ValueChangeEnd);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void PivotTableChangeSync(Excel.PivotTable Target)
		{
			Target = (Excel.PivotTable)Unwrap(Target);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.PivotTableChangeSync(Target);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void LensGalleryRenderComplete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.LensGalleryRenderComplete();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void TableUpdate(Excel.TableObject Target)
		{
			Target = (Excel.TableObject)Unwrap(Target);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.TableUpdate(Target);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Follows the same argument-free pattern, so a matching failure here is also retried
		/// within the same ten-attempt budget.
		/// </summary>
		public void BeforeDelete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.BeforeDelete();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --num != 0)
					{
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}
	}
}
