/*
 * Wraps an Excel chart-events COM object and forwards each event method to it. The call is retried
 * when it fails with the COM error code that the catch blocks label VBA_E_IGNORE. WrappedObject
 * must be assigned before any other member is used, because every method dereferences the stored
 * instance. Arguments go through the base class's Unwrap and are cast back to their declared types
 * before the call. Each method makes up to ten attempts, rethrows the last exception once they are
 * used up, and rethrows any other COM error at once.
 */
namespace ExcelBandage
{
	/// <summary>
	/// Bandaged version of Excel.IChartEvents.
	/// </summary>
	public  class BandagedIChartEvents : ExcelBandageBase , Microsoft.Office.Interop.Excel.IChartEvents
	{
	
		/// <summary>
		/// Holds the interop object that every call is forwarded to. It stays null until
		/// WrappedObject is assigned.
		/// </summary>
		private Microsoft.Office.Interop.Excel.IChartEvents wrappedObject;
	
		///<inheritdoc/>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for a value that does not implement
				// IChartEvents, while null passes the cast and is stored as is.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.IChartEvents)value;
			}
		}
	
		///<inheritdoc/>
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped object against the unwrapped operand. Calling
			// this before anything is wrapped throws NullReferenceException.
			return wrappedObject.Equals(Unwrap(obj));
		}
	
		///<inheritdoc/>
		public override int GetHashCode()
		{
			// Hashing also defers to the wrapped object, which keeps it in step with Equals above.
			return wrappedObject.GetHashCode();
		}
	
		///<inheritdoc />
		public void Activate()
		{
			// Counts the remaining attempts. The first failure leaves 9, and the tenth consecutive
			// failure brings it to 0 and rethrows, so there are at most ten calls and nine 50 ms
			// sleeps, about 450 ms of waiting in all.
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.Activate();
					// The loop exits only after the call returns normally, because an exception
					// skips this break.
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							// A bare throw rethrows the caught exception with its original stack
							// trace.
							throw;
						}
	
						// Blocks the calling thread for 50 ms before the next attempt.
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					// Any other COM error propagates immediately, and exceptions that are not
					// COMException are never caught here.
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void Deactivate()
		{
			// Uses the same ten-attempt, 50 ms retry loop as Activate.
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.Deactivate();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void Resize()
		{
			// Uses the same retry loop, with no arguments to prepare.
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.Resize();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void MouseDown(int Button, int Shift, int x, int y)
		{
			// Each int argument goes through Unwrap and is cast back. The cast throws if Unwrap
			// returns anything other than a boxed int, or null.
			Button = (int) Unwrap(Button);
			Shift = (int) Unwrap(Shift);
			x = (int) Unwrap(x);
			y = (int) Unwrap(y);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					// The same prepared arguments are reused on every retry.
					wrappedObject.MouseDown(Button, Shift, x, y);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void MouseUp(int Button, int Shift, int x, int y)
		{
			// Arguments are prepared the same way as in MouseDown.
			Button = (int) Unwrap(Button);
			Shift = (int) Unwrap(Shift);
			x = (int) Unwrap(x);
			y = (int) Unwrap(y);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.MouseUp(Button, Shift, x, y);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void MouseMove(int Button, int Shift, int x, int y)
		{
			// Arguments are prepared the same way as in MouseDown.
			Button = (int) Unwrap(Button);
			Shift = (int) Unwrap(Shift);
			x = (int) Unwrap(x);
			y = (int) Unwrap(y);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.MouseMove(Button, Shift, x, y);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void BeforeRightClick(ref bool Cancel)
		{
			// Cancel is a ref parameter, so after a successful call the caller sees whatever value
			// the wrapped handler left in it.
			Cancel = (bool) Unwrap(Cancel);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.BeforeRightClick(ref Cancel);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void DragPlot()
		{
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					// Forwarded with the same retry handling as the other parameterless events.
					wrappedObject.DragPlot();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void DragOver()
		{
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.DragOver();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void BeforeDoubleClick(int ElementID, int Arg1, int Arg2, ref bool Cancel)
		{
			// The three ints and Cancel are unwrapped and cast like the other arguments. Cancel is
			// still passed by reference so the handler's value flows back.
			ElementID = (int) Unwrap(ElementID);
			Arg1 = (int) Unwrap(Arg1);
			Arg2 = (int) Unwrap(Arg2);
			Cancel = (bool) Unwrap(Cancel);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.BeforeDoubleClick(ElementID, Arg1, Arg2, ref Cancel);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void Select(int ElementID, int Arg1, int Arg2)
		{
			// The three element arguments are unwrapped and cast back to int before forwarding.
			ElementID = (int) Unwrap(ElementID);
			Arg1 = (int) Unwrap(Arg1);
			Arg2 = (int) Unwrap(Arg2);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.Select(ElementID, Arg1, Arg2);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void SeriesChange(int SeriesIndex, int PointIndex)
		{
			// Both indices are unwrapped and cast back to int, then reused unchanged on each
			// retry.
			SeriesIndex = (int) Unwrap(SeriesIndex);
			PointIndex = (int) Unwrap(PointIndex);
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.SeriesChange(SeriesIndex, PointIndex);
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
							throw;
						}
	
						System.Threading.Thread.Sleep(50);
						continue;
					}
	
					throw;
				}
	
			}
		}
	
		///<inheritdoc />
		public void Calculate()
		{
			// Follows the same ten-attempt retry loop as every other method in this class.
			uint retryNumber = 10;
			while (true)
			{
				try
				{
					wrappedObject.Calculate();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// VBA_E_IGNORE
					if (ex.ErrorCode == -2146777998)
					{
						retryNumber--;
						if (retryNumber == 0)
						{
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
