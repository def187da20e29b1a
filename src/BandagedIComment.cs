/*
 * Wraps an Excel comment so that every call made through IComment is forwarded to the COM object
 * held in wrappedObject, and is retried when it fails with one specific COMException error code.
 * Arguments pass through ExcelBandageBase.Unwrap before they are forwarded. Returned values pass
 * through ExcelBandageBase.Resolve and are then cast to the interface's declared return type. Each
 * member runs its own loop of at most ten attempts with a 50 ms sleep between them, and any other
 * COMException is rethrown at once. WrappedObject must be assigned before any other member is
 * used, because every member dereferences the field.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;

    /// <summary>
    /// Apart from wrappedObject the class holds no state, so equality, hashing and every forwarded
    /// call are decided by the wrapped comment.
    /// </summary>
    public class BandagedIComment : ExcelBandageBase, IComment
    {
        /// <summary>
        /// This field is null until WrappedObject is assigned. Any member used before that, Equals
        /// and GetHashCode included, throws NullReferenceException.
        /// </summary>
        private IComment wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            // The cast throws InvalidCastException when value does not implement IComment. A null
            // value passes the cast and leaves the wrapper empty.
            set { this.wrappedObject = (IComment)value; }
        }

        public override bool Equals(object obj)
        {
            // The result is whatever the wrapped COM object's own Equals reports when it is
            // compared with Unwrap's result for obj. The wrapper's identity plays no part.
            return ((object)this.wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the wrapped object rather than from this wrapper. This matches
            // Equals, so wrappers that compare equal also hash alike.
            return ((object)this.wrappedObject).GetHashCode();
        }

        /// <summary>
        /// Inside this body, Text names the first parameter and not the method. Each of the three
        /// parameters is overwritten with its unwrapped form before the first attempt, and those
        /// same values are reused on every retry.
        /// </summary>
        public string Text(object Text, object Start, object Overwrite)
        {
            Text = ExcelBandageBase.Unwrap(Text);
            Start = ExcelBandageBase.Unwrap(Start);
            Overwrite = ExcelBandageBase.Unwrap(Overwrite);

            // This counts attempts, not retries. It is decremented before it is tested, so the
            // tenth failure with the retried code reaches zero and rethrows. That gives ten calls
            // and nine 50 ms sleeps, about 450 ms of waiting at most.
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // Returning from inside try ends the loop on the first successful call. The
                    // string cast runs inside try, but an InvalidCastException is not a
                    // COMException and so is not retried.
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.Text(Text, Start, Overwrite));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only this one error code is retried. unchecked lets the constant, which is
                    // larger than int.MaxValue, be reinterpreted as the negative int that
                    // ErrorCode reports.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            // A bare throw rethrows the caught COMException with its original
                            // stack trace, so the caller sees the tenth failure.
                            throw;
                        }
                        // Thread.Sleep blocks the calling thread itself, so the caller waits out
                        // every pause.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public void Delete()
        {
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // Delete returns nothing, so a successful attempt leaves the loop with break
                    // instead of return.
                    this.wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public Comment Next()
        {
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // The cast to Comment throws InvalidCastException if Resolve returns an object
                    // of another type. A null result passes through the cast unchanged.
                    return (Comment)ExcelBandageBase.Resolve(this.wrappedObject.Next());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public Comment Previous()
        {
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // This follows the same cast and retry rules as Next, applied to the wrapped
                    // Previous.
                    return (Comment)ExcelBandageBase.Resolve(this.wrappedObject.Previous());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public Application Application
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Property reads use the same loop as the methods, so even a plain getter
                        // can block for up to nine 50 ms pauses before it throws.
                        return (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed to object for Resolve and unboxed again by the cast,
                        // so Resolve has to return a boxed XlCreator or the unboxing throws.
                        return (XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Parent is declared as object, so Resolve's result reaches the caller
                        // with no cast and no type check.
                        return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public string Author
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The retry covers the COM read of Author. The string cast that follows
                        // can fail without being retried.
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.Author);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public Shape Shape
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The Shape returned is whatever Resolve yields. Later calls on that shape
                        // do not pass through this wrapper's retry loop.
                        return (Shape)ExcelBandageBase.Resolve(this.wrappedObject.Shape);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public bool Visible
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The bool is boxed for Resolve and then unboxed. If Resolve returned
                        // null, the unboxing would throw NullReferenceException instead of a
                        // COMException.
                        return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            // The setter runs its own ten-attempt loop, separate from the getter's.
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned as given, with no Unwrap step. break leaves the
                        // loop after the first assignment that does not throw.
                        this.wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }
    }
}
