/*
 * Delegates every IDummy member to the wrapped interop object and retries calls that fail with one
 * specific COM error. Each member runs its own copy of the same loop: up to ten attempts, 50 ms
 * apart, with every other exception passed on at once. Object arguments go through Unwrap before
 * the first attempt. Results go through Resolve and are then cast to the declared type.
 * WrappedObject must be set before any member is called, because every member dereferences it.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// A wrapper class for IDummy.
    /// Wraps all return values with ExcelBandageBase.
    /// </summary>
    public class BandagedIDummy : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDummy
    {
        /// <summary>
        /// This is the target of every forwarded call, and it is only assigned through the
        /// WrappedObject setter below.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IDummy wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Storing through this cast makes a value that does not implement IDummy fail here
            // with InvalidCastException, instead of failing later at a call.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IDummy)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before comparison, so a wrapper can be compared
            // with another wrapper or with a raw object. GetHashCode uses the same wrapped object,
            // which keeps equal instances hashing alike.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region IDummy Members

        public void _ActiveSheetOrChart()
        {
            // This gives ten attempts per call. The counter is local, so each call starts with a
            // fresh count.
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject._ActiveSheetOrChart();
                    // The loop ends after the first successful call, so the wrapped method never
                    // runs again once it has succeeded.
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // ErrorCode is a signed int, so the HRESULT named above appears as this
                    // negative value. Any other COM error is rethrown at once, and non-COM
                    // exceptions are not caught at all.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // The predecrement means failures 1 to 9 leave the counter at 9 down to 1
                        // and wait, while the tenth failure brings it to zero. That rethrows with
                        // the original stack trace.
                        if (--retryCount == 0) throw;
                        // This blocks the calling thread between attempts, so a call can wait up
                        // to 9 × 50 = 450 ms before its final failure.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// This uses the same retry pattern with nothing to unwrap or resolve, since it takes no
        /// arguments and returns nothing.
        /// </summary>
        public void RGB()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.RGB();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// This has its own independent counter, so failures in earlier calls never reduce the
        /// attempts left here.
        /// </summary>
        public void ChDir()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.ChDir();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// This is the same loop again; a call that keeps failing with the retried error reaches
        /// the wrapped object ten times in total.
        /// </summary>
        public void DoScript()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.DoScript();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// This leaves the loop by break on success, like every void member in this class.
        /// </summary>
        public void DirectObject()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.DirectObject();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// A non-matching COM error on the first attempt is rethrown without any pause.
        /// </summary>
        public void RefreshDocument()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.RefreshDocument();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        public Signature AddSignatureLine(object SigProv)
        {
            // The argument is unwrapped once before the loop, so every retry sends the same value.
            SigProv = Unwrap(SigProv);

            uint retryCount = 10;

            do
            {
                try
                {
                    // Returning from inside try ends the loop on success. Only COMException is
                    // caught, so an InvalidCastException from the Signature cast escapes at once
                    // without a retry.
                    return (Signature)Resolve(wrappedObject.AddSignatureLine(SigProv));
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// This mirrors AddSignatureLine: the argument is unwrapped once, and the result is
        /// resolved and cast under the same retry rule.
        /// </summary>
        public Signature AddNonVisibleSignature(object SigProv)
        {
            SigProv = Unwrap(SigProv);

            uint retryCount = 10;

            do
            {
                try
                {
                    return (Signature)Resolve(wrappedObject.AddNonVisibleSignature(SigProv));
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// The three theme members (font, colour, effect) each run a separate loop, so repeated
        /// failures in one do not use up another's attempts.
        /// </summary>
        public void ThemeFontScheme()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.ThemeFontScheme();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        public void ThemeColorScheme()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.ThemeColorScheme();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        public void ThemeEffectScheme()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.ThemeEffectScheme();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// Load follows the same loop; if the retried error persists, it reaches the caller after
        /// the tenth attempt.
        /// </summary>
        public void Load()
        {
            uint retryCount = 10;

            do
            {
                try
                {
                    wrappedObject.Load();
                    break;
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }


        /// <summary>
        /// The getter and setter each keep their own retry counter, so a read and a write can each
        /// make ten attempts.
        /// </summary>
        public bool ShowSignaturesPane
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // The resolved value is unboxed to bool, so Resolve must hand back a boxed
                        // bool here or the cast throws.
                        return (bool)Resolve(wrappedObject.ShowSignaturesPane);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
            set
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // The value is passed to the wrapped object as is, with no Unwrap call,
                        // and break ends the loop once the assignment succeeds.
                        wrappedObject.ShowSignaturesPane = value;
                        break;
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
             }
        }


        #endregion
    }
}
