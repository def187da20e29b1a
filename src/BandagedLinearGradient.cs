namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Wraps an Excel LinearGradient. Reads and writes of Degree, and the reads of the other
    /// properties, each go through their own ten-attempt retry loop.
    /// </summary>
    public class BandagedLinearGradient : ExcelBandageBase, LinearGradient
    {
        private LinearGradient wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast rejects anything that is not a LinearGradient with InvalidCastException. A
            // null is stored as is.
            set { this.wrappedObject = (LinearGradient)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality and the hash both come from the wrapped object, so equal wrappers also hash
            // alike.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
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
                        // The result must cast to ColorStops. A failed cast is not a COMException,
                        // so it is never retried.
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

        public double Degree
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
                        // The value comes back as object and must unbox as an exact double.
                        return (double)Resolve(this.wrappedObject.Degree);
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

            // Each write is one COM call, and the same value is sent again on every attempt.
            set
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // No check is made on value here. Whatever Excel rejects comes back as a
                        // COMException and is rethrown on the first attempt unless it carries the
                        // retried code.
                        this.wrappedObject.Degree = value;
                    }
                    catch (COMException e)
                    {
                        // Only this one code is retried, at most ten times in all.
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            // There are nine pauses of 50 ms at most before the tenth failure is
                            // rethrown.
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // The loop has no condition, so without this break a successful write would
                    // repeat forever.
                    break;
                }
            }
        }
    }
}
