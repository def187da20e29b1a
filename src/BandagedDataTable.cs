/*
 * Forwards each member of the Excel DataTable interface to one held instance, and retries calls
 * that fail with one specific COM error code. Every interface member runs the same loop. It calls
 * the held object, and on a COMException carrying that code it waits 50 ms and tries again,
 * rethrowing after the tenth failed attempt. Values that are read pass through
 * ExcelBandageBase.Resolve before being cast to the interface's declared type, while values that
 * are written go to the held object as given. WrappedObject must be set before any other member is
 * used, since those members dereference the held field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the Excel DataTable interface so code written against that interface can receive
    /// this object. It also derives from ExcelBandageBase, whose Resolve and Unwrap helpers it uses
    /// and whose WrappedObject it overrides.
    /// </summary>
    public class BandagedDataTable : ExcelBandageBase, Microsoft.Office.Interop.Excel.DataTable
    {
        /// <summary>
        /// The held interop object that every interface member forwards to. It stays null until
        /// WrappedObject is assigned, and a call made before then ends in a NullReferenceException
        /// rather than a COMException, so it is never retried.
        /// </summary>
        private DataTable wrappedObject;
        /// <summary>
        /// Gives base-class code untyped access to the held object: the getter returns the field as
        /// is and the setter narrows it back to the interface type.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The explicit cast throws InvalidCastException for a value that does not
                // implement the interface, leaving the previous field unchanged; a null value
                // passes the cast and clears the field.
                wrappedObject = (DataTable)value;
            }
        }
        /// <summary>
        /// Equality is decided by the held object, compared against whatever Unwrap returns for the
        /// argument, rather than by the reference identity of this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Taken from the held object, the same object Equals defers to, so two instances holding
        /// the same object produce the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Retries the select on the held object until it succeeds, a different error occurs, or
        /// the attempt budget is spent. Nothing is returned, so only the absence of an exception
        /// signals success.
        /// </summary>
        public void Select()
        {
            // The counter is decremented after each matching failure and checked for zero, so the
            // call is made at most 10 times with 9 pauses of 50 ms, about 450 ms of sleeping in
            // the worst case.
            uint num = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.Select();
                }
                catch (COMException ex)
                {
                    // Only this one code counts as retryable; any other COMException code, and any
                    // exception that is not a COMException, leaves the loop on the first failure.
                    if (ex.ErrorCode != -2146777998)
                    {
                        // The bare throw rethrows the caught exception with its original stack
                        // trace instead of wrapping it.
                        throw;
                    }
                    // The decrement happens before the test. After failures one to nine the
                    // counter reads 9 down to 1 and the loop continues; after the tenth it reads 0
                    // and the exception escapes, so the unsigned value never wraps below zero.
                    if ((num -= 1u) <= 0u)
                    {
                        throw;
                    }
                    // The pause blocks the calling thread, so a caller on a UI thread is held for
                    // the whole wait.
                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                // Reached only when the call inside try finished without throwing, which is the
                // sole normal exit from the loop.
                break;
            }
        }
        /// <summary>
        /// Uses the same retry loop as Select. An attempt is repeated only when the previous one
        /// threw the retryable code, so a delete that returned normally is issued once.
        /// </summary>
        public void Delete()
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.Delete();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((num -= 1u) <= 0u)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                break;
            }
        }
        /// <summary>
        /// Reads the Application from the held object, passes it through ExcelBandageBase.Resolve
        /// and casts the result. A cast failure raises InvalidCastException, which the catch clause
        /// does not handle, so it is not retried.
        /// </summary>
        public Application Application
        {
            get
            {
                uint num = 10u;
                // Assigned only inside try. The break that leads to the return is reachable only
                // after that assignment succeeds, which satisfies definite assignment.
                Application result;
                while (true)
                {
                    try
                    {
                        result = (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern as Application, with the result cast to the XlCreator enum; because the
        /// cast is from object, Resolve must hand back a boxed value the enum can be unboxed from.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint num = 10u;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Parent is declared as object, so the Resolve result is returned without any cast and
        /// cannot fail on type.
        /// </summary>
        public object Parent
        {
            get
            {
                uint num = 10u;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// The getter unboxes the Resolve result to bool. A null result would raise
        /// NullReferenceException and any other boxed type InvalidCastException, and neither is
        /// retried.
        /// </summary>
        public bool ShowLegendKey
        {
            get
            {
                uint num = 10u;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.ShowLegendKey);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            // The setter passes the caller's bool straight to the held object, without Resolve or
            // Unwrap, and retries the assignment under the same 10-attempt budget as reads.
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ShowLegendKey = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Each border flag is a separate property with its own retry loop and counter, so turning
        /// on horizontal, vertical and outline borders is three independent calls of up to 10
        /// attempts each.
        /// </summary>
        public bool HasBorderHorizontal
        {
            get
            {
                uint num = 10u;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasBorderHorizontal);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HasBorderHorizontal = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Read and written exactly like HasBorderHorizontal; only the forwarded member differs.
        /// </summary>
        public bool HasBorderVertical
        {
            get
            {
                uint num = 10u;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasBorderVertical);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HasBorderVertical = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Completes the three border flags. Getter and setter each start a fresh counter, so a
        /// failed read does not shorten a later write's budget.
        /// </summary>
        public bool HasBorderOutline
        {
            get
            {
                uint num = 10u;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasBorderOutline);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HasBorderOutline = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Read-only. The retry covers only fetching the Border, and later calls on it go to
        /// whatever object Resolve returned.
        /// </summary>
        public Border Border
        {
            get
            {
                uint num = 10u;
                Border result;
                while (true)
                {
                    try
                    {
                        result = (Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Fetches Font the same way; the cast to Font succeeds only if Resolve returns something
        /// implementing that interface.
        /// </summary>
        public Font Font
        {
            get
            {
                uint num = 10u;
                Font result;
                while (true)
                {
                    try
                    {
                        result = (Font)ExcelBandageBase.Resolve(this.wrappedObject.Font);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// AutoScaleFont is typed object in both directions: the getter returns the Resolve result
        /// uncast and the setter forwards the caller's value unconverted, so type checking is left
        /// to the held object.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint num = 10u;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(this.wrappedObject.AutoScaleFont);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.AutoScaleFont = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// The last member, read-only, returning the chart format through the same Resolve-and-cast
        /// path as Border and Font.
        /// </summary>
        public ChartFormat Format
        {
            get
            {
                uint num = 10u;
                ChartFormat result;
                while (true)
                {
                    try
                    {
                        result = (ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
    }
}
