/*
 * Wraps an Excel IRoutingSlip interop object and implements that interface by forwarding each
 * member to it. A call that fails with one particular COM error code is repeated after a 50 ms
 * sleep, for at most ten attempts. Any other COMException is rethrown unchanged. Values read from
 * the wrapped object pass through Resolve and are cast to the member's declared type. The Index
 * argument of the two Recipients accessors passes through Unwrap before the loop starts. All state
 * lives in the one wrapped field, which is assigned through WrappedObject before anything else is
 * called.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Because it implements Excel.IRoutingSlip directly, an instance can be used wherever that
    /// interface type is expected. Unwrap and Resolve come from ExcelBandageBase.
    /// </summary>
    public class BandagedIRoutingSlip : ExcelBandageBase, Excel.IRoutingSlip
    {

        /// <summary>
        /// Every member, Equals and GetHashCode included, dereferences this field, so while it is
        /// null each of them throws NullReferenceException.
        /// </summary>
        private Excel.IRoutingSlip wrappedObject;
        public override Object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // An object that is not an Excel.IRoutingSlip fails this cast with
                // InvalidCastException, and the field keeps its previous value.
                wrappedObject = (Excel.IRoutingSlip)value;
            }
        }

        public override bool Equals(object obj)
        {
            // This instance equals obj when the wrapped object reports itself equal to whatever
            // Unwrap returns for obj.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashing the wrapped object keeps GetHashCode consistent with Equals above, which
            // also defers to it.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Reset takes no arguments, so there is nothing to unwrap; only its result goes through
        /// Resolve.
        /// </summary>
        public Object Reset()
        {
            // Allows ten attempts at most. The decrement runs before the zero test, so the counter
            // goes 9, 8, down to 1 with a 50 ms sleep after each failure. It reaches 0 on the
            // tenth failure, which rethrows. A call that succeeds on its third try has slept 100
            // ms.
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The return inside the try is the loop's only normal exit. Failures with the
                    // retried code fall through the catch and go round again.
                    return Resolve(wrappedObject.Reset());
                }
                catch (COMException e)
                {
                    // ErrorCode is the HRESULT carried by the COMException. Every other value
                    // skips the retry and rethrows at once.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        
                public Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Read-only properties use the getter loop alone. An InvalidCastException
                        // from the cast on Resolve's result is outside the catch's type, so it
                        // propagates on the first attempt.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                public Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                public Object Parent
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Parent is returned as Object with no cast, so whatever Resolve yields
                        // reaches the caller as is.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                /// <summary>
                /// Delivery has both accessors, and each starts its own local counter at 10, so
                /// reads and writes never share a retry budget.
                /// </summary>
                public Excel.XlRoutingSlipDelivery Delivery
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlRoutingSlipDelivery)Resolve(wrappedObject.Delivery);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            // The assignment is re-run in full on each retry. The return right
                            // after it ends the loop once the assignment completes without a
                            // COMException.
                            wrappedObject.Delivery = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
            
                /// <summary>
                /// Message is typed Object in both directions. The getter returns Resolve's result
                /// without a cast, and the setter passes value to the wrapped object as received.
                /// </summary>
                public Object Message
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Message);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            wrappedObject.Message = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
            
                public bool ReturnWhenDone
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool requires Resolve to return a boxed bool. A null or a
                        // differently typed result throws at once rather than being retried.
                        return (bool)Resolve(wrappedObject.ReturnWhenDone);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            // A matching COMException repeats this assignment with the same value,
                            // at most ten times in total.
                            wrappedObject.ReturnWhenDone = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
            
                /// <summary>
                /// Only a getter is provided, so Status can be read but not assigned through this
                /// wrapper. The cast unboxes Resolve's result to XlRoutingSlipStatus.
                /// </summary>
                public Excel.XlRoutingSlipStatus Status
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlRoutingSlipStatus)Resolve(wrappedObject.Status);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                /// <summary>
                /// Subject works like Message: it is Object in both directions, with no cast on
                /// read and value passed on unchanged on write.
                /// </summary>
                public Object Subject
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Subject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            wrappedObject.Subject = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
            
                public bool TrackStatus
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // As with ReturnWhenDone, the read is an unboxing cast, while the setter
                        // below assigns the bool directly. Each accessor retries independently.
                        return (bool)Resolve(wrappedObject.TrackStatus);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            wrappedObject.TrackStatus = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
        
                /// <summary>
                /// Indexed read of Recipients. Index goes through Unwrap once before the loop, so
                /// every retry sends the same unwrapped key, and the result goes through Resolve
                /// without a cast.
                /// </summary>
                public Object get_Recipients(Object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.get_Recipients(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        
                public void set_Recipients(Object Index, Object value)
        {
            // Index is unwrapped the same way as in get_Recipients, before the loop. value is
            // passed to set_Recipients as given.
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // A matching COMException repeats the whole call with the same Index and
                    // value. After the tenth failure the exception reaches the caller, and success
                    // returns from inside the try.
                    wrappedObject.set_Recipients(Index, value);
                    return;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        
    }
}
