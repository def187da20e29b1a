/*
 * Wraps an Excel DiagramNodes collection so each member call is forwarded to the wrapped COM
 * object inside a retry loop. Every member except GetEnumerator catches COMException, retries only
 * when the error code equals the one constant checked here, sleeps 50 ms between tries and gives
 * up after ten attempts by rethrowing. Arguments pass through Unwrap on the way in and results
 * pass through Resolve on the way out, both inherited from ExcelBandageBase. The wrapped reference
 * is the only state and must be set through WrappedObject before any other member is used.
 */
using ExcelBandage;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using Exception = System.Exception;
using Object = System.Object;
using DiagramNodes = Microsoft.Office.Interop.Excel.DiagramNodes;
using DiagramNode = Microsoft.Office.Interop.Excel.DiagramNode;

namespace ExcelBandage
{
    public class BandagedDiagramNodes:
        ExcelBandageBase, DiagramNodes
    {
        /// <summary>
        /// Stays null until WrappedObject is assigned; every member dereferences it, and the
        /// resulting NullReferenceException is not a COMException, so it escapes the retry loop at
        /// once.
        /// </summary>
        private DiagramNodes wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for an object that does not implement
            // DiagramNodes, so a wrong type fails at assignment rather than at first use; null
            // passes the cast.
            set { wrappedObject = (DiagramNodes)value; }
        }
        /// <summary>
        /// Equality is decided by the wrapped object against the unwrapped argument, and the hash
        /// code below comes from the same wrapped object, so the two stay consistent for
        /// dictionaries and sets.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();
        /// <summary>
        /// Deferred iterator: the wrapped collection is not touched until the first MoveNext, and
        /// each item goes through Resolve only as it is yielded. This path has no retry loop, so a
        /// COMException during enumeration reaches the caller immediately.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object wrappedItem in wrappedObject)
                yield return Resolve(wrappedItem);
        }

        public DiagramNode Item(object Index)
        {
            // Index is unwrapped once, before the loop, so every retry sends the same value.
            Index = Unwrap(Index);
            // At most ten attempts. Each matching failure decrements the counter and the call is
            // retried while it stays above zero: failures one to nine leave 9 down to 1 and sleep
            // 50 ms each, the tenth leaves 0 and rethrows, so about 450 ms of sleeping passes
            // before the error surfaces.
            uint timeout = 10;
            DiagramNode result;
            do
            {
                try
                {
                    // The cast runs inside the try, but an InvalidCastException is not a
                    // COMException, so it propagates without a retry.
                    result = (DiagramNode)Resolve(wrappedObject.Item(Index));
                    break;
                }
                catch (COMException x)
                {
                    // Because of the short-circuit &&, the counter is decremented only for the
                    // matching code, so it never wraps below zero; any other COM error is rethrown
                    // at once, and throw; keeps the original stack trace.
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
            return result;
        }

        /// <summary>
        /// The call has no result, so the loop only breaks once it returns; a rejected attempt
        /// leads to the whole call being sent again.
        /// </summary>
        public void SelectAll()
        {
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.SelectAll();
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        /// <summary>
        /// Returned as object with no cast, so whatever Resolve yields reaches the caller
        /// unchanged.
        /// </summary>
        public object Application
        {
            get
            {
                uint timeout = 10;
                object result;
                do
                {
                    try
                    {
                        result = Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        public int Creator
        {
            get
            {
                uint timeout = 10;
                int result;
                do
                {
                    try
                    {
                        // The (int) cast unboxes Resolve's result; anything other than a boxed int
                        // throws InvalidCastException, which is not retried.
                        result = (int)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Each read makes a fresh COM call with its own budget of ten attempts, and nothing is
        /// cached between reads.
        /// </summary>
        public object Parent
        {
            get
            {
                uint timeout = 10;
                object result;
                do
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        public int Count
        {
            get
            {
                uint timeout = 10;
                int result;
                do
                {
                    try
                    {
                        // Count is fetched again on every read, so a loop that tests Count each
                        // pass pays a COM call, and possibly a retry, on each test.
                        result = (int)Resolve(wrappedObject.Count);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }
    }
}
