/*
 * Wraps an Excel interop ISparkColor and forwards its properties to the wrapped COM object. Any
 * access that fails with one specific COM error code is retried up to ten times, 50 ms apart. The
 * wrapped instance comes in through WrappedObject. Getters pass values through the inherited
 * Resolve and cast them to the declared type, while the single setter writes straight to the COM
 * object. Equality and hashing follow the wrapped object.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedISparkColor : ExcelBandageBase, ISparkColor
    { 
        /// <summary>
        /// Shared by all members. It is assigned only through WrappedObject and never checked for
        /// null before use.
        /// </summary>
        private ISparkColor wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject;}
            // Casts to ISparkColor, so assigning an object of another type throws
            // InvalidCastException and leaves the previous value in place.
            set { wrappedObject = (ISparkColor)value; }
        } 

        /// <summary>
        /// Unwrap on the argument lets a wrapper compare equal to another wrapper, or to a raw
        /// object, that the wrapped COM object considers equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Mirrors Equals by hashing the wrapped object, so equal items land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        } 
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Ten attempts at most: the counter goes 10 → 9 on the first recognised failure,
                // and the call rethrows once it reaches 0 on the tenth.
                uint retryCount = 10;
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
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
                uint retryCount = 10;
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
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Visible is read and written through the same retry pattern, each accessor with its own
        /// counter.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool throws InvalidCastException if Resolve returns anything
                        // other than a boxed bool, and NullReferenceException if it returns null.
                        // Neither is a COMException, so neither is retried.
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The assignment goes directly to the wrapped object, and the loop exits through
            // return on the first success.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        // Without this return, a successful write would loop and repeat the
                        // assignment forever, since the loop condition is always true.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The colour object is cast to FormatColor after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FormatColor Color
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // The cast needs Resolve's result to implement FormatColor; a failed cast
                        // is thrown straight to the caller without retries.
                        return (Microsoft.Office.Interop.Excel.FormatColor)Resolve(wrappedObject.Color);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
