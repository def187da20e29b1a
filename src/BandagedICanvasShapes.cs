/*
 * Forwards identity to a wrapped ICanvasShapes interop object. Equality and hash code both come
 * from that object, so two wrappers around it compare equal and hash alike.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// A wrapper class for ICanvasShapes.
    /// Wraps all return values with ExcelBandageBase.
    /// </summary>
    public class BandagedICanvasShapes : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICanvasShapes
    {
        private Microsoft.Office.Interop.Excel.ICanvasShapes wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException unless the value implements ICanvasShapes. A
            // null value is stored as null.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ICanvasShapes)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
    }
}
