/*
 * Wraps an Excel ModelConnection COM object and forwards each of its properties to it, retrying a
 * call when Excel raises one particular COM error code. Every forwarded getter and setter runs the
 * same loop. It makes the call, and on that code it sleeps 50 ms and tries again, up to 10
 * attempts in all. Any other exception goes straight back to the caller. Read values pass through
 * the base class's Resolve before being cast to the interface's declared type. Equals and
 * GetHashCode defer to the wrapped object.
 */
using System;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedModelConnection : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelConnection
    {
        /// <summary>
        /// The ModelConnection every member reads or writes through. If it has not been assigned
        /// through WrappedObject, it is null and any forwarded member throws
        /// NullReferenceException, since none of them checks it.
        /// </summary>
        Microsoft.Office.Interop.Excel.ModelConnection wrappedObject;

        /// <summary>
        /// The setter casts whatever it is given to ModelConnection, so an object of another type
        /// throws InvalidCastException here, while null is accepted and stored; the getter returns
        /// the field without Resolve.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject =(Microsoft.Office.Interop.Excel.ModelConnection) value; }

        /// <summary>
        /// The wrapped COM object's own Equals decides equality, tested against the argument after
        /// Unwrap from the base class, not against this wrapper's identity.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));

        }

        /// <summary>
        /// Hashes the same wrapped object that Equals consults, keeping the two consistent for
        /// hash-based collections.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // The retry budget counts attempts, not pauses. Starting at 10, the first matching
                // failure leaves 9 and sleeps, and the tenth leaves 0 and rethrows, so there are
                // at most 10 calls and 9 pauses of 50 ms, about 450 ms of waiting.
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Only this one error code is retried; any other COMException, and any
                        // exception that is not a COMException, leaves the loop on the first
                        // attempt.
                        if (e.ErrorCode == -2146777998)
                        {
                            // The pre-decrement is tested before sleeping, so the unsigned counter
                            // stops at 0 and never wraps round, and the last failure is thrown
                            // with no trailing pause.
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            // A bare throw rethrows the caught exception with its original stack
                            // trace.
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
                uint retries = 10;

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
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Parent is returned as object with no cast, so callers must test its
                        // runtime type themselves.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.CommandText);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // The value is assigned exactly as given, without Unwrap, inside the same
                        // retry loop the getters use; return ends the loop once the put succeeds.
                        wrappedObject.CommandText = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // XlCmdType is an enum, so this cast unboxes and needs Resolve to return
                        // that enum or its underlying integer type. Otherwise it throws
                        // InvalidCastException, which is not a COMException and so is not retried.
                        return (Microsoft.Office.Interop.Excel.XlCmdType)Resolve(wrappedObject.CommandType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // This setter keeps its own local counter, so a read and a write of CommandType each
            // get a full 10 attempts.
            set
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.CommandType = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // ADOConnection comes back as an untyped object after Resolve; no
                        // conversion is attempted here.
                        return Resolve(wrappedObject.ADOConnection);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // The cast to CalculatedMembers sits inside the try, so a failed cast
                        // surfaces at once rather than being retried.
                        return (Microsoft.Office.Interop.Excel.CalculatedMembers)Resolve(wrappedObject.CalculatedMembers);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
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
