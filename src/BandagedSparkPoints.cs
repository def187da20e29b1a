namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Excel memory protection by not exposing underlying WrappedObject directly.
    /// </summary>
    public class BandagedSparkPoints : ExcelBandageBase, Microsoft.Office.Interop.Excel.SparkPoints
    {
        /// <summary>
        /// This is the actual COM object that we're protecting
        /// </summary>
        private Microsoft.Office.Interop.Excel.SparkPoints wrappedObject;

        /// <inheritdoc />
        public override object WrappedObject
        {
            // Returns the raw SparkPoints interop reference. The wrapper members below use the
            // typed field directly.
            get
            {
                return this.wrappedObject;
            }

            set
            {
                // Throws InvalidCastException for anything that is not a SparkPoints. Null is
                // accepted and makes every later member throw NullReferenceException.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.SparkPoints)value;
            }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // obj is compared after Unwrap, so the result depends on what Unwrap yields for it. An
            // unset wrappedObject throws NullReferenceException.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Kept consistent with Equals by hashing the same wrapped object it compares.
            return this.wrappedObject.GetHashCode();
        }

        #region Wrappers

        #region Properties

        /// <summary>Excel Interopt Wrapper around get Application.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.Application unless object is out of bounds in which case Excel.Application</returns>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Ten attempts in all, with 50 ms sleeps between them: at most nine
                        // sleeps, about 450 ms. Only the one checked error code is retried, and
                        // success returns straight out of the loop.
                        return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        // Any other COMException bypasses the countdown and is rethrown on the
                        // first failure.
                        if (exception.ErrorCode == -2146777998)
                        {
                            // Decrementing before the test means the tenth failure reaches zero
                            // and is rethrown without a final sleep.
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        // A bare throw keeps the original error code and stack trace.
                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Creator.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type Excel.XlCreator</returns>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // An unboxing cast. Resolve must return a boxed XlCreator or its
                        // underlying int.
                        return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Parent.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.Range, BandagedExcel.Workbook, BandagedExcel.Worksheet unless object is out of bounds in which case System.Object</returns>
        public object Parent
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Returned uncast, so the caller gets whatever Resolve produces for the
                        // parent.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Negative.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkColor</returns>
        public Microsoft.Office.Interop.Excel.SparkColor Negative
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // All the SparkColor getters here are read-only. The cast requires
                        // Resolve's result to implement SparkColor, or InvalidCastException is
                        // thrown.
                        return (Microsoft.Office.Interop.Excel.SparkColor)ExcelBandageBase.Resolve(this.wrappedObject.Negative);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Markers.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkColor</returns>
        public Microsoft.Office.Interop.Excel.SparkColor Markers
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Same pattern as Negative: retried read, resolved result, cast to
                        // SparkColor.
                        return (Microsoft.Office.Interop.Excel.SparkColor)ExcelBandageBase.Resolve(this.wrappedObject.Markers);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Highpoint.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkColor</returns>
        public Microsoft.Office.Interop.Excel.SparkColor Highpoint
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Each access makes a fresh COM call and a fresh Resolve. Nothing is
                        // cached between reads.
                        return (Microsoft.Office.Interop.Excel.SparkColor)ExcelBandageBase.Resolve(this.wrappedObject.Highpoint);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Lowpoint.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkColor</returns>
        public Microsoft.Office.Interop.Excel.SparkColor Lowpoint
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Lowpoint follows the same retry and cast rules as Highpoint.
                        return (Microsoft.Office.Interop.Excel.SparkColor)ExcelBandageBase.Resolve(this.wrappedObject.Lowpoint);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Firstpoint.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkColor</returns>
        public Microsoft.Office.Interop.Excel.SparkColor Firstpoint
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Firstpoint follows the same retry and cast rules as the other point
                        // colours.
                        return (Microsoft.Office.Interop.Excel.SparkColor)ExcelBandageBase.Resolve(this.wrappedObject.Firstpoint);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Lastpoint.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkColor</returns>
        public Microsoft.Office.Interop.Excel.SparkColor Lastpoint
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Lastpoint, the last of the point-colour getters, follows the same
                        // ten-attempt rule.
                        return (Microsoft.Office.Interop.Excel.SparkColor)ExcelBandageBase.Resolve(this.wrappedObject.Lastpoint);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }
        #endregion //Properties
        #endregion //Wrappers
    }
}
