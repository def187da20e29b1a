/*
 * Wraps a single Excel pivot formula behind IPivotFormula and forwards Delete and each property
 * get and set to the wrapped COM object. Getters pass the COM result through the base class's
 * Resolve and cast it to the declared type, while setters assign the given value to the wrapped
 * object directly. Every call sits in the same retry loop: one specific COM error code triggers up
 * to ten attempts 50 ms apart, and any other error surfaces at once. WrappedObject must be
 * assigned before any other member runs.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIPivotFormula : ExcelBandageBase, IPivotFormula
    {
        /// <summary>
        /// Null until WrappedObject is set. Every member dereferences this field, so the wrapper
        /// cannot be used before then.
        /// </summary>
        private IPivotFormula wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast rejects any object that is not an IPivotFormula with InvalidCastException.
            set { wrappedObject = (IPivotFormula)value; }
        }

        /// <summary>
        /// Both equality and the hash code below come from the wrapped COM object. This wrapper
        /// therefore equals another wrapper or a raw reference whenever the wrapped object's Equals
        /// accepts the unwrapped argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards deletion with retries. Nothing in this class clears the field afterwards, so
        /// later calls on this wrapper still go to the same COM object.
        /// </summary>
        public void Delete()
        {
            // Allows ten attempts in total, because the count is decremented before the zero test.
            // Nine failures sleep 50 ms each, 450 ms together, and the tenth failure rethrows.
            uint trycount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    // A void call has no return to leave the loop, so break ends it after the
                    // first success. Without it the deletion would be sent again.
                    break;
                }
                catch (COMException ex)
                {
                    // Only this error code is retried. Any other COMException rethrows on the
                    // first attempt with its stack trace intact.
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // Returned as object with no cast, so whatever Resolve produces reaches
                        // the caller with its type unchanged.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// _Default, Formula, Value, Index and StandardFormula all share one shape. Each has a
        /// retrying getter that casts the Resolve result, and a retrying setter that assigns the
        /// value and breaks out of the loop.
        /// </summary>
        public string _Default
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // If Resolve returns something other than a string or null, the cast
                        // throws InvalidCastException. The COMException handler does not catch
                        // that, so it is never retried.
                        return (string)Resolve(wrappedObject._Default);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned as given, without passing through Unwrap.
                        wrappedObject._Default = value;
                        // Leaves the loop once the assignment succeeds. A rejected assignment is
                        // retried with the same value.
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public string Formula
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // A setter that keeps failing with the retried code blocks the calling
                        // thread for 450 ms of sleeps before the tenth failure rethrows.
                        wrappedObject.Formula = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public string Value
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Value);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public int Index
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // The cast unboxes an int. A Resolve result of any other type, including
                        // null, throws rather than being converted, and that exception is not
                        // retried.
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // Index is assigned with no range check in this class. Whatever the
                        // wrapped object does with the value surfaces as its own exception, which
                        // is retried only when it carries the handled code.
                        wrappedObject.Index = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public string StandardFormula
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.StandardFormula);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // Each retry repeats the whole assignment, and this class keeps no state
                        // between attempts.
                        wrappedObject.StandardFormula = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }
    }
}
