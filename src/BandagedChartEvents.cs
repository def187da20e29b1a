/*
 * Forwards each Excel chart event method to an inner Excel.ChartEvents object and retries the call
 * when it fails with the COM error code named VBA_E_IGNORE. Every forwarding method has the same
 * shape. Its arguments first pass through Unwrap from ExcelBandageBase, then a loop calls the
 * inner object, sleeps 50 ms and tries again on that one error code, giving up after ten attempts.
 * Any other COMException is rethrown at once, and exceptions of other types are not caught at all.
 * The inner object lives in one field assigned through WrappedObject, and equality and hashing
 * defer to it, so WrappedObject has to be assigned before any other member is used.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.ChartEvents itself, so an instance can be handed to anything expecting that
    /// interface while each call is routed to wrappedObject with retries.
    /// </summary>
    public class BandagedChartEvents : ExcelBandageBase, Excel.ChartEvents
    {
        /// <summary>
        /// Every member dereferences this field with no null check, so calling anything before
        /// WrappedObject is assigned throws NullReferenceException.
        /// </summary>
        private Excel.ChartEvents wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for an object that does not implement
            // Excel.ChartEvents; null passes the cast and is stored as is.
            set { wrappedObject = (Excel.ChartEvents)value; }
        }

        public override bool Equals(object obj)
        {
            // Unwrap is applied to obj first, so the comparison is made against what Unwrap
            // returns for obj, and the inner object's own Equals decides the result.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the inner object, the same object Equals defers to, so two wrappers that
            // Equals calls equal also produce the same hash code whenever the inner type's Equals
            // and GetHashCode agree.
            return wrappedObject.GetHashCode();
        }

        public void Activate()
        {
            // Attempt budget: each VBA_E_IGNORE failure decrements it before the check, so with 10
            // the call runs at most ten times with nine 50 ms sleeps between, about 450 ms of
            // waiting. The tenth failure takes the counter from 1 to 0 and rethrows, so the
            // unsigned counter never wraps below zero.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    // A retry calls the inner Activate again from the start rather than resuming a
                    // partly finished call.
                    wrappedObject.Activate();
                }
                catch (COMException exception)
                {
                    // COMException.ErrorCode is an int, and the hex literal is above int.MaxValue,
                    // so unchecked converts it to the negative int with the same bit pattern for
                    // the comparison below.
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            // A bare throw rethrows the caught exception with its original stack
                            // trace, so after the tenth failure the caller sees the last
                            // COMException unchanged.
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt; nothing
                        // else runs in this method meanwhile.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    // Any other COM error code is rethrown on its first occurrence, with no retry
                    // and no sleep.
                    throw;
                }
                // Reached only after the inner call returned normally; a void call has no value to
                // return, so the loop has to be left explicitly.
                break;
            }
        }

        public void Deactivate()
        {
            // Same budget as Activate: ten attempts at most, 50 ms apart, retried only on
            // VBA_E_IGNORE.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Deactivate();
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void Resize()
        {
            // Same ten-attempt budget; a COMException with any other code leaves on the first
            // attempt.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Resize();
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void MouseDown(int Button, int Shift, int x, int y)
        {
            // Each argument is boxed, passed through Unwrap and unboxed back to int. The unboxing
            // cast throws InvalidCastException if Unwrap returns anything but a boxed int, and
            // that exception is outside what the loop catches.
            Button = (int)Unwrap(Button);
            Shift = (int)Unwrap(Shift);
            x = (int)Unwrap(x);
            y = (int)Unwrap(y);
            // Arguments are unwrapped once, before the loop, so every retry sends the same four
            // values.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.MouseDown(Button, Shift, x, y);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void MouseUp(int Button, int Shift, int x, int y)
        {
            // Same unwrap-then-retry order as MouseDown: the four ints are converted before the
            // first attempt and reused on each retry.
            Button = (int)Unwrap(Button);
            Shift = (int)Unwrap(Shift);
            x = (int)Unwrap(x);
            y = (int)Unwrap(y);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.MouseUp(Button, Shift, x, y);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void MouseMove(int Button, int Shift, int x, int y)
        {
            Button = (int)Unwrap(Button);
            Shift = (int)Unwrap(Shift);
            x = (int)Unwrap(x);
            y = (int)Unwrap(y);
            // With the ten-attempt budget, one call here can block for up to nine 50 ms sleeps
            // before a VBA_E_IGNORE escapes to the caller.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.MouseMove(Button, Shift, x, y);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void BeforeRightClick(ref bool Cancel)
        {
            // Cancel is unwrapped in place and then passed by reference, so whatever value the
            // inner handler leaves in it is what the caller's variable holds when this method
            // returns.
            Cancel = (bool)Unwrap(Cancel);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    // The same Cancel variable is passed on every attempt, so a retry starts from
                    // whatever value Cancel holds at that moment.
                    wrappedObject.BeforeRightClick(ref Cancel);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void DragPlot()
        {
            // No arguments to unwrap; the method is only the retry loop around the inner call.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DragPlot();
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void DragOver()
        {
            // Same shape as DragPlot: ten attempts, 50 ms apart, for VBA_E_IGNORE only.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DragOver();
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void BeforeDoubleClick(int ElementID, int Arg1, int Arg2, ref bool Cancel)
        {
            // All four arguments, including the ref Cancel, go through Unwrap before the first
            // attempt.
            ElementID = (int)Unwrap(ElementID);
            Arg1 = (int)Unwrap(Arg1);
            Arg2 = (int)Unwrap(Arg2);
            Cancel = (bool)Unwrap(Cancel);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    // Cancel stays bound by reference across retries, so the caller's variable
                    // ends up with the value from the last attempt that wrote it.
                    wrappedObject.BeforeDoubleClick(ElementID, Arg1, Arg2, ref Cancel);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void Select(int ElementID, int Arg1, int Arg2)
        {
            // The three ints are converted before the loop, and a bad unbox here fails before any
            // call reaches the inner object.
            ElementID = (int)Unwrap(ElementID);
            Arg1 = (int)Unwrap(Arg1);
            Arg2 = (int)Unwrap(Arg2);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Select(ElementID, Arg1, Arg2);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void SeriesChange(int SeriesIndex, int PointIndex)
        {
            // SeriesIndex and PointIndex get no range check here, so out-of-range values are left
            // for the inner object to reject.
            SeriesIndex = (int)Unwrap(SeriesIndex);
            PointIndex = (int)Unwrap(PointIndex);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SeriesChange(SeriesIndex, PointIndex);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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

        public void Calculate()
        {
            // Same retry budget as the other void forwards; a successful call leaves through the
            // break after the try.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Calculate();
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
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
