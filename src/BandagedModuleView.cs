/*
 * Wraps an Excel ModuleView interop object and forwards its four read-only properties through
 * ExcelBandageBase.Resolve. Each getter retries the wrapped call up to ten times while it fails
 * with one specific COM error code, sleeping 50 ms between tries, and rethrows that error once the
 * attempts run out. Any other exception is not caught by the retry. The WrappedObject setter is
 * the only place the target is stored, so it has to run before Equals, GetHashCode or any property
 * is used.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedModuleView : ExcelBandageBase, Excel.ModuleView
    {
        /// <summary>
        /// This is a typed reference to the interop object; the WrappedObject override stores it
        /// here.
        /// </summary>
        private Excel.ModuleView wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // A null value is accepted by the cast, which leaves later member calls to throw
            // NullReferenceException.
            set { this.wrappedObject = (Excel.ModuleView)value; }
        }

        public override bool Equals(object obj)
        {
            // Compares the wrapped object with the Unwrap result of the argument rather than with
            // the wrapper itself.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, which matches Equals deferring to that same
            // object.
            return this.wrappedObject.GetHashCode();
        }

        public Excel.Application Application
        {
            get
            {
                // Counts down from 10. With limit at 3, for instance, a retryable failure drops it
                // to 2 and sleeps, and the next failure at 2 drops it to 1 before the final try,
                // which rethrows if it fails.
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException comException)
                    {
                        // The error code is compared as a signed int because
                        // COMException.ErrorCode is an int HRESULT, hence the negative literal.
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
                        // Creator's result is cast to XlCreator after Resolve; the cast unboxes,
                        // so a differently typed result throws InvalidCastException.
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
                        // Sheet comes back as an untyped object after Resolve, which leaves the
                        // caller to cast it.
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
