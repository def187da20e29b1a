/*
 * Wraps an Excel axis tick-label object behind the same ITickLabels interface, forwarding each
 * member to the wrapped object and retrying on one specific COM error code. A call is attempted up
 * to 10 times, with a 50 ms sleep after each failure that carries that code, and the tenth such
 * failure is rethrown. Other exceptions propagate at once. Results pass through
 * ExcelBandageBase.Resolve and are cast to the declared type, while setters assign the caller's
 * value directly. WrappedObject must be set before use, because every member reads the field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Bin =  ExcelBandage;
namespace ExcelBandage
{
	/// <summary>
	/// With no generated class interface, COM clients see ITickLabels as this object's default
	/// interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(Microsoft.Office.Interop.Excel.ITickLabels))]
	[ComVisible(true)]
	public class BandagedITickLabels : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITickLabels
	{
		/// <summary>The Wrapped Object that is to have Excel quirks smoothed over.</summary>
		private Microsoft.Office.Interop.Excel.ITickLabels wrappedObject;
		/// <summary>Wrapped Object (the Object that is being wrapped).</summary>
		public override object? WrappedObject
		{
			get { return wrappedObject; }
			// A non-ITickLabels value throws InvalidCastException here, and a null value is stored
			// as null.
			set { wrappedObject = (Microsoft.Office.Interop.Excel.ITickLabels)value; }
		}

		public override bool Equals(object? obj)
		{
			// Equality is decided by the wrapped object's Equals, applied to the argument after
			// ExcelBandageBase.Unwrap.
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// The hash comes from the same wrapped object that Equals consults, which keeps the
			// two consistent.
			return wrappedObject.GetHashCode();
		}

		public object Delete()
		{
			// The counter runs from 10 down to 1, giving at most 10 attempts and 9 sleeps of 50 ms
			// before the final error is rethrown.
			for (uint i = 10; true; --i)
			{
				try {
					// Delete can be sent more than once only when earlier attempts failed with the
					// filtered code, because success returns immediately.
					return ExcelBandageBase.Resolve(wrappedObject.Delete());
				}
				catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
					if (i == 1) throw;
					// The sleep blocks the calling thread, and non-matching exceptions never reach
					// this handler because the when filter rejects them.
					Thread.Sleep(50);
				}
			}
		}

		public object Select()
		{
			for (uint i = 10; true; --i)
			{
				try {
					return ExcelBandageBase.Resolve(wrappedObject.Select());
				}
				catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
					if (i == 1) throw;
					Thread.Sleep(50);
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// An InvalidCastException from this cast is not a COMException, so it
						// escapes on the first attempt without a retry.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public object Parent
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// The value is returned as Resolve produced it, with no cast.
						return ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Font Font
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (Microsoft.Office.Interop.Excel.Font)ExcelBandageBase.Resolve(wrappedObject.Font);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string Name
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// The string cast accepts null, so a null result from Resolve reaches the
						// caller as null.
						return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string NumberFormat
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (string)ExcelBandageBase.Resolve(wrappedObject.NumberFormat);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					// The break ends the loop after a successful assignment. Without it, the
					// always-true loop would keep assigning.
					try { wrappedObject.NumberFormat = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public bool NumberFormatLinked
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (bool)ExcelBandageBase.Resolve(wrappedObject.NumberFormatLinked);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					try { wrappedObject.NumberFormatLinked = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public object NumberFormatLocal
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// NumberFormatLocal is typed as object, so the resolved value is returned
						// without any cast.
						return ExcelBandageBase.Resolve(wrappedObject.NumberFormatLocal);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					// The caller's object goes to Excel untouched, without passing through Unwrap
					// or Resolve.
					try { wrappedObject.NumberFormatLocal = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.XlTickLabelOrientation Orientation
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// The cast unboxes the resolved value into the enum, and a null result
						// would throw NullReferenceException instead of retrying.
						return (Microsoft.Office.Interop.Excel.XlTickLabelOrientation)ExcelBandageBase.Resolve(wrappedObject.Orientation);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					try { wrappedObject.Orientation = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public int ReadingOrder
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// Unboxing to int requires a boxed int or an int-based enum; any other
						// boxed type throws InvalidCastException.
						return (int)ExcelBandageBase.Resolve(wrappedObject.ReadingOrder);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					try { wrappedObject.ReadingOrder = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public object AutoScaleFont
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// AutoScaleFont is read and written as a plain object, with no unboxing
						// either way.
						return ExcelBandageBase.Resolve(wrappedObject.AutoScaleFont);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					try { wrappedObject.AutoScaleFont = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public int Depth
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// Depth has only a getter here, so it cannot be assigned through this
						// wrapper.
						return (int)ExcelBandageBase.Resolve(wrappedObject.Depth);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public int Offset
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (int)ExcelBandageBase.Resolve(wrappedObject.Offset);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					// Each retry reassigns the same Offset value, up to 10 times in all.
					try { wrappedObject.Offset = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public int Alignment
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (int)ExcelBandageBase.Resolve(wrappedObject.Alignment);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					try { wrappedObject.Alignment = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public bool MultiLevel
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// Unboxing to bool throws NullReferenceException if Resolve yields null.
						return (bool)ExcelBandageBase.Resolve(wrappedObject.MultiLevel);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				for (uint i = 10; true; --i)
				{
					// MultiLevel is assigned with the same retry count and break as the other
					// setters.
					try { wrappedObject.MultiLevel = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.ChartFormat Format
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// The last member keeps the shared pattern: up to 10 reads, then the final
						// COM error is rethrown.
						return (Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(wrappedObject.Format);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
	}
}
