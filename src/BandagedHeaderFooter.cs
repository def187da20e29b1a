/*
 * Wraps one Excel header or footer COM object and forwards its text and picture to it. Each member
 * runs the same loop: make the COM call, pass any returned value through the base class's Resolve,
 * and on one COM error code sleep 50 ms and try again. After ten attempts it gives up, and any
 * other exception leaves at once. WrappedObject must be assigned before any other member is used.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;

    public class BandagedHeaderFooter : ExcelBandageBase, HeaderFooter
    {
        /// <summary>
        /// Target of every forwarded call; it is null until WrappedObject is assigned, and no
        /// member checks it first.
        /// </summary>
        private HeaderFooter wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A value of the wrong interop type throws InvalidCastException before anything is
            // stored; null passes the cast.
            set { wrappedObject = (HeaderFooter)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public string Text
        {
            get
            {
                // The counter drops on each rejected call and the tenth rejection rethrows, so
                // there are at most ten calls and nine 50 ms sleeps, about 450 ms of waiting.
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            // Testing for zero before the next decrement keeps the unsigned
                            // counter from wrapping round to its maximum.
                            if (backOff == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            // A bare throw passes the same exception on with its original stack
                            // trace.
                            throw;
                        }
                    }
                }
            }

            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        // Without this break the while loop would call the setter again after it
                        // had succeeded.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Graphic Picture
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // An InvalidCastException from this cast is not a COMException, so it
                        // escapes on the first attempt.
                        return (Graphic)Resolve(wrappedObject.Picture);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
