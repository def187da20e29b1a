/*
 * Presents an Excel OLE object's event interface through the ExcelBandageBase wrapper, passing
 * equality, hashing and focus-event subscriptions straight through to the wrapped interop object.
 */
using System;

namespace ExcelBandage
{
	public class BandagedOLEObjectEvents_Event : ExcelBandageBase, Microsoft.Office.Interop.Excel.OLEObjectEvents_Event
	{
		private Microsoft.Office.Interop.Excel.OLEObjectEvents_Event wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException when the assigned value does not implement
				// OLEObjectEvents_Event.
				wrappedObject = (Microsoft.Office.Interop.Excel.OLEObjectEvents_Event)value;
			}
		}

		public override bool Equals(object obj)
		{
			// The argument goes through Unwrap before comparing.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Explicit interface events are reachable only through an OLEObjectEvents_Event reference;
		/// handlers attach directly to the wrapped object.
		/// </summary>
		event Microsoft.Office.Interop.Excel.OLEObjectEvents_GotFocusEventHandler Microsoft.Office.Interop.Excel.OLEObjectEvents_Event.GotFocus
		{
			add
			{
				wrappedObject.GotFocus += value;
			}
			remove
			{
				wrappedObject.GotFocus -= value;
			}
		}

		event Microsoft.Office.Interop.Excel.OLEObjectEvents_LostFocusEventHandler Microsoft.Office.Interop.Excel.OLEObjectEvents_Event.LostFocus
		{
			add
			{
				wrappedObject.LostFocus += value;
			}
			remove
			{
				wrappedObject.LostFocus -= value;
			}
		}
	}
}
