/*
 * Wraps an Excel DialogSheetView interop object and re-exposes its Application, Creator, Parent
 * and Sheet properties, each guarded by a bounded retry loop. A getter calls the wrapped member,
 * hands the value to ExcelBandageBase.Resolve and returns it. When the call throws a COMException
 * with the one error code checked below, it sleeps briefly and tries again; any other exception
 * leaves immediately. Equality and hashing defer to the wrapped object, so a wrapper compares and
 * hashes through the object it holds.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedDialogSheetView : ExcelBandageBase, Excel.DialogSheetView
    {
        /// <summary>
        /// This field is the target of every forwarded call; reading any property before
        /// WrappedObject is set dereferences null.
        /// </summary>
        private Excel.DialogSheetView wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Assigning a value that lacks the DialogSheetView interface fails the cast with
            // InvalidCastException.
            set { this.wrappedObject = (Excel.DialogSheetView)value; }
        }

        public override bool Equals(object obj)
        {
            // The other operand is passed through Unwrap before the wrapped object's Equals sees
            // it.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public Excel.Application Application
        {
            get
            {
                // Retry counter: each retryable failure while it is above 1 decrements it, so the
                // call happens at most ten times; the tenth failure finds limit at 1 and rethrows.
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
                                // When the budget is spent, the bare throw rethrows the last
                                // COMException with its original stack trace.
                                throw;
                            }

                            limit = (limit - 1);

                            // The 50 ms pause blocks the calling thread, so the worst-case delay
                            // per property read is nine pauses, 450 ms, plus the ten calls.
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
                        // The cast after Resolve unboxes to XlCreator, which holds only if Resolve
                        // hands back a value of that enum type.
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
                        // Sheet is returned as whatever Resolve yields, without a cast.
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
