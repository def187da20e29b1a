namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Wraps an Excel ColorStops collection. Every member forwards to the wrapped object inside the
    /// same retry loop. The IEnumerable implementation lets a foreach run over the wrapper itself.
    /// </summary>
    public class BandagedColorStops : ExcelBandageBase, ColorStops, IEnumerable
    {
        private ColorStops wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for anything that is not a ColorStops. A null
            // passes the cast and only fails on the first forwarded call.
            set { this.wrappedObject = (ColorStops)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before the comparison, so a wrapper and the object
            // it holds can compare equal.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, matching Equals, so wrappers around the same
            // object land in the same hash bucket.
            return this.wrappedObject.GetHashCode();
        }

        public ColorStop Add(double Position)
        {
            // Unwrap runs once, before the loop, so every attempt sends the same Position.
            Position = (double)Unwrap(Position);

            // This will retry the call once every 50ms for up to 500ms.
            // Traditionally the COM interface will immediately return an 0x800AC472 error, but
            // it's not guaranteed and only takes into account one thread.
            for (var remainingRetries = 10; ; remainingRetries--)
            {
                try
                {
                    // Only a COMException is retried. An InvalidCastException from the cast after
                    // Resolve escapes on the first attempt.
                    return (ColorStop)Resolve(this.wrappedObject.Add(Position));
                }
                catch (COMException e)
                {
                    // The constant is larger than int.MaxValue, so the cast needs unchecked to
                    // compare it with the signed ErrorCode.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The counter runs from 10 down to 1. That gives ten attempts with nine 50
                        // ms pauses, about 450 ms of sleeping before the last error is rethrown.
                        if (remainingRetries == 1)
                        {
                            // A bare throw keeps the original stack trace and ErrorCode for the
                            // caller.
                            throw;
                        }

                        // Sleep blocks the calling thread for the whole pause.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    // Any other COM error is rethrown at once, without waiting.
                    throw;
                }
            }
        }

        public ColorStop Item(object Index)
        {
            // Index is unwrapped once, outside the loop, so retries reuse the same key.
            Index = Unwrap(Index);

            // This will retry the call once every 50ms for up to 500ms.
            // Traditionally the COM interface will immediately return an 0x800AC472 error, but
            // it's not guaranteed and only takes into account one thread.
            for (var remainingRetries = 10; ; remainingRetries--)
            {
                try
                {
                    return (ColorStop)Resolve(this.wrappedObject.Item(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (remainingRetries == 1)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // The iterator is lazy, so nothing reaches Excel until the first MoveNext. Errors
            // raised while iterating are not retried and reach the caller directly.
            foreach (var wrappedChild in this.wrappedObject)
				yield return Resolve(wrappedChild);
        }

        public void Clear()
        {
            // This will retry the call once every 50ms for up to 500ms.
            // Traditionally the COM interface will immediately return an 0x800AC472 error, but
            // it's not guaranteed and only takes into account one thread.
            for (var remainingRetries = 10; ; remainingRetries--)
            {
                try
                {
                    this.wrappedObject.Clear();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (remainingRetries == 1)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Clear returns nothing, so this break is the only way out on success. The loop
                // has no condition, so without it Clear would be called again and again.
                break;
            }
        }

        public Application Application
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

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
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Object Parent
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // Unboxing needs the exact boxed type. A Count boxed as anything but int
                        // throws InvalidCastException here, outside the retry.
                        return (int)Resolve(this.wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An indexer named Item by default would clash with the Item method above, so it is
        /// emitted under another name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public ColorStop this[object Index]
        {
            get
            {
                // Index is unwrapped before the loop, as in Item.
                Index = Unwrap(Index);

                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (ColorStop)Resolve(this.wrappedObject[Index]);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Calls made through the ColorStops interface forward to the public indexer, so they get
        /// the same retry loop.
        /// </summary>
        ColorStop ColorStops.this[object Index]
        {
            get { return this[Index]; }
        }
    }
}
