/*
 * Wraps an Excel LinkFormat so that updating a link and reading or setting its flags go to the
 * wrapped instance, each inside the retry loop these wrappers share. A COMException whose
 * ErrorCode matches one value is retried after 50 ms, for ten attempts at most, and anything else
 * is rethrown. Getter results pass through Resolve and are cast back, while setter values are
 * passed unchanged.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedLinkFormat : ExcelBandageBase, LinkFormat
    {
        LinkFormat wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (LinkFormat)value;
            }
        }
        /// <summary>
        /// Delegates to the wrapped object after unwrapping obj, and GetHashCode delegates the same
        /// way, so equality and hashing agree.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Has no arguments and no result. If Excel keeps returning the retried code, the exception
        /// from the tenth attempt reaches the caller.
        /// </summary>
        public void Update()
        {
            uint retries = 10;
        again:
            try { wrappedObject.Update(); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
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
        /// The getter and setter each keep their own local counter, so a retried read does not use
        /// up retries for a later write.
        /// </summary>
        public bool AutoUpdate
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Boolean) Resolve(wrappedObject.AutoUpdate); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.AutoUpdate = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// The bool from Excel is boxed for Resolve and unboxed by the cast. That cast throws
        /// InvalidCastException, which is not retried, if Resolve returns another type.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Boolean) Resolve(wrappedObject.Locked); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.Locked = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

    }

}
