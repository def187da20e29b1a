/*
 * Wraps an Excel interop IAxes collection and forwards every member to the object held in
 * WrappedObject. Each property getter and each lookup method runs the same retry loop. It calls
 * the wrapped member, passes the raw result through Resolve from ExcelBandageBase and casts it
 * back. If the call throws a COMException with one particular error code, it waits 50 ms and tries
 * again, up to 10 attempts in all. Any other exception, and the tenth failure, propagate
 * unchanged. WrappedObject must be set before any other member is used.
 */
using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Complete wrapper around the Excel IAxes interface that can be bandaged at
    /// run time to improve Excel stability.
    /// </summary>
    public class BandagedIAxes : ExcelBandageBase, Microsoft.Office.Interop.Excel.IAxes
    {
        /// <summary>
        /// The Excel object that every member forwards to; within this class it is assigned only
        /// through the WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IAxes wrappedObject;

        /// <summary>
        /// Exposes the wrapped object as a plain object for the base class. The setter casts, so
        /// assigning something that is not an IAxes throws InvalidCastException, while null passes
        /// the cast.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IAxes)value; }
        }

        /// <summary>
        /// Equality is delegated to the wrapped object, which is compared against Unwrap(obj)
        /// rather than obj itself.
        /// </summary>
        public override bool Equals( object obj )
        {
            return wrappedObject.Equals( Unwrap( obj ) );
        }

        /// <summary>
        /// Hashes the wrapped object, in step with Equals, which also compares through the wrapped
        /// object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Returns the axis for the given type and group. Both enum arguments pass through Unwrap
        /// and are cast back once, before the first attempt, so every retry reuses the same
        /// converted values.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Axis Item( Microsoft.Office.Interop.Excel.XlAxisType Type, Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup )
        {
            Type = (Microsoft.Office.Interop.Excel.XlAxisType)Unwrap( Type );
            AxisGroup = (Microsoft.Office.Interop.Excel.XlAxisGroup)Unwrap( AxisGroup );
            // Attempt budget, worked through: each matching failure decrements first, so failures
            // 1 to 9 leave 9 down to 1 and sleep, and failure 10 reaches 0 and rethrows. That is
            // at most 10 calls and 9 sleeps, 450 ms of waiting.
            uint tries = 10;
            Microsoft.Office.Interop.Excel.Axis result;
            while( true )
            {
                try
                {
                    // Resolve runs on each successful result before the cast. An exception from
                    // Resolve or from the cast that is not a COMException leaves the loop
                    // immediately.
                    result = (Microsoft.Office.Interop.Excel.Axis)Resolve( wrappedObject.Item( Type, AxisGroup ) );
                }
                catch( COMException comException )
                {
                    // Only this exact error code is retried; ErrorCode is a signed int, so the
                    // code is written as a negative literal.
                    if( comException.ErrorCode == -2146777998 )
                    {
                        if( --tries == 0 )
                        {
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt. There is no
                        // backoff, so every wait is the same length.
                        Thread.Sleep( 50 );
                        continue;
                    }
                    // Any other COM error is rethrown on its first occurrence, and the bare throw
                    // keeps the original stack trace.
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Iterates the wrapped collection lazily through yield, so nothing touches Excel until the
        /// first MoveNext, and each element is passed through Resolve. This path has no retry loop,
        /// so a COMException during iteration reaches the caller at once.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach( var item in wrappedObject )
            {
                yield return Resolve( item );
            }
        }

        /// <summary>
        /// The same lookup as Item but through the wrapped _Default member, with identical argument
        /// handling and retry budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Axis _Default( Microsoft.Office.Interop.Excel.XlAxisType Type, Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup )
        {
            Type = (Microsoft.Office.Interop.Excel.XlAxisType)Unwrap( Type );
            AxisGroup = (Microsoft.Office.Interop.Excel.XlAxisGroup)Unwrap( AxisGroup );
            uint tries = 10;
            Microsoft.Office.Interop.Excel.Axis result;
            while( true )
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Axis)Resolve( wrappedObject._Default( Type, AxisGroup ) );
                }
                catch( COMException comException )
                {
                    if( comException.ErrorCode == -2146777998 )
                    {
                        if( --tries == 0 )
                        {
                            throw;
                        }
                        Thread.Sleep( 50 );
                        continue;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Retried like the other getters. Resolve's result is cast to Application, so a value of
        /// another type throws InvalidCastException, which is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.Application result;
                while( true )
                {
                    try
                    {
                        result = (Microsoft.Office.Interop.Excel.Application)Resolve( wrappedObject.Application );
                    }
                    catch( COMException comException )
                    {
                        if( comException.ErrorCode == -2146777998 )
                        {
                            if( --tries == 0 )
                            {
                                throw;
                            }
                            Thread.Sleep( 50 );
                            continue;
                        }
                        throw;
                    }
                    return result;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.XlCreator result;
                while( true )
                {
                    try
                    {
                        result = (Microsoft.Office.Interop.Excel.XlCreator)Resolve( wrappedObject.Creator );
                    }
                    catch( COMException comException )
                    {
                        if( comException.ErrorCode == -2146777998 )
                        {
                            if( --tries == 0 )
                            {
                                throw;
                            }
                            Thread.Sleep( 50 );
                            continue;
                        }
                        throw;
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// Unlike the other getters, the resolved parent is returned as object with no cast, so
        /// whatever Resolve produces reaches the caller as is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                object result;
                while( true )
                {
                    try
                    {
                        result = Resolve( wrappedObject.Parent );
                    }
                    catch( COMException comException )
                    {
                        if( comException.ErrorCode == -2146777998 )
                        {
                            if( --tries == 0 )
                            {
                                throw;
                            }
                            Thread.Sleep( 50 );
                            continue;
                        }
                        throw;
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// The resolved count is cast with (int). If Resolve hands back anything other than an int,
        /// the cast throws InvalidCastException outside the retry condition.
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;
                int result;
                while( true )
                {
                    try
                    {
                        result = (int)Resolve( wrappedObject.Count );
                    }
                    catch( COMException comException )
                    {
                        if( comException.ErrorCode == -2146777998 )
                        {
                            if( --tries == 0 )
                            {
                                throw;
                            }
                            Thread.Sleep( 50 );
                            continue;
                        }
                        throw;
                    }
                    return result;
                }
            }
        }

    }
}
