/*
 * Wraps an Excel interop ISparkAxes, forwarding each read-only property to the wrapped COM object
 * with a retry on one particular COM error code. The wrapped reference is set through
 * WrappedObject and then used by every member. Each getter reads the COM property and runs it
 * through the inherited Resolve before casting to the declared type. The axis objects are returned
 * in whatever form Resolve gives.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedISparkAxes : ExcelBandageBase, ISparkAxes
    { 
        /// <summary>
        /// Set only through WrappedObject. Until then every member fails with
        /// NullReferenceException.
        /// </summary>
        private ISparkAxes wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject;}
            // Null is accepted by this cast, but a non-null object must implement ISparkAxes or
            // InvalidCastException is thrown.
            set { wrappedObject = (ISparkAxes)value; }
        } 

        /// <summary>
        /// Compares the wrapped object against the unwrapped argument, so equality ignores which
        /// wrapper instance holds the COM object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash so that Equals and GetHashCode agree.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        } 
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Per-call limit of ten attempts. After nine 50 ms sleeps, the tenth recognised
                // failure is rethrown.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Any COMException with a different code skips the retry and is rethrown
                        // immediately.
                        if (e.ErrorCode == -2146777998)
                        {
                            // The decrement comes before the zero test, so the counter never wraps
                            // below zero even though it is unsigned.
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

        /// <summary>
        /// Returned as Resolve's untyped result, since Parent is declared as object.
        /// </summary>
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
        /// The cast to SparkVerticalAxis applies to Resolve's return value, which must therefore be
        /// something that implements that interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparkVerticalAxis Vertical
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Only the property read can trigger a retry. An InvalidCastException from
                        // the cast falls outside the catch clause and reaches the caller directly.
                        return (Microsoft.Office.Interop.Excel.SparkVerticalAxis)Resolve(wrappedObject.Vertical);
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
        /// Same retry and cast pattern as Vertical, for the horizontal axis.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparkHorizontalAxis Horizontal
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Each property keeps its own counter, so a failure here does not reduce
                        // the attempts left for Vertical or any other member.
                        return (Microsoft.Office.Interop.Excel.SparkHorizontalAxis)Resolve(wrappedObject.Horizontal);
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
