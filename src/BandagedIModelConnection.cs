/*
 * Wraps an Excel IModelConnection object and implements the same interface by forwarding every
 * member to it. Each forwarded get or set runs inside its own retry loop. A COMException whose
 * ErrorCode equals 0x800AC472 makes the wrapper sleep 50 ms and call again, for at most 10 calls;
 * any other COMException passes straight out. Values read back go through Resolve from
 * ExcelBandageBase and are then cast to the interface's declared type. The only state is the
 * wrapped reference, which must be assigned through WrappedObject before any other member is used,
 * and Equals and GetHashCode both defer to it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIModelConnection : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelConnection
    {
        /// <summary>
        /// This is the only per-instance state. It stays null until WrappedObject is set, and every
        /// member dereferences it, so any call made before then throws NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IModelConnection wrappedObject;

        /// <summary>
        /// Exposes the wrapped reference to ExcelBandageBase as a plain object. The setter's cast
        /// throws InvalidCastException for a value that does not implement IModelConnection.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IModelConnection)value; }
        }
        /// <summary>
        /// The argument goes through Unwrap before it reaches the wrapped object's own Equals, so
        /// the wrapped object decides the result, not the identity of the wrapper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the same object that Equals defers to, so equality and hashing stay consistent
        /// while WrappedObject is unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // The counter is local to this call, so every access starts with a fresh budget.
                // On the first matching failure it drops from 10 to 9, which is not zero, so the
                // code sleeps and loops. The tenth failure brings it to 0 and rethrows. That makes
                // at most 10 calls with 9 pauses of 50 ms, about 450 ms of sleeping.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The cast runs after Resolve inside the try. An InvalidCastException from
                        // it is not a COMException, so it escapes without any retry.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // unchecked is required because 0x800AC472 is a uint literal above
                        // int.MaxValue. The conversion gives the negative int with the same 32
                        // bits that ErrorCode reports.
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            // Any other COM error code is rethrown on its first occurrence, with
                            // no pause and no further attempt.
                            throw;
                        }
                    }
                }
            }

        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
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
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public object CommandText
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // CommandText is typed object, so Resolve's result is returned with no
                        // cast and reaches the caller as whatever type it has.
                        return Resolve(wrappedObject.CommandText);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter forwards value as given, without Resolve or Unwrap. A retry assigns the
            // same value again.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CommandText = value;
                        // The set has nothing to return, so break is the only exit that does not
                        // throw. Without it, a successful assignment would be repeated forever.
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.XlCmdType CommandType
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The read is cast to XlCmdType after Resolve. The getter and the setter
                        // below keep separate counters, so reading and then writing CommandType
                        // can take up to 20 wrapped calls.
                        return (Microsoft.Office.Interop.Excel.XlCmdType)Resolve(wrappedObject.CommandType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CommandType = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public object ADOConnection
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ADOConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public Microsoft.Office.Interop.Excel.CalculatedMembers CalculatedMembers
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // This property is read-only, and its Resolve result is cast to the
                        // CalculatedMembers interface.
                        return (Microsoft.Office.Interop.Excel.CalculatedMembers)Resolve(wrappedObject.CalculatedMembers);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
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
