/*
 * Wraps an Excel ChartView interop object so that each of its four read-only properties retries
 * the COM call when it fails with one particular error code, pausing between attempts. Every
 * getter runs the same loop: it calls the wrapped member, passes the result through
 * ExcelBandageBase.Resolve and returns it. A matching COMException triggers a short sleep and
 * another try, while any other exception propagates at once. WrappedObject must be assigned before
 * any other member runs, because each one reads the field directly.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedChartView : ExcelBandageBase, Excel.ChartView
    {
        /// <summary>
        /// Holds the interop object that every member forwards to; it stays null until the
        /// WrappedObject setter runs.
        /// </summary>
        private Excel.ChartView wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast rejects any value that does not implement Excel.ChartView with an
            // InvalidCastException, while null passes through.
            set { this.wrappedObject = (Excel.ChartView)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before comparison, so equality is decided by the
            // wrapped object's own Equals against whatever Unwrap returns.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Delegating to the wrapped object keeps the hash in step with Equals, which also
            // defers to that object.
            return this.wrappedObject.GetHashCode();
        }

        public Excel.Application Application
        {
            get
            {
                // Attempt budget: it starts at 10 and throws when a retryable failure occurs at 1,
                // which gives at most ten calls and nine 50 ms pauses, about 450 ms of waiting.
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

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

        public Excel.XlCreator Creator
        {
            get
            {
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        // The Creator result is cast back to the XlCreator enum after Resolve, so
                        // Resolve must return a value that unboxes to that type.
                        return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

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
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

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

        public object Sheet
        {
            get
            {
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        // Sheet, like Parent, returns Resolve's result uncast as object.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Sheet);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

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
