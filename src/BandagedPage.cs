/*
 * Wraps an Excel Page COM object and exposes its six header and footer slots, left, center and
 * right of each, as read-only properties. Each getter reads the slot from the wrapped page, passes
 * it through the base class's Resolve and casts it to HeaderFooter. While the read fails with one
 * COM error code, the getter pauses 50 ms and retries, up to ten attempts. Equality and hashing
 * defer to the wrapped page, which has to be set through WrappedObject first.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;

    public class BandagedPage : ExcelBandageBase, Page
    {
        /// <summary>
        /// Set only through WrappedObject; while it is null every getter throws
        /// NullReferenceException, which the retry loops do not catch.
        /// </summary>
        private Page wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast runs before the assignment, so a value that is not a Page throws and leaves
            // the previous wrapped page in place.
            set { wrappedObject = (Page)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap, and then the wrapped page's own Equals gives the
            // answer; a null wrapped page throws instead of returning false.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the same object that Equals compares, so the two stay consistent when
            // wrappers are used as dictionary keys.
            return wrappedObject.GetHashCode();
        }

        public HeaderFooter LeftHeader
        {
            get
            {
                // Ten attempts at most: rejections one to nine each cost a 50 ms sleep, and the
                // tenth is rethrown to the caller.
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Resolve runs inside the try, so a rejection raised inside it is retried
                        // just like one from the property read.
                        return (HeaderFooter)Resolve(wrappedObject.LeftHeader);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // Only this error code counts as transient; every other COMException, and
                        // any exception of another type, goes straight to the caller.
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

        public HeaderFooter CenterHeader
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // An InvalidCastException from this cast is not caught here, so it escapes
                        // without a retry.
                        return (HeaderFooter)Resolve(wrappedObject.CenterHeader);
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

        public HeaderFooter RightHeader
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.RightHeader);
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

        public HeaderFooter LeftFooter
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // The footers use the same loop as the headers; the six getters share no
                        // counter, so each call starts with a fresh budget of ten.
                        return (HeaderFooter)Resolve(wrappedObject.LeftFooter);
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

        public HeaderFooter CenterFooter
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.CenterFooter);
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

        public HeaderFooter RightFooter
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Every call reads the page again, since nothing here caches the returned
                        // object.
                        return (HeaderFooter)Resolve(wrappedObject.RightFooter);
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
