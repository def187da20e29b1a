/*
 * Wraps an Excel TableObject COM object and forwards its Delete and Refresh methods and its
 * properties, both read and write, to it. Every forwarded member runs the same loop: it makes the
 * call, and when Excel reports the one COM error code tested in the catch block, it sleeps 50 ms
 * and tries again, for at most 10 attempts. Other errors go straight back to the caller. Values
 * read pass through the base class's Resolve and are then cast or unboxed to the declared type.
 * Values written are handed to the wrapped object unchanged, with no Unwrap. Equality and hashing
 * defer to the wrapped object.
 */
using System;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedTableObject : ExcelBandageBase, Microsoft.Office.Interop.Excel.TableObject
    {
        /// <summary>
        /// The wrapped TableObject must be set through WrappedObject before use, because every
        /// member dereferences it without a null check.
        /// </summary>
        Microsoft.Office.Interop.Excel.TableObject wrappedObject;

        /// <summary>
        /// Setting casts to TableObject, so assigning any other type fails with
        /// InvalidCastException; reading returns the stored field as is, without Resolve.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject =(Microsoft.Office.Interop.Excel.TableObject) value; }

        public override bool Equals(object obj)
        {
            // The argument is run through Unwrap first, and the wrapped object's Equals decides
            // the result.
            return wrappedObject.Equals(Unwrap(obj));

        }

        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, consistent with Equals, which consults that
            // same object.
            return wrappedObject.GetHashCode();
        }

        public void Delete()
        {
            // The counter for this loop starts at 10, allowing up to 10 calls, since the check
            // after the tenth matching failure sees 0 and rethrows.
            uint retries = 10;

            while (true)
            {
                try
                {
                    // When the call throws the retryable code, Delete is simply issued again after
                    // the pause; nothing is inspected between attempts.
                    wrappedObject.Delete();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        // For example, three matching failures followed by success leave retries
                        // at 7 and cost 150 ms of sleep before Delete returns.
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

        public bool Refresh()
        {
            uint retries = 10;

            while (true)
            {
                try
                {
                    // Refresh's result is unboxed to bool after Resolve. A result of any other
                    // runtime type throws InvalidCastException, which escapes the loop because
                    // only COMException is caught.
                    return (bool)Resolve(wrappedObject.Refresh());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The COM call and the unboxing share one try block, but only a COMException
                    // carrying this exact code leads to another attempt.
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

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Like every getter here, this reads the COM object afresh on each access;
                        // nothing is cached in the wrapper.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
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

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so this cast unboxes and requires Resolve to
                        // return that enum or its underlying integer type.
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
                        // Parent stays typed as object; no cast is applied to Resolve's result.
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

        public bool RowNumbers
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // The getter unboxes to bool, while the setter below writes the value
                        // directly, so reads and writes do not go through the same conversion.
                        return (bool)Resolve(wrappedObject.RowNumbers);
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
                        // A write is retried under the same code and limit. After a successful
                        // assignment, return leaves the loop, since a setter has nothing to hand
                        // back.
                        wrappedObject.RowNumbers = value;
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

        public bool FetchedRowOverflow
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // FetchedRowOverflow has only a getter here; its bool unboxing follows the
                        // same rule as RowNumbers.
                        return (bool)Resolve(wrappedObject.FetchedRowOverflow);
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

        public Microsoft.Office.Interop.Excel.XlCellInsertionMode RefreshStyle
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // RefreshStyle is read by unboxing Resolve's result to the
                        // XlCellInsertionMode enum; a mismatched type fails without retry.
                        return (Microsoft.Office.Interop.Excel.XlCellInsertionMode)Resolve(wrappedObject.RefreshStyle);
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
                        // The enum is assigned without Unwrap, so the value reaches the wrapped
                        // object exactly as the caller gave it.
                        wrappedObject.RefreshStyle = value;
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

        public bool EnableRefresh
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableRefresh);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Each accessor declares its own local counter, so the getter and setter
                        // of one property each get a full 10 attempts, and every new call starts
                        // again at 10.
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
                        // A write that keeps failing with the retry code holds the caller for
                        // about 450 ms, 9 sleeps of 50 ms, before the exception surfaces.
                        wrappedObject.EnableRefresh = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // The counter is tested before the sleep, so the final failure is
                            // thrown at once without a trailing 50 ms wait.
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

        public Microsoft.Office.Interop.Excel.Range Destination
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Destination is read-only here and cast to Range; the cast is checked at
                        // run time inside the try.
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Destination);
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

        public Microsoft.Office.Interop.Excel.Range ResultRange
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // ResultRange follows the same path as Destination: it is read, passed
                        // through Resolve, cast to Range, and retried only on the one code.
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ResultRange);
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

        public bool EnableEditing
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // EnableEditing is unboxed from Resolve's output exactly as the other
                        // boolean properties are.
                        return (bool)Resolve(wrappedObject.EnableEditing);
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
                        // The assignment is a COM property put; only when it completes without an
                        // exception does return end the loop.
                        wrappedObject.EnableEditing = value;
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

        public bool PreserveColumnInfo
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // A non-bool result from Resolve fails the unboxing here and is reported
                        // at once rather than retried.
                        return (bool)Resolve(wrappedObject.PreserveColumnInfo);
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
                        wrappedObject.PreserveColumnInfo = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // If the retryable code never clears, the setter throws the last
                            // COMException it caught, not a new one.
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

        public bool PreserveFormatting
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PreserveFormatting);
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
                        // Every setter in this class uses the same 10-attempt, 50 ms loop, with a
                        // counter that starts fresh on each assignment.
                        wrappedObject.PreserveFormatting = value;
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

        public bool AdjustColumnWidth
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AdjustColumnWidth);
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
                        wrappedObject.AdjustColumnWidth = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            // Thread.Sleep holds whichever thread called the setter for each 50 ms
                            // pause; the wait does not grow between attempts.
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

        public Microsoft.Office.Interop.Excel.ListObject ListObject
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // ListObject is cast from Resolve's result to the interop ListObject
                        // interface; a wrong runtime type fails the cast without a retry.
                        return (Microsoft.Office.Interop.Excel.ListObject)Resolve(wrappedObject.ListObject);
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

        public Microsoft.Office.Interop.Excel.WorkbookConnection WorkbookConnection
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // WorkbookConnection uses the same cast-after-Resolve pattern as the other
                        // getters, and errors with any other code reach the caller unchanged on
                        // the first attempt.
                        return (Microsoft.Office.Interop.Excel.WorkbookConnection)Resolve(wrappedObject.WorkbookConnection);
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
