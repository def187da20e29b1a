/*
 * Wraps an Excel interop IDataBarBorder so that every property read or write is forwarded to the
 * wrapped COM object and retried when that object reports one particular COM error code. The
 * wrapped instance is supplied through the WrappedObject property inherited from ExcelBandageBase.
 * Each getter passes the raw value through the base class's Resolve before casting it to the
 * interface's declared type. Each accessor keeps its own local retry budget, so failures on one
 * property never use up another's. Equality and hashing are delegated to the wrapped object.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedIDataBarBorder : ExcelBandageBase, IDataBarBorder
    { 
        /// <summary>
        /// Holds the COM object that every member forwards to. It stays null until WrappedObject is
        /// assigned, and any member called before then throws NullReferenceException on its first
        /// dereference.
        /// </summary>
        private IDataBarBorder wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject;}
            // The cast throws InvalidCastException for an object that does not implement
            // IDataBarBorder, while null passes the cast and clears the field.
            set { wrappedObject = (IDataBarBorder)value; }
        } 

        /// <summary>
        /// The argument goes through the base class's Unwrap before the comparison, so equality is
        /// decided by the wrapped object's own Equals rather than by reference identity with this
        /// wrapper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Taken from the wrapped object so that any two values the wrapped object treats as equal
        /// also hash alike, consistent with Equals above.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        } 
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Budget for this call only. Each matching failure decrements it before the check,
                // so the tenth failure reaches zero and rethrows. That allows at most 10 attempts
                // and 9 pauses of 50 ms, about 450 ms of waiting.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Only this one COM error code is treated as worth retrying. The
                        // comparison uses the signed value that COMException.ErrorCode reports.
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            // Blocks the calling thread for the pause. Nothing is reset between
                            // attempts, so the next loop iteration simply reads the property
                            // again.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Any other COM error is rethrown at once with its original stack, and
                            // exceptions that are not COMException are not caught here at all.
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same retry pattern as Application: up to ten attempts on the one recognised error code,
        /// a 50 ms sleep between them, and the resolved value cast to XlCreator.
        /// </summary>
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
        /// Parent is returned as whatever Resolve yields, with no cast, because the interface
        /// declares it as object.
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

        public Microsoft.Office.Interop.Excel.XlDataBarBorderType Type
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlDataBarBorderType)Resolve(wrappedObject.Type);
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
            // The setter writes the value straight to the wrapped object, without passing it
            // through Resolve or Unwrap, and leaves the loop with return as soon as the assignment
            // succeeds.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Type = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            // A retried write repeats the identical assignment, so after a
                            // recognised failure the same value is simply sent again up to the
                            // ten-attempt limit.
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
        /// Color is read-only on this wrapper and, like Parent, comes back from Resolve as an
        /// uncast object.
        /// </summary>
        public object Color
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Color);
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
