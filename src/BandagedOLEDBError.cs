/*
 * Wraps an Excel OLEDBError COM object and re-exposes its read-only properties, each read going
 * through one guarded pattern. The getter calls the wrapped object, passes the result through
 * Resolve inherited from ExcelBandageBase, and casts it to the interface's type. A COMException
 * carrying the single error code checked here makes the getter sleep 50 ms and call again, up to
 * ten calls in all. Any other COMException, and the tenth matching one, is rethrown unchanged.
 * WrappedObject must be assigned before any other member is used, because each member dereferences
 * the field it sets.
 */
using System;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedOLEDBError : ExcelBandageBase, OLEDBError
    {
        /// <summary>
        /// Target of every call; it stays null until the WrappedObject setter assigns it, and
        /// nothing else writes it.
        /// </summary>
        OLEDBError wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for a value that does not implement OLEDBError,
            // so a wrong object is rejected at assignment instead of at first use; null passes the
            // cast.
            set { this.wrappedObject = (OLEDBError)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before the comparison, so the result is whatever
            // the wrapped COM object's Equals reports for the unwrapped value.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Delegates to the wrapped object, the same object Equals judges by.
            return wrappedObject.GetHashCode();
        }
        public Application Application
        {
            get
            {
                // Counts down from 10. A call failing with the checked code while tries is 10
                // through 2 sleeps and loops, so at most ten calls and nine 50 ms waits (450 ms)
                // happen before the tenth failure is rethrown at tries == 1. Because that check
                // throws first, the unsigned counter never reaches 0 and cannot wrap around.
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Only this exact HRESULT is retried; unchecked lets the constant, which
                        // is larger than int.MaxValue, become the negative int that ErrorCode
                        // reports.
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                // A bare throw rethrows the original exception with its stack
                                // trace intact.
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        // Any other COM error code surfaces on the first failure; exceptions that
                        // are not COMException are not caught at all.
                        throw;
                    }
                }
            }
        }
        public XlCreator Creator
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Resolve's result is unboxed to the XlCreator enum; anything else throws
                        // InvalidCastException, which the catch does not handle.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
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
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Returned as object with no cast, so whatever Resolve yields reaches the
                        // caller unchanged in type.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public string SqlState
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // A string cast lets null through, so a null from Resolve is returned as
                        // null instead of throwing.
                        return (string)Resolve(wrappedObject.SqlState);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public string ErrorString
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.ErrorString);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Native
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Unboxing to int, here and in Number and Stage, throws
                        // NullReferenceException for a null result and InvalidCastException for a
                        // value of another type; neither is retried.
                        return (int)Resolve(wrappedObject.Native);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Number
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Number);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Stage
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Stage);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
