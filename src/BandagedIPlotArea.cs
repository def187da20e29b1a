/*
 * Wraps an Excel chart plot area behind the same IPlotArea interface and forwards each interface
 * member to the wrapped object, retrying when Excel raises one specific COM error code. Every
 * member uses the same loop: a countdown starts at 10, the call is attempted, and on that error
 * the thread sleeps 50 ms and tries again, rethrowing on the tenth failure. Any other exception
 * passes straight through on its first occurrence. Values read from Excel go through
 * ExcelBandageBase.Resolve before being cast to the declared type, while setters pass the caller's
 * value to Excel unchanged. WrappedObject must be assigned before any other member is used, since
 * every member dereferences the field.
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
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
	/// this object through IPlotArea as its default interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(Microsoft.Office.Interop.Excel.IPlotArea))]
	[ComVisible(true)]
	public class BandagedIPlotArea : ExcelBandageBase, Microsoft.Office.Interop.Excel.IPlotArea
	{
		/// <summary>The Wrapped Object that is to have Excel quirks smoothed over.</summary>
		private Microsoft.Office.Interop.Excel.IPlotArea wrappedObject;
		/// <summary>Wrapped Object (the Object that is being wrapped).</summary>
		public override object? WrappedObject
		{
			get { return wrappedObject; }
			// A value that does not implement IPlotArea makes this cast throw
			// InvalidCastException, while null passes the cast and leaves the field null, so later
			// forwarding calls throw NullReferenceException.
			set { wrappedObject = (Microsoft.Office.Interop.Excel.IPlotArea)value; }
		}

		public override bool Equals(object? obj)
		{
			// The argument goes through ExcelBandageBase.Unwrap first, and the result is whatever
			// the wrapped object's own Equals reports for that unwrapped value.
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Taking the hash from the wrapped object keeps it consistent with Equals, which also
			// defers to the wrapped object.
			return wrappedObject.GetHashCode();
		}

		public object Select()
		{
			// The counter goes 10, 9, …, 1, so the worst case is 10 calls with 9 sleeps of 50 ms,
			// about 450 ms of waiting. The condition is always true, so the loop ends only by
			// return or throw, and uint never wraps because i == 1 rethrows.
			for (uint i = 10; true; --i)
			{
				try {
					// A successful call returns at once. Only a failure that carries the filtered
					// code causes this whole call to be sent again.
					return ExcelBandageBase.Resolve(wrappedObject.Select());
				}
				catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
					// The when filter means only that one error code reaches this point. The bare
					// throw rethrows the caught exception with its original stack trace.
					if (i == 1) throw;
					// Sleep blocks the calling thread for the full 50 ms between attempts.
					Thread.Sleep(50);
				}
			}
		}

		public object ClearFormats()
		{
			for (uint i = 10; true; --i)
			{
				try {
					// ClearFormats follows the same retry count as Select: up to 10 attempts, then
					// the last exception is rethrown.
					return ExcelBandageBase.Resolve(wrappedObject.ClearFormats());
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
						// The cast runs inside the try, but the catch matches only COMException,
						// so an InvalidCastException from an unexpected Resolve result is thrown
						// immediately without a retry.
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
						// Casting the object from Resolve to the enum unboxes it, so a null result
						// would throw NullReferenceException, which is not retried.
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
						// The resolved value is returned uncast, so the caller receives whatever
						// Resolve yields.
						return ExcelBandageBase.Resolve(wrappedObject.Parent);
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
						// A reference cast to string lets a null result through instead of
						// throwing.
						return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(wrappedObject.Border);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double Height
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// Unboxing to double needs a boxed double here; a boxed value of another
						// numeric type throws InvalidCastException rather than converting.
						return (double)ExcelBandageBase.Resolve(wrappedObject.Height);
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
					// The break leaves the loop once the assignment succeeds. Without it, the
					// always-true loop would repeat the assignment indefinitely.
					try { wrappedObject.Height = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// The result is cast to the Interior interface, so any object Resolve
						// returns must implement it or the getter throws without retrying.
						return (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (Microsoft.Office.Interop.Excel.ChartFillFormat)ExcelBandageBase.Resolve(wrappedObject.Fill);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double Left
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.Left);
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
					// Like the other setters, this may assign Left up to 10 times when the
					// filtered error keeps recurring, and each attempt uses the same caller value.
					try { wrappedObject.Left = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double Top
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.Top);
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
					try { wrappedObject.Top = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double Width
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.Width);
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
					try { wrappedObject.Width = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double _InsideLeft
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// The underscore-prefixed inside dimensions are exposed read-only here and
						// each forwards to the wrapped member of the same name, separately from
						// the settable InsideLeft family below.
						return (double)ExcelBandageBase.Resolve(wrappedObject._InsideLeft);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double _InsideTop
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject._InsideTop);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double _InsideWidth
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject._InsideWidth);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double _InsideHeight
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject._InsideHeight);
					}
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double InsideLeft
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.InsideLeft);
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
					// InsideLeft, InsideTop, InsideWidth and InsideHeight each have a getter and a
					// setter, and the setters retry on the same terms as Height.
					try { wrappedObject.InsideLeft = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double InsideTop
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.InsideTop);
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
					try { wrappedObject.InsideTop = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double InsideWidth
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.InsideWidth);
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
					try { wrappedObject.InsideWidth = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public double InsideHeight
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						return (double)ExcelBandageBase.Resolve(wrappedObject.InsideHeight);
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
					try { wrappedObject.InsideHeight = value; break; }
					catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998) {
						if (i == 1) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.XlChartElementPosition Position
		{
			get
			{
				for (uint i = 10; true; --i)
				{
					try {
						// Position is read back through Resolve and unboxed to the enum, while its
						// setter hands the enum value straight to Excel.
						return (Microsoft.Office.Interop.Excel.XlChartElementPosition)ExcelBandageBase.Resolve(wrappedObject.Position);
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
					try { wrappedObject.Position = value; break; }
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
						// The last member follows the same pattern: up to 10 reads, then the final
						// error propagates.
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
