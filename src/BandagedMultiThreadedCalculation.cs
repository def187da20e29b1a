namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Wraps Excel's MultiThreadedCalculation settings. Enabled, ThreadMode and ThreadCount are
    /// each read and written by their own COM call, with nothing batched. Setting all three means
    /// three independent retry loops, and a failure partway leaves the earlier settings applied.
    /// </summary>
    public class BandagedMultiThreadedCalculation : ExcelBandageBase, MultiThreadedCalculation
    {
        private MultiThreadedCalculation wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any other type. A null is stored and fails
            // on first use.
            set { this.wrappedObject = (MultiThreadedCalculation)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper equals the raw object it
            // holds.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, consistent with Equals.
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
                        // Only this code is retried. Every other COM error propagates on the first
                        // attempt.
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            // The count starts at 10, so the tenth matching failure is rethrown.
                            // That is ten calls and nine pauses.
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            // The pause blocks the calling thread for 50 ms.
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
                        // The parent is handed back as object, with no cast.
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

        public Boolean Enabled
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
                        // The value must unbox as an exact bool, or InvalidCastException escapes
                        // without a retry.
                        return (bool)Resolve(this.wrappedObject.Enabled);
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
                        // The same value is re-sent on every attempt until it succeeds or ten
                        // attempts have failed.
                        this.wrappedObject.Enabled = value;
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

                    // Without the break a successful write would repeat forever, because the loop
                    // has no condition.
                    break;
                }
            }
        }

        public XlThreadMode ThreadMode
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
                        // The result is cast to XlThreadMode after Resolve. A failed cast is not
                        // retried.
                        return (XlThreadMode)Resolve(this.wrappedObject.ThreadMode);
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
                        // A C# enum can hold values outside its named members, and such a value is
                        // passed to Excel unchanged.
                        this.wrappedObject.ThreadMode = value;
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

                    // Leave the loop once the write succeeds.
                    break;
                }
            }
        }

        public int ThreadCount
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
                        // Unboxing to int needs an exact boxed int.
                        return (int)Resolve(this.wrappedObject.ThreadCount);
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
                        // No range check is made here. Zero, negative or very large counts go to
                        // Excel as given, and any rejection comes back as a COMException.
                        this.wrappedObject.ThreadCount = value;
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

                    // This break is the only exit after a successful write.
                    break;
                }
            }
        }
    }
}
