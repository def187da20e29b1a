/*
 * Wraps an Excel XmlSchema COM object and exposes its read-only properties through the same
 * interface. Each getter reads the property from the held object inside a loop. That loop retries
 * a COMException with one specific error code up to ten times with 50 ms pauses and rethrows
 * anything else immediately. The value is then passed through Resolve and cast to the declared
 * type. Equality and hash code follow the wrapped object.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedXmlSchema : ExcelBandageBase, Excel.XmlSchema
    {
        /// <summary>
        /// The schema object every getter reads from. It is null until WrappedObject is assigned.
        /// </summary>
        private Excel.XmlSchema wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            // Assigning an object that is not an Excel.XmlSchema throws InvalidCastException here.
            set => wrappedObject = (Excel.XmlSchema)value;
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so comparing a wrapper with the raw
        /// schema it holds uses the raw object's own Equals.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public Excel.Application Application
        {
            get
            {
                // Ten attempts at most: the matching error at i = 10 down to 2 sleeps 50 ms and
                // retries, while at i = 1 it is rethrown.
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        // Other COMException codes fall through to the plain throw below and are
                        // not retried.
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The double cast converts the enum to XlCreator before Resolve and
                        // converts Resolve's result back to XlCreator afterwards.
                        return (Excel.XlCreator)Resolve((Excel.XlCreator)wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // Returned as object without a cast, so the caller must check the type
                        // Resolve produced.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Excel.XmlNamespace Namespace
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The resolved value must implement Excel.XmlNamespace, otherwise the cast
                        // throws. A null result casts to null.
                        return (Excel.XmlNamespace)Resolve(wrappedObject.Namespace);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public string XML
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // Each retry rereads XML from the COM object rather than reusing an
                        // earlier value.
                        return (string)Resolve(wrappedObject.XML);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public string Name
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The (string) cast lets a null name through as null.
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

    }
}
