/*
 * Wraps an Excel interop ISparkHorizontalAxis and forwards its properties to the wrapped COM
 * object. Reads and writes that fail with one specific COM error code are retried up to ten times,
 * with a 50 ms pause between tries. The wrapped reference is supplied through WrappedObject. Each
 * getter resolves the raw COM value through the inherited Resolve and casts it to the interface's
 * type. RightToLeftPlotOrder is the only writable property, and its setter writes directly to the
 * wrapped object. Equality and hashing are taken from the wrapped object.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedISparkHorizontalAxis : ExcelBandageBase, ISparkHorizontalAxis
    { 
        /// <summary>
        /// The COM object behind every member. It must be assigned via WrappedObject before any
        /// other member is used.
        /// </summary>
        private ISparkHorizontalAxis wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject;}
            // The cast rejects objects that do not implement ISparkHorizontalAxis with
            // InvalidCastException; null is stored as is.
            set { wrappedObject = (ISparkHorizontalAxis)value; }
        } 

        /// <summary>
        /// The argument is unwrapped first, so comparing two wrappers compares the objects they
        /// hold.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hash of the wrapped object, consistent with the delegated Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        } 
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Each call starts with a fresh count of ten, so earlier failures on other
                // properties have no effect here.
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
                            // The counter is decremented before the test, so it hits zero exactly
                            // on the tenth recognised failure and the exception is rethrown
                            // unchanged.
                            if (--retryCount == 0) throw;

                            // The sleep blocks the calling thread; over a full run of failures
                            // this adds 450 ms before the error reaches the caller.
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
        /// Parent is passed back uncast from Resolve because it is declared as object.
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
        /// The axis colour is returned as a SparkColor, cast from Resolve's result.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparkColor Axis
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Only COMException is caught, so a failed cast here is never retried.
                        return (Microsoft.Office.Interop.Excel.SparkColor)Resolve(wrappedObject.Axis);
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
        /// Read-only flag. The unboxing to bool requires Resolve to return a boxed bool.
        /// </summary>
        public bool IsDateAxis
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.IsDateAxis);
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
        /// Readable and writable, each direction with an independent ten-attempt budget.
        /// </summary>
        public bool RightToLeftPlotOrder
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.RightToLeftPlotOrder);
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
            // The value is assigned as given, with no Unwrap call, since it is a plain bool.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // After a recognised failure, the same value is assigned again on the next
                        // pass, at most ten times in all.
                        wrappedObject.RightToLeftPlotOrder = value;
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
    }
}
