/*
 * Wraps an Excel chart title (the IChartTitle COM interface) so that each interface member retries
 * when Excel reports one particular COM error code. BandagedIChartTitle keeps the interface in a
 * single field, which is read and replaced through the WrappedObject override. Each interface
 * member forwards to that field inside the same loop: try the call; on a COMException with that
 * code, decrement a counter that starts at 10, sleep 50 ms and try again; rethrow once the counter
 * reaches zero, or at once for any other error. Values read back pass through
 * ExcelBandageBase.Resolve before being cast to the interface's type, while Equals and
 * get_Characters pass their object arguments through ExcelBandageBase.Unwrap first. WrappedObject
 * must be set before anything else is used, because every member dereferences the field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
        /// <summary>
        /// Implements IChartTitle by delegation, so it can stand wherever the interface is
        /// expected. Its only state is the wrapped reference. Equals and GetHashCode also delegate,
        /// so the wrapper compares and hashes through the chart title it holds.
        /// </summary>
        public class BandagedIChartTitle : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartTitle
        {
           /// <summary>
           /// The chart title that every member forwards to. It stays null until WrappedObject is
           /// assigned. Any member called before that throws NullReferenceException on the
           /// dereference, not a COMException, so the retry loops never catch it.
           /// </summary>
           private Microsoft.Office.Interop.Excel.IChartTitle wrappedObject;

            /// <summary>
            /// Typed as object to fit the base class contract. The setter narrows the value to
            /// IChartTitle on the way in, so the field can never hold anything else.
            /// </summary>
            public override object WrappedObject
            {
                get
                {
                    return this.wrappedObject;
                }
                set
                {
                    // An explicit reference cast. A value that does not implement IChartTitle
                    // throws InvalidCastException here and leaves the previous field untouched;
                    // null passes the cast and clears the field.
                    this.wrappedObject = (Microsoft.Office.Interop.Excel.IChartTitle)value;
                }
            }
            /// <summary>
            /// The argument first goes through ExcelBandageBase.Unwrap, and the result is handed to
            /// the wrapped object's own Equals, so the answer is whatever that object's Equals
            /// returns for it. With the field unset this throws instead of returning false.
            /// </summary>
            public override bool Equals(object obj)
            {
                return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
            }

            /// <summary>
            /// Mirrors Equals by hashing the wrapped object, so two wrappers holding the same
            /// reference give the same hash code. It throws NullReferenceException while the field
            /// is unset.
            /// </summary>
            public override int GetHashCode()
            {
                return this.wrappedObject.GetHashCode();
            } 
            /// <summary>
            /// Calls Select on the chart title inside the retry loop shared by each interface
            /// member. Trace: retryCounter starts at 10, and a failure with the checked code takes
            /// it to 9, sleeps 50 ms and loops. The tenth such failure takes it to 0 and rethrows
            /// the caught exception. So at most ten attempts and nine sleeps, about 450 ms of
            /// waiting, happen before the error reaches the caller.
            /// </summary>
            public object Select()
            {
                // Unsigned counter. The catch block subtracts before it tests, which is why the
                // tenth failure, not the eleventh, is the last one.
                uint retryCounter = 10;
                // The loop is left only by a return on success or by a throw; continue starts a
                // new attempt after the sleep.
                while (true)
                {
                    try
                    {
                            // Whatever Select returns goes through ExcelBandageBase.Resolve before
                            // reaching the caller, the same step every getter applies to what
                            // Excel hands back.
                            return (object)ExcelBandageBase.Resolve(this.wrappedObject.Select());
                    }
                    catch (COMException ex1)
                    {
                        COMException ex2 = ex1;
                        // Only this one code is treated as worth retrying. ErrorCode holds the
                        // HRESULT as a signed 32-bit int, which is why the literal is negative.
                        if (ex2.ErrorCode == -2146777998)
                        {
                            // Decrement and test in one step: values 9 down to 1 lead to another
                            // attempt, and 0 ends the retrying.
                            if (--retryCounter == 0U)
                                throw;
                            else
                            {
                                // Blocks the calling thread for a fixed 50 ms, with no growth
                                // between attempts; on a UI thread the interface freezes for that
                                // span.
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            // Any other COM error reaches the caller on its first occurrence
                            // without a retry. Exceptions that are not COMException are not caught
                            // at all.
                            throw;
                        }
                    }
                    break;
                }
            }
            /// <summary>
            /// Deletes the chart title through the same retry loop. Each retry issues Delete again
            /// in full; nothing is checked or rolled back between attempts.
            /// </summary>
            public object Delete()
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                            // Callers receive whatever Resolve yields for the value Delete
                            // returned, passed on as object.
                            return (object)ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                    }
                    catch (COMException ex1)
                    {
                        COMException ex2 = ex1;
                        if (ex2.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0U)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
            /// <summary>
            /// Returns the Application that owns this title. The value is handed to Resolve as
            /// object and then cast back with an explicit reference cast. If Resolve yields
            /// something that is not an Application, the getter throws InvalidCastException, which
            /// the loop does not catch and therefore never retries.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Application Application
            {
                get
                {
                    // Each getter declares its own counter, so the budget is per call: a call that
                    // used up nine retries leaves the next call starting again at 10.
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                // The cast sits inside the try block, but only COMException is
                                // caught, so a cast failure ends the call at once.
                                return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Reads the Creator enumeration value, boxed for Resolve and unboxed back by the cast.
            /// The unbox succeeds only for a boxed XlCreator or a boxed value of its underlying
            /// integer type; anything else throws InvalidCastException.
            /// </summary>
            public Microsoft.Office.Interop.Excel.XlCreator Creator
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Returns the object that contains this title as plain object, so no cast can fail
            /// here. The caller must test the runtime type of whatever Resolve returned for Excel's
            /// parent object.
            /// </summary>
            public object Parent
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                // Since the result stays object, a null from Resolve reaches the
                                // caller unchanged.
                                return (object)ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Read-only in this wrapper. The cast to string is a reference cast: a null from
            /// Resolve comes back as null, and any non-string value throws InvalidCastException
            /// outside the retry path.
            /// </summary>
            public string Name
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Returns the title's Border formatting object after Resolve. As with every
            /// reference-typed getter, a result of the wrong type fails at the cast and is not
            /// retried.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Border Border
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Same shape as Border, for the Interior object. The ten-attempt budget and the 50 ms
            /// sleeps cover only this property read, not later calls made on the returned Interior.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Interior Interior
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(this.wrappedObject.Interior);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Returns the ChartFillFormat for the title. The property has no setter here, so fill
            /// changes are made through the returned object.
            /// </summary>
            public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.ChartFillFormat)ExcelBandageBase.Resolve(this.wrappedObject.Fill);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Caption is the first read-write member. The getter returns Resolve's result cast to
            /// string. The setter assigns value straight to the wrapped object without passing it
            /// through Unwrap, so the caller's string is forwarded unchanged.
            /// </summary>
            public string Caption
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.Caption);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                // Setters use the same loop but return nothing. A successful assignment falls out
                // of the try block to the break below, which is the only normal way out of the
                // loop.
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // A retried pass assigns the same value again; the loop keeps no
                            // record of earlier attempts.
                            this.wrappedObject.Caption = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        // Reached only after the assignment completed without an exception, and
                        // leaving the loop ends the setter. The catch branch never falls through
                        // to here, since it either continues or throws.
                        break;
                    }
                }
            }

            /// <summary>
            /// Returns the Font object for the title text. The property is read-only, so font
            /// changes are made on the returned object.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Font Font
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.Font)ExcelBandageBase.Resolve(this.wrappedObject.Font);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Typed as object on both sides. The getter returns whatever Resolve yields, with no
            /// narrowing cast. The setter forwards value as is, so an unexpected type is left for
            /// Excel to accept or reject, and any resulting COMException is retried only if it
            /// carries the checked code.
            /// </summary>
            public object HorizontalAlignment
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (object)ExcelBandageBase.Resolve((object)this.wrappedObject.HorizontalAlignment);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // No Unwrap here, unlike get_Characters; the raw argument goes to
                            // Excel.
                            this.wrappedObject.HorizontalAlignment = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Horizontal position of the title as a double. The getter boxes the number for
            /// Resolve and unboxes it with (double), which succeeds only for a boxed double. A
            /// boxed float or int from Resolve would throw InvalidCastException rather than
            /// convert, because unboxing does not widen.
            /// </summary>
            public double Left
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Left);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // Assigns the double directly with no range check in the wrapper.
                            // Excel's reaction decides whether the loop retries or the error
                            // reaches the caller.
                            this.wrappedObject.Left = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Object-typed like the alignments, so both the getter result and the setter argument
            /// pass through the wrapper with no cast in either direction.
            /// </summary>
            public object Orientation
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (object)ExcelBandageBase.Resolve((object)this.wrappedObject.Orientation);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.Orientation = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Boolean read-write property. The (bool) unbox needs Resolve to return a boxed bool.
            /// A null result throws NullReferenceException at the unbox, which escapes the loop
            /// because only COMException is caught.
            /// </summary>
            public bool Shadow
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.Shadow);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // Each retry repeats the assignment with the same value held in the
                            // setter's parameter.
                            this.wrappedObject.Shadow = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Read-write text of the title. Text, Caption and the four Formula properties are
            /// separate interop members, each forwarded on its own with its own retry budget. The
            /// wrapper caches nothing, so a value written through one is seen through another only
            /// as Excel reports it.
            /// </summary>
            public string Text
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.Text);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.Text = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Mirrors Left for the vertical coordinate: a double unbox on read and a direct
            /// assignment on write, each with its own ten-attempt budget. Moving the title by
            /// setting Left and then Top is two separate calls, so one can succeed while the other
            /// gives up after its tenth failure.
            /// </summary>
            public double Top
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Top);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // Nothing ties this assignment to an earlier write of Left; each
                            // setter runs its loop alone.
                            this.wrappedObject.Top = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Counterpart of HorizontalAlignment, with the same object typing on both sides and no
            /// conversion in the wrapper.
            /// </summary>
            public object VerticalAlignment
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (object)ExcelBandageBase.Resolve((object)this.wrappedObject.VerticalAlignment);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.VerticalAlignment = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Integer read-write property. The (int) unbox accepts a boxed int, and the runtime
            /// also accepts a boxed enum whose underlying type is int. A boxed short or long throws
            /// InvalidCastException.
            /// </summary>
            public int ReadingOrder
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.ReadingOrder);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // The int is forwarded without range checks; whether it is valid is
                            // for Excel to decide.
                            this.wrappedObject.ReadingOrder = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Object-typed, so Resolve's result is returned with no cast and the setter forwards
            /// the caller's value untouched.
            /// </summary>
            public object AutoScaleFont
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (object)ExcelBandageBase.Resolve((object)this.wrappedObject.AutoScaleFont);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.AutoScaleFont = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Another bool pair, with the same unboxing rule as Shadow on read and the shared
            /// retry loop on write.
            /// </summary>
            public bool IncludeInLayout
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.IncludeInLayout);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.IncludeInLayout = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Enumeration read-write property. The getter unboxes to XlChartElementPosition after
            /// Resolve. The setter assigns the enum directly, so an integer cast to the enum that
            /// names no member is still forwarded to Excel.
            /// </summary>
            public Microsoft.Office.Interop.Excel.XlChartElementPosition Position
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.XlChartElementPosition)ExcelBandageBase.Resolve((object)this.wrappedObject.Position);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // No check that value is a defined member of XlChartElementPosition;
                            // the wrapper passes it on and only reacts to a COMException.
                            this.wrappedObject.Position = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Read-only access to the ChartFormat object, cast from Resolve's result like the
            /// other formatting getters.
            /// </summary>
            public Microsoft.Office.Interop.Excel.ChartFormat Format
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Read-only in this wrapper, unlike Left and Top, since only a getter is declared. The
            /// value must come back from Resolve as a boxed double.
            /// </summary>
            public double Height
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Height);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Same as Height, for the horizontal size. With Left the caller can work out the right
            /// edge, for example Left 40.0 plus Width 120.5 gives 160.5. Each of those reads is a
            /// separate COM call that may be retried on its own.
            /// </summary>
            public double Width
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Width);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Read-write formula string of the title. Formula, FormulaR1C1, FormulaLocal and
            /// FormulaR1C1Local are four distinct interop properties, each wrapped separately. The
            /// wrapper converts nothing between reference styles or locales; it only forwards the
            /// string.
            /// </summary>
            public string Formula
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.Formula);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            // The formula string is sent as given; any format rule it must follow
                            // is enforced by Excel, not here.
                            this.wrappedObject.Formula = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// R1C1 form of the formula. Reads and writes go straight through, and the string cast
            /// on read returns null if Resolve yields null.
            /// </summary>
            public string FormulaR1C1
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.FormulaR1C1);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.FormulaR1C1 = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Locale form of the formula, wrapped exactly like Formula with its own independent
            /// retry budget.
            /// </summary>
            public string FormulaLocal
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.FormulaLocal);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.FormulaLocal = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// Locale R1C1 form, the last of the four formula properties, with the same string cast
            /// on read and direct assignment on write.
            /// </summary>
            public string FormulaR1C1Local
            {
                get
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                                return (string)ExcelBandageBase.Resolve(this.wrappedObject.FormulaR1C1Local);
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
                set
                {
                    uint retryCounter = 10;
                    while (true)
                    {
                        try
                        {
                            this.wrappedObject.FormulaR1C1Local = value;
                        }
                        catch (COMException ex1)
                        {
                            COMException ex2 = ex1;
                            if (ex2.ErrorCode == -2146777998)
                            {
                                if (--retryCounter == 0U)
                                    throw;
                                else
                                {
                                    Thread.Sleep(50);
                                    continue;
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        break;
                    }
                }
            }

            /// <summary>
            /// The only member that takes arguments. Start and Length are unwrapped once before the
            /// loop, so every retry reuses the same unwrapped values and Unwrap does not run again
            /// per attempt. The returned Characters object goes through Resolve and an explicit
            /// cast.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
            {
                // Reassigns the parameters in place. The caller's variables are unaffected because
                // the parameters are passed by value.
                Start = ExcelBandageBase.Unwrap(Start);
                Length = ExcelBandageBase.Unwrap(Length);
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                            // Casting the Resolve result to Characters is a reference cast. A
                            // non-Characters result throws InvalidCastException, which is not a
                            // COMException and so ends the call at once.
                            return (Microsoft.Office.Interop.Excel.Characters)ExcelBandageBase.Resolve((object)this.wrappedObject.get_Characters(Start, Length));
                    }
                    catch (COMException ex1)
                    {
                        COMException ex2 = ex1;
                        if (ex2.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0U)
                                throw;
                            else
                            {
                                // If the checked error persists, get_Characters spends up to nine
                                // of these sleeps, about 450 ms, before the tenth failure
                                // rethrows.
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
}
