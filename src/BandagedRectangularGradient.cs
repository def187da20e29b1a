namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Wraps an Excel RectangularGradient. The four edges are separate properties, so changing
    /// several takes one COM call each, each with its own retries. If one edge still fails after
    /// ten attempts, the edges already written stay changed.
    /// </summary>
    public class BandagedRectangularGradient : ExcelBandageBase, RectangularGradient
    {
        private RectangularGradient wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any other type. A null is accepted and
            // fails on first use.
            set { this.wrappedObject = (RectangularGradient)value; }
        }

        public override bool Equals(object obj)
        {
            // Comparison is against the unwrapped argument, so a wrapper can equal the raw object
            // it holds.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash follows the wrapped object, keeping it consistent with Equals.
            return this.wrappedObject.GetHashCode();
        }

        public Application Application
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // unchecked lets the constant, above int.MaxValue, be compared with the
                        // signed ErrorCode.
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            // On the tenth matching failure the error is rethrown instead of
                            // sleeping again.
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            // The pause blocks the calling thread, so a caller on a UI thread
                            // stalls for up to about 450 ms.
                            System.Threading.Thread.Sleep(50);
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
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Object Parent
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // Parent is returned as object without a cast, so whatever Resolve yields
                        // is passed on.
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public ColorStops ColorStops
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // A cast failure here escapes immediately, because only COMException is
                        // caught.
                        return (ColorStops)Resolve(this.wrappedObject.ColorStops);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public double RectangleTop
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // Unboxing to double requires the value to be boxed as exactly double.
                        return (double)Resolve(this.wrappedObject.RectangleTop);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }

            // Setting the top edge is independent of the other three edges. No ordering between
            // edges is enforced here.
            set
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The same value is sent again on each attempt.
                        this.wrappedObject.RectangleTop = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // Without this break a successful write would be repeated with no end, because
                    // the loop has no condition.
                    break;
                }
            }
        }

        public double RectangleBottom
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // Same unboxing rule as RectangleTop: only an exact boxed double succeeds.
                        return (double)Resolve(this.wrappedObject.RectangleBottom);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }

            set
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // value reaches Excel unchecked. Excel's rejections come back as COM
                        // errors and are rethrown at once unless they carry the retried code.
                        this.wrappedObject.RectangleBottom = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // This break ends the loop after one successful write.
                    break;
                }
            }
        }

        public double RectangleLeft
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // A failed unbox here is an InvalidCastException and is not retried.
                        return (double)Resolve(this.wrappedObject.RectangleLeft);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }

            set
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // Each attempt repeats the whole write. Excel receives the value again
                        // only after a 50 ms pause.
                        this.wrappedObject.RectangleLeft = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // Exit after success. Without it the write would repeat.
                    break;
                }
            }
        }

        public double RectangleRight
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The read is retried only for the one matching code, ten attempts at
                        // most.
                        return (double)Resolve(this.wrappedObject.RectangleRight);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }

            set
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The right edge is written on its own, with no link to RectangleLeft in
                        // this wrapper.
                        this.wrappedObject.RectangleRight = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // Success leaves the loop here. Every failure path either continues or throws.
                    break;
                }
            }
        }
    }
}
