/*
 * Wraps an Excel FreeformBuilder so that each call reaches the wrapped instance through the same
 * bounded retry used by the other wrappers. A COMException with one specific ErrorCode leads to a
 * 50 ms sleep and another attempt, up to ten attempts, while any other exception propagates at
 * once. Arguments pass through Unwrap first, and results pass through Resolve and are then cast to
 * the interface's types. WrappedObject has to be set before use.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedFreeformBuilder : ExcelBandageBase, FreeformBuilder
    {
        FreeformBuilder wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (FreeformBuilder)value;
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
        /// All eight arguments are unwrapped once, before the retry label. The enum and float
        /// arguments are cast back to their declared types, which needs Unwrap to return the same
        /// boxed type, while X2 through Y3 stay objects and carry whatever Unwrap returns.
        /// </summary>
        public void AddNodes(Microsoft.Office.Core.MsoSegmentType SegmentType, Microsoft.Office.Core.MsoEditingType EditingType, float X1, float Y1, object X2, object Y2, object X3, object Y3)
        {
            SegmentType = (Microsoft.Office.Core.MsoSegmentType) Unwrap(SegmentType);
            EditingType = (Microsoft.Office.Core.MsoEditingType) Unwrap(EditingType);
            X1 = (System.Single) Unwrap(X1);
            Y1 = (System.Single) Unwrap(Y1);
            X2 = Unwrap(X2);
            Y2 = Unwrap(Y2);
            X3 = Unwrap(X3);
            Y3 = Unwrap(Y3);
            uint retries = 10;
            again:
            try { wrappedObject.AddNodes(SegmentType, EditingType, X1, Y1, X2, Y2, X3, Y3); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

        /// <summary>
        /// A retry re-invokes ConvertToShape only after a call has failed. The returned Shape goes
        /// through Resolve and must still implement Shape for the cast to succeed.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape ConvertToShape()
        {
            uint retries = 10;
            again:
            try { return (Microsoft.Office.Interop.Excel.Shape) Resolve(wrappedObject.ConvertToShape()); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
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
    }

}
