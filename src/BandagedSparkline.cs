namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Excel memory protection by not exposing underlying WrappedObject directly.
    /// </summary>
    public class BandagedSparkline : ExcelBandageBase, Microsoft.Office.Interop.Excel.Sparkline
    {
        /// <summary>
        /// This is the actual COM object that we're protecting
        /// </summary>
        private Microsoft.Office.Interop.Excel.Sparkline wrappedObject;

        /// <inheritdoc />
        public override object WrappedObject
        {
            // Returns the raw Sparkline interop reference. The members below use the typed field
            // instead.
            get
            {
                return this.wrappedObject;
            }

            set
            {
                // Throws InvalidCastException for anything that is not a Sparkline. A null value
                // passes and leaves every later member throwing NullReferenceException.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.Sparkline)value;
            }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality is decided against Unwrap(obj), not against the other wrapper, and requires
            // wrappedObject to be set.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the same object that Equals compares, so wrappers that are equal through
            // their wrapped objects hash alike.
            return this.wrappedObject.GetHashCode();
        }

        #region Wrappers

        #region Methods

        /// <summary>Excel Interopt Wrapper around ModifyLocation.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <param name="Range">RANGE as RefersTo(see Microsoft Docs)</param>
        public void ModifyLocation(Microsoft.Office.Interop.Excel.Range Range)
        {
            // Unwrapped once, before the loop, so every attempt passes the same unwrapped Range.
            Range = (Microsoft.Office.Interop.Excel.Range)Unwrap(Range);
            // Ten attempts at most, separated by nine 50 ms sleeps, about 450 ms of waiting in
            // all.
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.ModifyLocation(Range);
                }
                catch (COMException exception)
                {
                    // Only this error code counts down; every other failure is rethrown at once.
                    if (exception.ErrorCode == -2146777998)
                    {
                        // The tenth consecutive failure reaches zero here and is rethrown without
                        // a further sleep.
                        tryNum = tryNum - 1;
                        if (tryNum != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    // A bare throw keeps the COMException and its stack trace intact.
                    throw;
                }

                // Leaves after the first call that does not throw. Without it ModifyLocation would
                // be called again indefinitely.
                break;
            }
        }

        /// <summary>Excel Interopt Wrapper around ModifySourceData.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <param name="Formula">RANGE as RefersTo(see Microsoft Docs)</param>
        public void ModifySourceData(string Formula)
        {
            // The cast back to string throws InvalidCastException if Unwrap yields a non-string. A
            // null Formula passes as null.
            Formula = (string)Unwrap(Formula);
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.ModifySourceData(Formula);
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

                // Ends the loop after one successful ModifySourceData.
                break;
            }
        }
        #endregion //Methods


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
                        // The cast requires Resolve's result to implement Application. A
                        // successful read returns from inside the try.
                        return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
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
                        // Unboxes to XlCreator. Resolve must return the boxed enum or its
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
                        // No cast is applied, so the Resolve result is returned as is.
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

        /// <summary>Excel Interopt Wrapper around get Location.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.Range unless object is out of bounds in which case Excel.Range</returns>
        /// <remarks>Includes retry for specific transient Excel COM error VBA_E_IGNORE.</remarks>
        public Microsoft.Office.Interop.Excel.Range Location
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The cast requires the resolved Location to implement Range.
                        return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.Location);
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

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // value is unwrapped before it goes to the COM property.
                        this.wrappedObject.Location = (Microsoft.Office.Interop.Excel.Range)Unwrap(value);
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

                    // Leaves the setter loop after the first assignment that does not throw.
                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get SourceData.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type System.String unless object is out of bounds in which case System.Object</returns>
        /// <remarks>Includes retry for specific transient Excel COM error VBA_E_IGNORE.</remarks>
        public string SourceData
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // A null result passes the string cast and is returned as null.
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.SourceData);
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

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // A busy failure repeats the assignment with the same value, up to ten
                        // attempts.
                        this.wrappedObject.SourceData = value;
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

                    break;
                }
            }
        }
        #endregion //Properties
        #endregion //Wrappers
    }
}
