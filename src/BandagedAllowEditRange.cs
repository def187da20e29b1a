/*
 * Wraps one protected-range COM object so that every call made through it is retried while the
 * host reports itself busy. The WrappedObject setter stores the underlying object that every other
 * member relies on, so calling a member before it is set fails on a null reference. Arguments go
 * through Unwrap before they reach the COM object, and results come back through Resolve, both
 * from ExcelBandageBase. Each member runs the same loop: make the call, and on a COMException
 * carrying the busy code sleep 50 ms and try again, giving up after the tenth attempt. Any other
 * COMException is rethrown at once.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedAllowEditRange : ExcelBandageBase, AllowEditRange
    {
        /// <summary>
        /// The underlying COM object, shared by every member below; it stays null until
        /// WrappedObject is assigned.
        /// </summary>
        private AllowEditRange wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for a value that is not an AllowEditRange,
                // while null is stored as it is.
                wrappedObject = (AllowEditRange)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Unwrapping the argument first means a wrapper passed in is compared by the object it
            // holds, so this wrapper can also equal the bare COM object.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object rather than the wrapper, so values that Equals treats as
            // equal also hash alike.
            return this.wrappedObject.GetHashCode();
        }

        public void ChangePassword(string Password)
        {
            // Unwrap runs once, before the loop, so every retry sends the same value; the result
            // is cast back to string.
            Password = (string)Unwrap(Password);
            // Retry budget: each busy failure decrements n, and the tenth brings it to 0 and
            // rethrows, so there are at most 10 attempts and 9 sleeps of 50 ms, about 450 ms of
            // waiting.
            uint n = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ChangePassword(Password);
                    // For a void call, break rather than return ends the loop once the COM call
                    // succeeds.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                    {
                        if (--n == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM failure propagates on its first occurrence, with no sleep.
                    throw;
                }
            }
        }

        public void Delete()
        {
            // Delete has no arguments to unwrap, so it goes straight into the retry loop.
            uint n = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                    {
                        if (--n == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public void Unprotect(object Password)
        {
            // Password stays typed as object, so whatever Unwrap returns is passed on without a
            // cast.
            Password = Unwrap(Password);
            uint n = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Unprotect(Password);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                    {
                        if (--n == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public string Title
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Returning from inside try leaves the loop on success; only a busy
                        // COMException reaches continue.
                        return (string)Resolve(wrappedObject.Title);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Each attempt repeats the whole assignment, so after a busy failure the
                        // title is simply written again on the next pass.
                        wrappedObject.Title = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Range Range
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Resolve receives the raw COM Range, and the cast requires whatever it
                        // returns to implement Range.
                        return (Range)Resolve(wrappedObject.Range);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // A wrapped Range assigned here is unwrapped before it reaches the COM
                        // object.
                        wrappedObject.Range = (Range)Unwrap(value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public UserAccessList Users
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Only a getter is declared here, and it routes Users through Resolve the
                        // same way the Range getter does.
                        return (UserAccessList)Resolve(wrappedObject.Users);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
