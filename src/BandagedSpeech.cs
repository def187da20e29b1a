/*
 * Wraps the speech object so that speaking text and reading or changing its two settings are each
 * retried while the host reports busy. Speak unwraps all four arguments once and then retries the
 * COM call as a unit. Direction and SpeakCellOnEnter retry both their getters and their setters,
 * and their reads are returned through Resolve. Each call waits at most nine times for 50 ms
 * before the tenth busy failure is rethrown.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedSpeech : ExcelBandageBase, Speech
    {
        /// <summary>
        /// Must be set through WrappedObject before use, since every member below dereferences it.
        /// </summary>
        private Speech wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (Speech)value;
            }
        }

        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public void Speak(string Text, object SpeakAsync, object SpeakXML, object Purge)
        {
            // The four arguments are unwrapped before the loop, so a retry resends exactly the
            // values from the first attempt; Text is cast back to string after Unwrap.
            Text = (string)Unwrap(Text);
            SpeakAsync = Unwrap(SpeakAsync);
            SpeakXML = Unwrap(SpeakXML);
            Purge = Unwrap(Purge);

            uint n = 10;
            while (true)
            {
                try
                {
                    // The loop retries only the call itself, and the four unwrapped values are
                    // handed over exactly as they are.
                    wrappedObject.Speak(Text, SpeakAsync, SpeakXML, Purge);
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

        public XlSpeakDirection Direction
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The enum cast unboxes Resolve's result, so it must be a boxed
                        // XlSpeakDirection or a value of its underlying integer type.
                        return (XlSpeakDirection)Resolve(wrappedObject.Direction);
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
                        // The setter passes value straight to the COM property, and a busy failure
                        // retries the same assignment.
                        wrappedObject.Direction = value;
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

        public bool SpeakCellOnEnter
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The (bool) cast unboxes; a result that is not a bool throws
                        // InvalidCastException, which the COMException handler does not catch.
                        return (bool)Resolve(wrappedObject.SpeakCellOnEnter);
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
                        // break ends the loop after the first assignment the host accepts.
                        wrappedObject.SpeakCellOnEnter = value;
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
    }
}
