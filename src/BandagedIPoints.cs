/*
 * Forwards each member of the Excel interop IPoints collection to a wrapped instance, in the same
 * way the axes wrapper does for IAxes. Lookups by index and all property getters loop on the
 * wrapped call. A COMException with one specific error code triggers a 50 ms sleep and another
 * attempt, up to 10 attempts, while other exceptions, and the last failure, reach the caller.
 * Successful results pass through Resolve and are cast to the member's return type. Enumeration is
 * lazy and resolves each point without retrying.
 */
using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Complete wrapper around the Excel IPoints interface that can be bandaged at
    /// run time to improve Excel stability.
    /// </summary>
    public class BandagedIPoints : ExcelBandageBase, Microsoft.Office.Interop.Excel.IPoints
    {
        /// <summary>
        /// The wrapped IPoints instance. It stays null until WrappedObject is assigned, and every
        /// member dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IPoints wrappedObject;

        /// <summary>
        /// The setter casts to IPoints, so a value of another type throws InvalidCastException on
        /// assignment instead of on first use.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IPoints)value; }
        }

        /// <summary>
        /// Compares the wrapped object with Unwrap(obj), so equality follows the wrapped COM object
        /// rather than the reference identity of this wrapper.
        /// </summary>
        public override bool Equals( object obj )
        {
            return wrappedObject.Equals( Unwrap( obj ) );
        }

        /// <summary>
        /// Delegates to the wrapped object so that hashing stays consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Fetches one point by index. The index goes through Unwrap and back to int once, before
        /// the loop. The index is not range-checked here, so out-of-range handling is left to the
        /// wrapped call, and only the retryable COM error is retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Point Item( int Index )
        {
            Index = (int)Unwrap( Index );
            // Counts down per retryable failure. Starting at 10, attempts 1 through 9 are each
            // followed by a 50 ms sleep and the tenth failure rethrows, so the longest wait before
            // giving up is 9 × 50 = 450 ms plus the call times.
            uint tries = 10;
            Microsoft.Office.Interop.Excel.Point result;
            while( true )
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Point)Resolve( wrappedObject.Item( Index ) );
                }
                catch( COMException comException )
                {
                    // Compared against the exception's ErrorCode as a signed int. A matching
                    // failure goes to the retry branch, and everything else goes to the bare throw
                    // below.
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
                // Reached only when the try block finished, so result is always assigned here.
                return result;
            }
        }

        /// <summary>
        /// Deferred enumeration: the wrapped collection is walked only as the caller advances, and
        /// each point is resolved individually. Iteration has no retry, so a COM error during
        /// MoveNext is not absorbed.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach( var item in wrappedObject )
            {
                yield return Resolve( item );
            }
        }

        /// <summary>
        /// Mirrors Item but calls the wrapped _Default member; argument conversion and retry
        /// behaviour are identical.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Point _Default( int Index )
        {
            Index = (int)Unwrap( Index );
            uint tries = 10;
            Microsoft.Office.Interop.Excel.Point result;
            while( true )
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Point)Resolve( wrappedObject._Default( Index ) );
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
        /// This getter retries like the others and casts the resolved value to Application.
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

        /// <summary>
        /// The resolved creator value is cast back to the XlCreator enum. If the type does not
        /// match, the cast fails, and that failure is not retried.
        /// </summary>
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
        /// Returned untyped: no cast follows Resolve, so the caller receives the resolved parent
        /// exactly as Resolve produced it.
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
        /// Count is read through the same retry loop. The (int) cast on Resolve's result throws
        /// InvalidCastException, which is not retried, if anything other than an int comes back.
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
