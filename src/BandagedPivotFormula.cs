/*
 * Wraps one Excel PivotFormula, forwarding its Delete method and each property getter and setter
 * to the wrapped instance. Getters pass the inner result through Resolve, then cast it to the
 * declared type. Setters assign the value straight to the inner object with no Unwrap step. Every
 * call sits inside a retry loop: one specific COMException error code causes a 50 ms pause and
 * another try, up to ten attempts, and everything else is rethrown immediately. The instance
 * cannot be used until WrappedObject has been set.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using System.Threading;

    public class BandagedPivotFormula : ExcelBandageBase, PivotFormula
    {
        /// <summary>
        /// The single inner formula that every member delegates to. It is null until WrappedObject
        /// is assigned.
        /// </summary>
        PivotFormula wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A value that does not implement PivotFormula makes this cast throw
                // InvalidCastException before the field is written, so the previously wrapped
                // object is kept.
                this.wrappedObject = (PivotFormula)value;
            }
        }

        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash, matching Equals above, which also defers to the wrapped
        /// object.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public void Delete()
        {
            // This allows ten attempts in all. Across ten matching failures the pre-decrement
            // takes the counter from 10 to 0, and only the tenth rethrows, so the caller waits at
            // most 9 × 50 ms = 450 ms before seeing the error.
            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    // Delete has no result, so this explicit return is what leaves the loop after
                    // a successful call. Without it, the while (true) loop would call Delete
                    // again.
                    this.wrappedObject.Delete();
                    return;
                }
                catch (COMException ex)
                {
                    // Only this error code is retried. Any other COMException, and any non-COM
                    // exception, leaves the method on the first failure.
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--RetryLimit == 0)
                        {
                            throw;
                        }

                        // The pause runs on the caller's thread, so a run of matching failures
                        // blocks that thread for about 450 ms in total at most.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        public Application Application
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Resolve is applied to the inner Application before the cast, so the
                        // caller receives whatever Resolve returns for it.
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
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
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so the object from Resolve is unboxed here. A
                        // value of an incompatible type makes the cast throw InvalidCastException,
                        // and that exception is not retried.
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Parent is declared as object, so the Resolve result is returned without
                        // any cast.
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public string _Default
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Casting to string accepts null, so a null from Resolve is returned as
                        // null. Any non-string result throws InvalidCastException instead.
                        return (string)Resolve(this.wrappedObject._Default);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Setters hand value to the inner object as is, without Unwrap. The return
                        // ends the loop after the first successful assignment.
                        this.wrappedObject._Default = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        // This is reached for any other error code: the assignment is not retried
                        // and the original exception propagates.
                        throw;
                    }
                }
            }
        }

        public string Formula
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Follows the same getter pattern as _Default: the inner Formula is
                        // resolved and cast to string inside the retry loop.
                        return (string)Resolve(this.wrappedObject.Formula);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // A retried assignment writes the same string again, because value does
                        // not change between attempts.
                        this.wrappedObject.Formula = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public string Value
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Value is read through Resolve and cast to string. A result of any other
                        // type therefore throws InvalidCastException here rather than inside the
                        // COM call, and that exception escapes the catch without a retry.
                        return (string)Resolve(this.wrappedObject.Value);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Only a COMException carrying the matching code leads to another
                        // assignment. Once the inner setter returns, the loop never runs it again.
                        this.wrappedObject.Value = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public int Index
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Unboxing to int requires Resolve to return a boxed int. An
                        // InvalidCastException here is not a COMException, so it escapes the catch
                        // and is never retried.
                        return (int)Resolve(this.wrappedObject.Index);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // Index is an int, so it is assigned on every attempt without any
                        // conversion or Unwrap.
                        this.wrappedObject.Index = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public string StandardFormula
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // StandardFormula follows the same read path: resolve, cast to string, and
                        // retry only on the one matching COM error code.
                        return (string)Resolve(this.wrappedObject.StandardFormula);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // As with the other setters, a failing assignment that carries the
                        // matching code is attempted up to ten times before the exception is
                        // rethrown.
                        this.wrappedObject.StandardFormula = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        // The final rethrow for non-matching codes keeps the original COMException
                        // and its stack trace.
                        throw;
                    }
                }
            }
        }
    }
}
