/*
 * Wraps an Excel ShapeNodes collection COM object, forwarding item lookup, node edits, enumeration
 * and the count. Arguments are passed through the inherited Unwrap once, before the call, and
 * returned values through Resolve. Every method and property except enumeration retries its single
 * COM call up to ten times, 50 ms apart, while the failure carries one specific COM error code.
 * Enumeration is lazy and has no retry: it walks the wrapped collection only as the caller
 * advances, resolving each element in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelBandage
{
    /// <summary>
    /// Adds IEnumerable on top of the interop ShapeNodes interface, so the wrapper can be used in
    /// foreach and yields resolved elements.
    /// </summary>
    public class BandagedShapeNodes : ExcelBandageBase, Microsoft.Office.Interop.Excel.ShapeNodes, _IMsoDispObj, IEnumerable
    {
        /// <summary>
        /// The collection every member forwards to; it must be set through WrappedObject before
        /// use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ShapeNodes wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ShapeNodes)value; }
        }

        public override bool Equals(object obj)
        {

            // Equality delegates to the wrapped collection against Unwrap(obj), and the hash below
            // is taken from the same object.
            return wrappedObject.Equals(Unwrap(obj));

        }

        public override int GetHashCode()
        {

            return wrappedObject.GetHashCode();

        }

        [DispId(0)]
        public Microsoft.Office.Interop.Excel.ShapeNode Item(object Index)
        {

            // Index is unwrapped once, before the loop, so the same unwrapped value is passed on
            // every attempt.
            Index = Unwrap(Index);

            int num = 10;

            Microsoft.Office.Interop.Excel.ShapeNode result;
            while (true)
            {
                try
                {
                    // The looked-up node goes through Resolve and a reference cast to ShapeNode; a
                    // result that does not implement it throws InvalidCastException, which is not
                    // retried.
                    result = (Microsoft.Office.Interop.Excel.ShapeNode)Resolve(wrappedObject.Item(Index));
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (checked(num -= 1) == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
            return result;
        }

        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            // An iterator: nothing runs until the caller's first MoveNext, and the wrapped
            // collection is walked lazily as the caller advances. No retry loop guards it, so a
            // COMException during enumeration, filtered code included, reaches the caller's
            // foreach directly.
            foreach (object value in wrappedObject)
            {
                // Each element is resolved as it is yielded, not all up front, so breaking out of
                // the loop early skips resolving the rest.
                yield return Resolve(value);
            }
        }

        public void Delete([In] int Index)
        {

            // The int is boxed, passed through Unwrap and unboxed; if Unwrap returns anything but
            // a boxed int, the cast throws InvalidCastException before any COM call is made.
            Index = (int)Unwrap(Index);

            int num = 10;

            while (true)
            {
                try
                {
                    wrappedObject.Delete(Index);
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (checked(num -= 1) == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        public void Insert([In] int Index, [In] MsoSegmentType SegmentType, [In] MsoEditingType EditingType, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2, [In] float X3, [In] float Y3)
        {

            // All nine arguments are unwrapped once, in order, before the loop; an
            // InvalidCastException from any of these casts stops the call before the collection is
            // touched.
            Index = (int)Unwrap(Index);
            SegmentType = (MsoSegmentType)Unwrap(SegmentType);
            EditingType = (MsoEditingType)Unwrap(EditingType);
            X1 = (float)Unwrap(X1);
            Y1 = (float)Unwrap(Y1);
            X2 = (float)Unwrap(X2);
            Y2 = (float)Unwrap(Y2);
            X3 = (float)Unwrap(X3);
            Y3 = (float)Unwrap(Y3);

            int num = 10;

            while (true)
            {
                try
                {
                    // Only this call is retried, so a failed attempt is repeated with the same
                    // nine values; the method returns nothing, and any change shows up only
                    // through later reads such as Count or Item.
                    wrappedObject.Insert(Index, SegmentType, EditingType, X1, Y1, X2, Y2, X3, Y3);
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (checked(num -= 1) == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        public void SetEditingType([In] int Index, [In] MsoEditingType EditingType)
        {

            // Both arguments are unwrapped before the loop, like Delete's index.
            Index = (int)Unwrap(Index);
            EditingType = (MsoEditingType)Unwrap(EditingType);

            int num = 10;

            while (true)
            {
                try
                {
                    wrappedObject.SetEditingType(Index, EditingType);
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (checked(num -= 1) == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        public void SetPosition([In] int Index, [In] float X1, [In] float Y1)
        {

            // Index and both coordinates are unwrapped once; the floats must come back from Unwrap
            // as boxed floats for the casts to succeed.
            Index = (int)Unwrap(Index);
            X1 = (float)Unwrap(X1);
            Y1 = (float)Unwrap(Y1);

            int num = 10;

            while (true)
            {
                try
                {
                    wrappedObject.SetPosition(Index, X1, Y1);
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (checked(num -= 1) == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        public void SetSegmentType([In] int Index, [In] MsoSegmentType SegmentType)
        {
            // Same unwrap-then-retry order as SetEditingType, with a segment type in place of the
            // editing type.
            Index = (int)Unwrap(Index);
            SegmentType = (MsoSegmentType)Unwrap(SegmentType);
            int num = 10;

            while (true)
            {
                try
                {
                    wrappedObject.SetSegmentType(Index, SegmentType);
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (checked(num -= 1) == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        [DispId(1610743808)]
        public object Application
        {

            get
            {

                // Each of these read-only properties runs its own ten-attempt loop, 50 ms apart,
                // on the filtered error code.
                int num = 10;

                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        [DispId(1610743809)]
        public int Creator
        {

            get
            {

                int num = 10;

                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        [DispId(110)]
        public object Parent
        {

            get
            {

                int num = 10;

                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        public int Count
        {

            get
            {

                int num = 10;

                int result;
                while (true)
                {
                    try
                    {
                        // Unboxing cast to int; nothing is cached, so each read asks the wrapped
                        // collection afresh, after any Insert or Delete made through this wrapper.
                        result = (int)Resolve(wrappedObject.Count);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }
    }
}
