/*
 * Wraps an Excel XmlDataBinding COM object and exposes the same interface, forwarding each call to
 * the held object. Every method and property getter makes its call inside a retry loop. A
 * COMException with one particular error code causes a 50 ms pause and another attempt, up to ten
 * attempts in all. Any other exception is rethrown at once. Arguments go through Unwrap before the
 * call and results go through Resolve before they are returned, both inherited from
 * ExcelBandageBase. The wrapped instance must be assigned through WrappedObject before any member
 * is used.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedXmlDataBinding : ExcelBandageBase, Excel.XmlDataBinding
    {
        /// <summary>
        /// The COM object every member forwards to. It is null until WrappedObject is set, and any
        /// member called before then fails with a NullReferenceException, which the COMException
        /// handlers do not catch.
        /// </summary>
        private Excel.XmlDataBinding wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast throws InvalidCastException when the value does not implement
            // Excel.XmlDataBinding, so a wrong object is rejected at assignment rather than on
            // first use.
            set => wrappedObject = (Excel.XmlDataBinding)value;
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped object, with the other operand passed
        /// through Unwrap first, so two wrappers compare and hash as their wrapped objects do.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public XlXmlImportResult Refresh()
        {
            // Counts attempts down from 10. A matching failure at i = 10 through 2 sleeps and
            // retries, and the failure at i = 1 is rethrown, so there are at most ten calls and
            // nine 50 ms pauses (450 ms) before the error reaches the caller.
            for (uint i = 10; true; i--)
            {
                try
                {
                    return (Excel.XlXmlImportResult)Resolve(wrappedObject.Refresh());
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    // Only this one error code is retried. Every other COMException, and any
                    // exception of another type, leaves the method on the first failure.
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

        public void LoadSettings(string Url)
        {
            // Unwrap runs once, before the loop, so every retry passes the same converted
            // argument.
            Url = (string)Unwrap(Url);
            for (uint i = 10; true; i--)
            {
                try
                {
                    wrappedObject.LoadSettings(Url);
                    // The loop condition is always true, so this break is the only way out on
                    // success; without it LoadSettings would be called again after it had worked.
                    break;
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

        public void ClearSettings()
        {
            for (uint i = 10; true; i--)
            {
                try
                {
                    wrappedObject.ClearSettings();
                    // Same success exit as in LoadSettings: a void call has no return to end the
                    // loop.
                    break;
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

        public Excel.Application Application
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The raw Application goes through Resolve and is then cast, so the caller
                        // receives whatever Resolve yields, provided it implements
                        // Excel.Application.
                        return (Excel.Application)Resolve(wrappedObject.Application);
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

        public XlCreator Creator
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The raw value is cast to XlCreator before Resolve, and the outer cast
                        // turns Resolve's result back into the enum type.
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
                        // Parent is returned uncast, so its runtime type is whatever Resolve
                        // produces for the COM parent.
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

        public string _Default
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // A (string) cast of a null result yields null rather than throwing.
                        return (string)Resolve(wrappedObject._Default);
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

        public string SourceUrl
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // Each retry rereads the property from the COM object, so the URL returned
                        // is the one read on the attempt that succeeded.
                        return (string)Resolve(wrappedObject.SourceUrl);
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
