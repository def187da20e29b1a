/*
 * Wraps a RefreshEvents_Event source and forwards handler subscriptions straight to it. Both
 * events are implemented explicitly, so they are reachable only through a RefreshEvents_Event
 * reference. Neither add nor remove retries on COM errors.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// A wrapper class for RefreshEvents_Event.
    /// Wraps all return values with ExcelBandageBase.
    /// </summary>
    public class BandagedRefreshEvents_Event : ExcelBandageBase, Microsoft.Office.Interop.Excel.RefreshEvents_Event
    {
        private Microsoft.Office.Interop.Excel.RefreshEvents_Event wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.RefreshEvents_Event)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region RefreshEvents_Event Members

        event Microsoft.Office.Interop.Excel.RefreshEvents_BeforeRefreshEventHandler RefreshEvents_Event.BeforeRefresh
        {
            add
            {
                // The handler is attached to the wrapped object unchanged, so that object invokes
                // it directly and its arguments do not pass through Resolve.
                wrappedObject.BeforeRefresh += value;
            }
            remove
            {
                // Removal forwards the delegate to the wrapped object, so it takes effect only if
                // the delegate equals one that was added there.
                wrappedObject.BeforeRefresh -= value;
            }
        }


        event Microsoft.Office.Interop.Excel.RefreshEvents_AfterRefreshEventHandler RefreshEvents_Event.AfterRefresh
        {
            add
            {
                wrappedObject.AfterRefresh += value;
            }
            remove
            {
                wrappedObject.AfterRefresh -= value;
            }
        }


        #endregion
    }
}
