/*
 * Wraps a ModelMeasureName interop object and exposes its five read-only properties. Each property
 * is read through the wrapped object with retries on one COM error. Every getter runs its own loop
 * of up to ten attempts, 50 ms apart, and rethrows other COM errors at once. Each value goes
 * through Resolve before it is cast to the property type. Equality and hash code follow the
 * wrapped object.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// A wrapper class for ModelMeasureName.
    /// Wraps all return values with ExcelBandageBase.
    /// </summary>
    public class BandagedModelMeasureName : ExcelBandageBase, ModelMeasureName
    {
        private ModelMeasureName wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Casting here makes a value that is not a ModelMeasureName fail at assignment with
            // InvalidCastException.
            set { wrappedObject = (ModelMeasureName)value; }
        }

        public override bool Equals(object obj)
        {
            // Unwrap lets a raw object or another wrapper be compared. GetHashCode uses the same
            // object, which keeps the two methods consistent.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region ModelMeasureName Members

        public Application Application
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // The getter returns on the first success, so no break is needed to leave
                        // the loop.
                        return (Application)Resolve(wrappedObject.Application);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public XlCreator Creator
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // XlCreator is an enum, so this cast unboxes and needs Resolve to return a
                        // boxed XlCreator value.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public object Parent
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // This is returned uncast as object, so whatever Resolve yields reaches
                        // the caller unchanged.
                        return Resolve(wrappedObject.Parent);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public string TableName
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // A null result passes the string cast as null instead of throwing.
                        return (string)Resolve(wrappedObject.TableName);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public string MeasureName
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // This uses the same retry and cast as TableName. After ten failures with
                        // the retried error, the last COMException reaches the caller.
                        return (string)Resolve(wrappedObject.MeasureName);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        #endregion
    }
}
