/*
 * Wraps an Excel PivotValueCell COM object, forwarding ShowDetail and each read-only property to
 * it. Each forwarded member runs the same loop: it calls the wrapped object, and if the one COM
 * error code checked in the catch block appears, it sleeps 50 ms and tries again, giving up after
 * 10 attempts. Other errors propagate immediately. Read values pass through Resolve from
 * ExcelBandageBase before being cast to the declared type, and equality and hashing defer to the
 * wrapped object.
 */
using System;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedPivotValueCell : ExcelBandageBase, Microsoft.Office.Interop.Excel.PivotValueCell
    {
        /// <summary>
        /// This is the target of every forwarded call. It must be assigned through WrappedObject
        /// first, because no member checks it for null.
        /// </summary>
        Microsoft.Office.Interop.Excel.PivotValueCell wrappedObject;

        /// <summary>
        /// Accepts any object but casts it to PivotValueCell, so a wrong type fails with
        /// InvalidCastException at assignment rather than on first use.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject =(Microsoft.Office.Interop.Excel.PivotValueCell) value; }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap from the base class, and the wrapped object's
            // Equals compares itself with whatever that returns.
            return wrappedObject.Equals(Unwrap(obj));

        }

        public override int GetHashCode()
        {
            // Delegates to the wrapped object, so the hash follows the same object that Equals
            // consults.
            return wrappedObject.GetHashCode();
        }

        public void ShowDetail()
        {
            // ShowDetail has no result, so return leaves the loop as soon as one call completes.
            // With the counter at 10, the call is made at most 10 times.
            uint retries = 10;

            while (true)
            {
                try
                {
                    wrappedObject.ShowDetail();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Matching uses ErrorCode alone; the exception's message and other details
                    // play no part in the decision.
                    if (e.ErrorCode == -2146777998)
                    {
                        // On the tenth matching failure the counter reaches 0 and that last
                        // exception is rethrown to the caller, after 9 pauses of 50 ms.
                        if (--retries == 0) throw;

                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Resolve's result is returned without a cast, so Parent's runtime type is
                        // whatever Resolve produces.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.PivotCell PivotCell
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotCell)Resolve(wrappedObject.PivotCell);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public object Value
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Value is returned uncast as well, so any type checks on the cell's
                        // contents are left to the caller.
                        return Resolve(wrappedObject.Value);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Actions ServerActions
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // The cast to Actions is inside the try block. A mismatched type throws
                        // InvalidCastException, which the COMException catch does not retry.
                        return (Microsoft.Office.Interop.Excel.Actions)Resolve(wrappedObject.ServerActions);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
