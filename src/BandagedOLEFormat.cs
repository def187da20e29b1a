/*
 * Wraps an Excel OLEFormat so that activating the object, sending it a verb and reading its
 * properties go to the wrapped instance with a bounded retry. A COMException carrying one specific
 * ErrorCode causes a 50 ms sleep and a new attempt, at most ten in all, and other failures are
 * rethrown at once.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedOLEFormat : ExcelBandageBase, OLEFormat
    {
        OLEFormat wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (OLEFormat)value;
            }
        }
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// If activation keeps failing with the retried code, the call blocks through up to nine 50
        /// ms sleeps before the last exception is rethrown.
        /// </summary>
        public void Activate()
        {
            uint retries = 10;
        again:
            try { wrappedObject.Activate(); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

        /// <summary>
        /// The parameter shares the method's name, and inside the body Verb refers to the
        /// parameter. It is unwrapped once and then passed unchanged on every attempt.
        /// </summary>
        public void Verb(object Verb)
        {
            Verb = Unwrap(Verb);
            uint retries = 10;
            again:
            try { wrappedObject.Verb(Verb); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
            again:
                try { return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
            again:
                try { return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }


        public object Parent
        {
            get
            {
                uint retries = 10;
            again:
                try { return Resolve(wrappedObject.Parent); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// Returns the wrapped format's Object value through Resolve with no cast, so its type
        /// depends on what Resolve hands back.
        /// </summary>
        public object Object
        {
            get
            {
                uint retries = 10;
            again:
                try { return Resolve(wrappedObject.Object); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// Cast to string after Resolve, so a null from Resolve passes the cast and reaches the
        /// caller as null.
        /// </summary>
        public string progID
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.String) Resolve(wrappedObject.progID); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

    }

}
