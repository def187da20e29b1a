/*
 * Wraps a native Excel query parameter so that each property read, property write and SetParam
 * call goes to the wrapped object inside a retry loop. Getters pass the native value through
 * Resolve and cast it to the declared type. SetParam first runs both arguments through Unwrap,
 * while the three setters (DataType, Name, RefreshOnChange) assign the value to the native object
 * as given. Whenever the native call throws a COMException with one specific error code, the
 * member waits 50 ms and repeats the call, up to 10 attempts, and rethrows that exception after
 * the tenth; any other exception propagates at once. WrappedObject must be set first.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// A bandage around the Microsoft.Office.Interop.Excel.IParameter interface.
    /// </summary>
    public class BandagedIParameter : ExcelBandageBase, IParameter
    {
        /// <summary>
        /// The native object that IParameter wraps.
        /// </summary>
        private IParameter wrappedObject;

        /// <see cref="ExcelBandageBase.WrappedObject"/>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // A value not implementing IParameter throws InvalidCastException here; null is
            // accepted and makes later member calls throw NullReferenceException.
            set { this.wrappedObject = (IParameter)value; }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Defers equality to the native object, compared against the unwrapped argument, so
            // the wrapper's own identity never decides the result.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Matches Equals by hashing the same native object it compares.
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Set a new parameter type and value.
        /// </summary>
        /// <param name="Type">The type of parameter.</param>
        /// <param name="Value">The parameter's value.</param>
        public void SetParam(XlParameterType Type, object Value)
        {
            // The type goes through Unwrap and is cast back to XlParameterType; a result of any
            // other type throws InvalidCastException here, before the loop, so it is never
            // retried.
            Type = (XlParameterType) Unwrap(Type);
            // Value is unwrapped once, before the loop, so every retry sends the same unwrapped
            // value.
            Value = Unwrap(Value);
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    // Each retry repeats the whole native SetParam call with the same two
                    // arguments.
                    wrappedObject.SetParam(Type: Type, Value: Value);
                    // A void call has no result to resolve, so returning here is the only normal
                    // exit from the loop.
                    return;
                }
                catch (COMException e)
                {
                    // Only this code is retried; the counter logic below throws on the tenth
                    // match, after nine 50 ms waits.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--numRetriesLeft == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Get the running Excel instance.
        /// </summary>
        public Application Application
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Each read starts a fresh counter, so repeated reads of Application each
                        // get their full 10 attempts.
                        Application result = (Application) Resolve(wrappedObject.Application);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get who created this object: Excel or someone else.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Creator is unboxed to the XlCreator enum, which cannot hold null, so a
                        // null from Resolve would throw NullReferenceException here instead of
                        // being returned.
                        XlCreator result = (XlCreator) Resolve(wrappedObject.Creator);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get the parent object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Parent is returned exactly as Resolve produces it, with no cast.
                        object result = Resolve(wrappedObject.Parent);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of data to be returned.
        /// </summary>
        public XlParameterDataType DataType
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // The resolved data type is unboxed as XlParameterDataType; Resolve must
                        // hand back that enum for this to succeed.
                        XlParameterDataType result = (XlParameterDataType) Resolve(wrappedObject.DataType);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter has its own retry budget of 10 attempts, independent of any earlier
            // reads.
            set
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // The incoming value is assigned to the native property directly, without
                        // going through Unwrap as SetParam's arguments do; being an enum, it is a
                        // plain value type.
                        wrappedObject.DataType = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        public XlParameterType Type
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Type has only a getter here; within this wrapper, SetParam is the member
                        // that sets the type, together with the value.
                        XlParameterType result = (XlParameterType) Resolve(wrappedObject.Type);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the text to be displayed to the user at run time.
        /// </summary>
        public string PromptString
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast and is returned as null.
                        string result = (string) Resolve(wrappedObject.PromptString);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the value to be used in the query when RefreshOnChange is true.
        /// </summary>
        public object Value
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Value is read-only on this wrapper; SetParam is the only member here
                        // that changes it, together with Type.
                        object result = Resolve(wrappedObject.Value);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the range of cells from which the end user chooses values.
        /// </summary>
        public Range SourceRange
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the Range cast and comes back as null; any
                        // non-Range object throws InvalidCastException without a retry.
                        Range result = (Range) Resolve(wrappedObject.SourceRange);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        public string Name
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        string result = (string) Resolve(wrappedObject.Name);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // Writing the name has the same retry behaviour as reading it, with a separate budget
            // of 10 attempts.
            set
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // The string is assigned as given, not unwrapped; a retry repeats this
                        // same assignment.
                        wrappedObject.Name = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether the parameter query is refreshed when a value in the source range is changed.
        /// </summary>
        public bool RefreshOnChange
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed as bool; a null from Resolve would throw NullReferenceException
                        // on the unbox, and a non-bool would throw InvalidCastException, neither
                        // of which is retried.
                        bool result = (bool) Resolve(wrappedObject.RefreshOnChange);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is repeated on each retry, and the setter returns as soon
                        // as one attempt succeeds.
                        wrappedObject.RefreshOnChange = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // On the tenth matching failure the original COMException is rethrown
                            // rather than a new one, so callers still see the native error code.
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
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
