using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, WorksheetFunction
    {
        /// <summary>
        /// Every call in this class is forwarded to this object after its arguments are unwrapped.
        /// All members assume it has been assigned through WrappedObject.
        /// </summary>
        private WorksheetFunction wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }

            // The cast throws InvalidCastException for an object that does not implement
            // WorksheetFunction. A null passes the cast and is stored, which leaves every later
            // call to fail with NullReferenceException.
            set { wrappedObject = (WorksheetFunction)value; }
        }

        /// <summary>
        /// The argument goes through Unwrap before the comparison, so it is whatever Unwrap
        /// returns, not the argument itself, that is compared with the wrapped object.
        /// wrappedObject must be set first; if it is null, this throws NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Hashing by the wrapped object keeps GetHashCode in step with Equals, which also compares
        /// by the wrapped object. It has the same precondition that wrappedObject is not null.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards Norm_S_Dist with unwrapped arguments. A busy rejection is retried up to 10
        /// calls, 50 ms apart; any other failure propagates at once.
        /// </summary>
        public double Norm_S_Dist(double Arg1, bool Arg2)
        {
            // Unwrap runs once per argument before the retry loop, never once per attempt. The
            // cast requires Unwrap to return a double for a double. Any other type throws
            // InvalidCastException before the application is called. Reassigning the parameter
            // leaves the caller's variable alone, since it is passed by value.
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            // The flag follows the same rule: Unwrap's result must unbox as bool, or the method
            // throws before any call is made.
            Arg2 = (bool)ExcelBandageBase.Unwrap(Arg2);
            // patience counts calls, not retries, because it is decremented before the test. So
            // the tenth busy rejection throws. That gives at most 10 calls with 9 pauses between
            // them, about 450 ms of sleeping (9 × 50) plus the time the calls take. Every method
            // in this class uses the same start value. It must stay at least 1: with 0, the
            // unsigned decrement in the default unchecked context would wrap to 4294967295, and
            // the loop would keep retrying for a very long time.
            System.UInt32 patience = 10;
            double result;
            // The loop ends only through the break after a successful call or through a throw.
            // That is why the compiler accepts result as definitely assigned at the return below.
            while (true)
            {
                try
                {
                    // The wrapped call's double is boxed for Resolve, and the cast unboxes
                    // whatever Resolve returns. Anything but a boxed double raises
                    // InvalidCastException. That is not a COMException, so it escapes at once and
                    // is never retried.
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Norm_S_Dist(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Only this one error code counts as the application being busy. Any other
                    // COMException, and any exception that is not a COMException, reaches the
                    // caller on the first failure without a pause.
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        // Sleep blocks the calling thread for each 50 ms pause. The arguments were
                        // unwrapped once, before the loop, so every retry sends exactly the same
                        // values.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            // Reached only after a call completed without a COMException.
            return result;
        }

        /// <summary>
        /// Forwards Norm_S_Inv with its single double unwrapped, using the same ten-call busy
        /// retry.
        /// </summary>
        public double Norm_S_Inv(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Norm_S_Inv(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The first two arguments are objects, so Unwrap's result is passed on without any type
        /// check. The two doubles must come back as doubles.
        /// </summary>
        public double T_Test(object Arg1, object Arg2, double Arg3, double Arg4)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            Arg2 = ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (double)ExcelBandageBase.Unwrap(Arg4);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.T_Test(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Arg1 and Arg3 are forwarded as objects with no cast, and only Arg2 has to unwrap to a
        /// double.
        /// </summary>
        public double Z_Test(object Arg1, double Arg2, object Arg3)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = ExcelBandageBase.Unwrap(Arg3);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Z_Test(Arg1, Arg2, Arg3));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Three doubles and a bool are unwrapped and cast before the first attempt. A mismatched
        /// type fails before the application is contacted.
        /// </summary>
        public double Binom_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (bool)ExcelBandageBase.Unwrap(Arg4);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Binom_Dist(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// All three doubles are unwrapped and cast once, then reused unchanged on every retry.
        /// </summary>
        public double Binom_Inv(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Binom_Inv(Arg1, Arg2, Arg3));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The object argument is unwrapped with no cast, so any type reaches the application. Only
        /// the result is checked, and it must unbox as double.
        /// </summary>
        public double Erf_Precise(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Erf_Precise(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same pattern as Erf_Precise: an uncast object argument and a double result.
        /// </summary>
        public double ErfC_Precise(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.ErfC_Precise(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The single double is unwrapped and cast once, before the ten-call retry loop.
        /// </summary>
        public double GammaLn_Precise(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.GammaLn_Precise(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Arg2 is an object and is forwarded without a type check. Arg1 must unwrap to a double.
        /// </summary>
        public double Ceiling_Precise(double Arg1, object Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Ceiling_Precise(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same argument handling as Ceiling_Precise: a cast double followed by an uncast object.
        /// </summary>
        public double Floor_Precise(double Arg1, object Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Floor_Precise(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The single double is unwrapped once. Busy rejections are retried up to 10 calls, 50 ms
        /// apart.
        /// </summary>
        public double Acot(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Acot(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Acoth(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Acoth(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Cot(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Cot(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Coth(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Coth(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Csc(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Csc(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Csch(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Csch(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Sec(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Sec(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Acot.
        /// </summary>
        public double Sech(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Sech(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The object argument is unwrapped without a cast. The result is cast to string, so a null
        /// from Resolve is returned as null.
        /// </summary>
        public string ImCot(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    // A cast to string lets null through unchanged but throws InvalidCastException
                    // for any other non-string type. So a null from Resolve reaches the caller as
                    // null.
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.ImCot(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same object-in, string-out pattern as ImCot.
        /// </summary>
        public string ImTan(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.ImTan(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same object-in, string-out pattern as ImCot.
        /// </summary>
        public string ImCsc(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.ImCsc(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same object-in, string-out pattern as ImCot.
        /// </summary>
        public string ImCsch(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.ImCsch(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same object-in, string-out pattern as ImCot.
        /// </summary>
        public string ImSec(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.ImSec(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same object-in, string-out pattern as ImCot.
        /// </summary>
        public string ImSech(object Arg1)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.ImSech(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Both doubles are unwrapped and cast once, and the same pair is sent on every retry.
        /// </summary>
        public double Bitand(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Bitand(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same two-double pattern as Bitand.
        /// </summary>
        public double Bitor(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Bitor(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same two-double pattern as Bitand.
        /// </summary>
        public double Bitxor(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Bitxor(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same two-double pattern as Bitand.
        /// </summary>
        public double Bitlshift(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Bitlshift(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same two-double pattern as Bitand.
        /// </summary>
        public double Bitrshift(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Bitrshift(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Each of the 30 arguments is unwrapped on its own and passed in its original position, so
        /// the application sees them in the caller's order. The retry rules are the same as in
        /// Norm_S_Dist.
        /// </summary>
        public bool Xor(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            Arg2 = ExcelBandageBase.Unwrap(Arg2);
            Arg3 = ExcelBandageBase.Unwrap(Arg3);
            Arg4 = ExcelBandageBase.Unwrap(Arg4);
            Arg5 = ExcelBandageBase.Unwrap(Arg5);
            Arg6 = ExcelBandageBase.Unwrap(Arg6);
            Arg7 = ExcelBandageBase.Unwrap(Arg7);
            Arg8 = ExcelBandageBase.Unwrap(Arg8);
            Arg9 = ExcelBandageBase.Unwrap(Arg9);
            Arg10 = ExcelBandageBase.Unwrap(Arg10);
            Arg11 = ExcelBandageBase.Unwrap(Arg11);
            Arg12 = ExcelBandageBase.Unwrap(Arg12);
            Arg13 = ExcelBandageBase.Unwrap(Arg13);
            Arg14 = ExcelBandageBase.Unwrap(Arg14);
            Arg15 = ExcelBandageBase.Unwrap(Arg15);
            Arg16 = ExcelBandageBase.Unwrap(Arg16);
            Arg17 = ExcelBandageBase.Unwrap(Arg17);
            Arg18 = ExcelBandageBase.Unwrap(Arg18);
            Arg19 = ExcelBandageBase.Unwrap(Arg19);
            Arg20 = ExcelBandageBase.Unwrap(Arg20);
            Arg21 = ExcelBandageBase.Unwrap(Arg21);
            Arg22 = ExcelBandageBase.Unwrap(Arg22);
            Arg23 = ExcelBandageBase.Unwrap(Arg23);
            Arg24 = ExcelBandageBase.Unwrap(Arg24);
            Arg25 = ExcelBandageBase.Unwrap(Arg25);
            Arg26 = ExcelBandageBase.Unwrap(Arg26);
            Arg27 = ExcelBandageBase.Unwrap(Arg27);
            Arg28 = ExcelBandageBase.Unwrap(Arg28);
            Arg29 = ExcelBandageBase.Unwrap(Arg29);
            Arg30 = ExcelBandageBase.Unwrap(Arg30);
            System.UInt32 patience = 10;
            bool result;
            while (true)
            {
                try
                {
                    // Resolve's result must unbox as bool. Any other type throws
                    // InvalidCastException, which is not retried.
                    result = (bool)ExcelBandageBase.Resolve(wrappedObject.Xor(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Both doubles are unwrapped and cast once, before the loop.
        /// </summary>
        public double Combina(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Combina(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same two-double pattern as Combina.
        /// </summary>
        public double Permutationa(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Permutationa(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// All three doubles are unwrapped and cast once. A type mismatch throws before any call is
        /// made.
        /// </summary>
        public double PDuration(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.PDuration(Arg1, Arg2, Arg3));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Two cast doubles and one uncast object go in. The result is cast to string, so null
        /// passes through to the caller.
        /// </summary>
        public string Base(double Arg1, double Arg2, object Arg3)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = ExcelBandageBase.Unwrap(Arg3);
            System.UInt32 patience = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)ExcelBandageBase.Resolve(wrappedObject.Base(Arg1, Arg2, Arg3));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Takes a string and a double and returns a double. A busy rejection is retried up to 10
        /// calls, 50 ms apart.
        /// </summary>
        public double Decimal(string Arg1, double Arg2)
        {
            // The string cast accepts null, so a null Arg1 is forwarded to the application as
            // null. A non-string from Unwrap throws before the call.
            Arg1 = (string)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Decimal(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Both arguments are objects, forwarded after Unwrap with no type check. Only the double
        /// result is checked.
        /// </summary>
        public double Days(object Arg1, object Arg2)
        {
            Arg1 = ExcelBandageBase.Unwrap(Arg1);
            Arg2 = ExcelBandageBase.Unwrap(Arg2);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Days(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Three cast doubles and an uncast object go in. The result must unbox as double.
        /// </summary>
        public double Binom_Dist_Range(double Arg1, double Arg2, double Arg3, object Arg4)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = ExcelBandageBase.Unwrap(Arg4);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Binom_Dist_Range(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The single double is unwrapped once and reused on every retry.
        /// </summary>
        public double Gamma(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Gamma(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Gamma.
        /// </summary>
        public double Gauss(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Gauss(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-double pattern as Gamma.
        /// </summary>
        public double Phi(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            System.UInt32 patience = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)ExcelBandageBase.Resolve(wrappedObject.Phi(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Call was rejected because Excel was busy. Likely because a cell is being edited.
                        // Keep trying every 50 milliseconds
                        if (--patience == 0)
                        {
                            // Rethrow the exception if we've been retrying too long
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Unknown exception
                        throw;
                    }
                }
            }

            return result;
        }
    }
}
