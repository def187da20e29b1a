/*
 * Wraps an Excel TableStyleElement COM object. Clearing it, reading its format objects and owners,
 * and reading or writing its stripe size all forward to the wrapped object. Reads pass the
 * returned value through the base class's Resolve and cast it to the property's type, except
 * Parent, which is not cast; the one write passes its value straight through. Every call sits in
 * the same retry loop: it sleeps 50 ms and retries while the call fails with one COM error code,
 * gives up with the original exception after the tenth failure, and rethrows any other error at
 * once.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;

    public class BandagedTableStyleElement : ExcelBandageBase, TableStyleElement
    {
        /// <summary>
        /// The only state in the class; each member reads it afresh, so reassigning WrappedObject
        /// redirects all later calls.
        /// </summary>
        private TableStyleElement wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // An object that is not a TableStyleElement throws InvalidCastException here, and
            // nothing is stored.
            set { wrappedObject = (TableStyleElement)value; }
        }

        public override bool Equals(object obj)
        {
            // Unwrap is applied to the argument and the wrapped element's own Equals gives the
            // answer; a null wrapped element throws instead of returning false.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped element so that the result agrees with Equals.
            return wrappedObject.GetHashCode();
        }

        public void Clear()
        {
            // Ten attempts at most; with nine 50 ms pauses, one call can block the thread for
            // about 450 ms before the last error is rethrown.
            uint backOff = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Clear();
                    // Leaves the loop once Clear returns; a void call has no value to return from
                    // the try.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Any COMException with another code is rethrown on the first attempt.
                    if (ex.ErrorCode == -2146777998)
                    {
                        backOff--;
                        if (backOff == 0) throw;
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

        public Application Application
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Resolve sits inside the try, so a failure inside it with the retry code
                        // is retried as well.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public XlCreator Creator
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes what Resolve returns; a value of another type throws
                        // InvalidCastException, which the catch does not handle.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public object Parent
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Parent is typed as object, so nothing is cast after Resolve.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public bool HasFormat
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool needs Resolve to return a boxed bool; anything else
                        // throws InvalidCastException, which the catch does not handle.
                        return (bool)Resolve(wrappedObject.HasFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public Interior Interior
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Each read asks the wrapped element again, because the format object is
                        // not cached here.
                        return (Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public Borders Borders
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Borders, like Interior and Font, has its own ten-attempt budget; the
                        // properties share no counter.
                        return (Borders)Resolve(wrappedObject.Borders);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public Font Font
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Font)Resolve(wrappedObject.Font);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public int StripeSize
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed to int from what Resolve returns, so the getter and the setter
                        // below work with the same type.
                        return (int)Resolve(wrappedObject.StripeSize);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // The value goes to COM as is, without Unwrap or Resolve, since it is a
                        // plain int.
                        wrappedObject.StripeSize = value;
                        // Only this break ends the setter; success has nothing to return, so the
                        // loop must be left explicitly.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            // Zero is tested before the next decrement, so the unsigned counter
                            // never wraps round to its maximum.
                            if (backOff == 0) throw;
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
