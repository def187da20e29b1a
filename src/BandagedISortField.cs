/*
 * Wraps an Excel sort field COM object so that each call to it is retried when COM reports one
 * specific error code, instead of failing on the first try. The wrapped interface sits in one
 * field that is set through WrappedObject. Every method and property forwards to that field inside
 * the same loop: make the call, leave the loop on success, and on the matched error count down
 * from ten attempts with a 50 ms pause between them. Arguments pass through the inherited Unwrap
 * before they reach COM, and getter results pass through Resolve before being cast to the declared
 * type. Any other exception, or the tenth matching failure, is rethrown unchanged.
 */
namespace ExcelBandage
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;
    
    /// <summary>
    /// Implements ISortField itself, so code typed against the Excel interface can be handed this
    /// wrapper in place of the raw COM object. Unwrap and Resolve are called unqualified and are
    /// not defined here, so they come from ExcelBandageBase.
    /// </summary>
    public class BandagedISortField : ExcelBandageBase, ISortField
    {
        /// <summary>
        /// The only state the class holds. It stays null until WrappedObject is assigned, and every
        /// member except WrappedObject dereferences it, so the setter must run before any other
        /// call.
        /// </summary>
        private ISortField wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for a value that does not implement
                // ISortField, and a null value passes the cast and is stored. Casting twice has
                // the same effect as casting once.
                this.wrappedObject = (ISortField)((ISortField)(value));
            }
        }
        /// <summary>
        /// Equality is decided by the wrapped COM object, compared against Unwrap's result for obj
        /// rather than against obj itself. The identity of this wrapper instance plays no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Taken from the wrapped object, which is the same object Equals delegates to, so hashing
        /// follows the COM object and not the wrapper.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards Delete inside the retry loop. Nothing is returned, so the loop ends either on
        /// the first call that does not throw or with an exception.
        /// </summary>
        public void Delete()
        {
            // Attempt budget. Trace: x starts at 10, and each failure with the matched code
            // subtracts one. The failure that brings x to 0 is rethrown, so there are at most 10
            // calls and 9 pauses, about 450 ms of sleeping in the worst case.
            uint x = 0x0A;
            do
            {
                try
                {
                    this.wrappedObject.Delete();
                    // This is the only normal way out of the loop. Without it, the while (true)
                    // test would send control back to call Delete again after a success.
                    break;
                }
                catch (COMException e)
                {
                    // Only this one value of COMException.ErrorCode counts as retryable. Any other
                    // COM error skips the countdown.
                    if ((e.ErrorCode == -2146777998))
                    {
                        x = (x - 1);
                        if ((x == 0))
                        {
                            // The tenth matching failure ends the loop. A bare throw rethrows the
                            // caught exception with its stack trace intact, so the caller sees the
                            // COM error itself.
                            throw;
                        }
                        // Blocks the calling thread for a fixed 50 ms. The interval does not grow
                        // between attempts, and the thread does nothing else meanwhile.
                        Thread.Sleep(50);
                        // In a do-while, continue jumps to the while (true) test, which always
                        // passes, so the call is made again.
                        continue;
                    }
                    // An error with any other code propagates on its first occurrence, with no
                    // sleep and no change to the counter.
                    throw;
                }
            }
            while (true);
        }
        /// <summary>
        /// Key is replaced by Unwrap's result once, before the loop, so every retry passes the same
        /// Range to COM.
        /// </summary>
        public void ModifyKey(Range Key)
        {
            // If Unwrap returns something that is not a Range, this cast throws
            // InvalidCastException before any COM call is made.
            Key = (Range)Unwrap(Key);
            uint x = 0x0A;
            do
            {
                try
                {
                    this.wrappedObject.ModifyKey(Key);
                    break;
                }
                catch (COMException e)
                {
                    if ((e.ErrorCode == -2146777998))
                    {
                        x = (x - 1);
                        if ((x == 0))
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            while (true);
        }
        /// <summary>
        /// Same shape as ModifyKey: Icon is unwrapped once and then handed unchanged to each
        /// attempt of SetIcon.
        /// </summary>
        public void SetIcon(Icon Icon)
        {
            Icon = (Icon)Unwrap(Icon);
            uint x = 0x0A;
            do
            {
                try
                {
                    this.wrappedObject.SetIcon(Icon);
                    break;
                }
                catch (COMException e)
                {
                    if ((e.ErrorCode == -2146777998))
                    {
                        x = (x - 1);
                        if ((x == 0))
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            while (true);
        }
        /// <summary>
        /// Getter pattern used by every property below: read the COM property inside the loop, pass
        /// the value through Resolve, then cast. returnValue is assigned only on the path that
        /// reaches break, which is why the return after the loop compiles.
        /// </summary>
        public Application Application
        {
            get
            {
                uint x = 0x0A;
                Application returnValue;
                do
                {
                    try
                    {
                        // The cast is inside the try, but only COMException is caught. An
                        // InvalidCastException from a Resolve result that is not an Application
                        // therefore escapes on the first attempt, without a retry.
                        returnValue = (Application)Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint x = 0x0A;
                XlCreator returnValue;
                do
                {
                    try
                    {
                        // XlCreator is an enum, so this cast unboxes. It succeeds only for a boxed
                        // XlCreator or a boxed value of its underlying integer type.
                        returnValue = (XlCreator)Resolve(this.wrappedObject.Creator);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public object Parent
        {
            get
            {
                uint x = 0x0A;
                object returnValue;
                do
                {
                    try
                    {
                        // Parent is declared object, so this cast never fails, and whatever
                        // Resolve returns is handed back as is.
                        returnValue = (object)Resolve(this.wrappedObject.Parent);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        /// <summary>
        /// The getter and setter each keep their own counter, so a read and a write each get a
        /// fresh budget of ten attempts.
        /// </summary>
        public XlSortOn SortOn
        {
            get
            {
                uint x = 0x0A;
                XlSortOn returnValue;
                do
                {
                    try
                    {
                        returnValue = (XlSortOn)Resolve(this.wrappedObject.SortOn);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // The new value goes to COM as given, with no Unwrap step.
                        this.wrappedObject.SortOn = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        public object SortOnValue
        {
            get
            {
                uint x = 0x0A;
                object returnValue;
                do
                {
                    try
                    {
                        // Read-only here. The runtime type of the result is whatever Resolve
                        // yields for the COM value.
                        returnValue = (object)Resolve(this.wrappedObject.SortOnValue);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        /// <summary>
        /// ModifyKey is the member that changes the key. This getter reads it back, resolved and
        /// cast to Range.
        /// </summary>
        public Range Key
        {
            get
            {
                uint x = 0x0A;
                Range returnValue;
                do
                {
                    try
                    {
                        returnValue = (Range)Resolve(this.wrappedObject.Key);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public XlSortOrder Order
        {
            get
            {
                uint x = 0x0A;
                XlSortOrder returnValue;
                do
                {
                    try
                    {
                        // The getter unboxes to XlSortOrder, and the setter below writes the enum
                        // straight through.
                        returnValue = (XlSortOrder)Resolve(this.wrappedObject.Order);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // A failing assignment is simply repeated with the same value. The wrapper
                        // stores no copy of Order, so the current value always lives only in COM.
                        this.wrappedObject.Order = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// CustomOrder is typed object in both directions. The getter's cast cannot fail, and the
        /// setter forwards value without passing it through Unwrap.
        /// </summary>
        public object CustomOrder
        {
            get
            {
                uint x = 0x0A;
                object returnValue;
                do
                {
                    try
                    {
                        returnValue = (object)Resolve(this.wrappedObject.CustomOrder);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        this.wrappedObject.CustomOrder = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        public XlSortDataOption DataOption
        {
            get
            {
                uint x = 0x0A;
                XlSortDataOption returnValue;
                do
                {
                    try
                    {
                        // Follows the enum pattern of SortOn and Order, unboxing to
                        // XlSortDataOption.
                        returnValue = (XlSortDataOption)Resolve(this.wrappedObject.DataOption);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        this.wrappedObject.DataOption = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        public int Priority
        {
            get
            {
                uint x = 0x0A;
                int returnValue;
                do
                {
                    try
                    {
                        // (int) unboxes Resolve's result and throws InvalidCastException if the
                        // boxed value is any type other than int, even another numeric type.
                        returnValue = (int)Resolve(this.wrappedObject.Priority);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // No range check is done here. Any rejection comes from COM, and it is
                        // retried only when it carries the matched error code.
                        this.wrappedObject.Priority = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
    }
}
