/*
 * Wraps one Excel interop chart and forwards every property read or write, method call and event
 * subscription from the Chart interface to the inner COM object in wrappedObject. Each forwarded
 * property and method runs the same retry loop. A COMException whose ErrorCode matches the one
 * busy code is retried after a 50 ms sleep, up to 10 attempts in all. Any other exception
 * propagates on the first attempt. Method arguments go through Unwrap from the base class before
 * the first attempt, and returned values go through Resolve before being cast to the interface's
 * declared type. Event accessors skip both the loop and Unwrap, and WrappedObject must be set
 * before any other member is used.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the whole Excel Chart interface as a pass-through over one inner chart, taking
	/// Unwrap and Resolve from ExcelBandageBase and overriding its WrappedObject. Chart also brings
	/// in ChartEvents_Event, whose Activate and Select events share names with the public Activate
	/// and Select methods declared below. For that reason the events are implemented explicitly,
	/// and a caller must hold a ChartEvents_Event reference to subscribe.
	/// </summary>
	public class BandagedChart : ExcelBandageBase, Microsoft.Office.Interop.Excel.Chart
	{
		/// <summary>
		/// The inner COM chart that every member forwards to. It stays null until WrappedObject is
		/// set, and until then Equals, GetHashCode, each property, each method and each event
		/// accessor fail with NullReferenceException on their first dereference.
		/// </summary>
		Microsoft.Office.Interop.Excel.Chart wrappedObject;

		/// <summary>
		/// The setter casts to Chart before assigning, so a value that does not implement the
		/// interface throws InvalidCastException and leaves the field as it was, while null is
		/// accepted and stored. The getter returns the inner chart itself, not this wrapper.
		/// </summary>
		public override object WrappedObject { get => wrappedObject; set { wrappedObject = (Microsoft.Office.Interop.Excel.Chart)value; } }

		/// <summary>
		/// Equality is delegated to the inner chart. The argument is first passed through Unwrap,
		/// so the comparison is between this wrapper's inner object and whatever Unwrap returns for
		/// obj, never between the wrappers themselves.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Hashes the same inner object that Equals compares against. Two wrappers that Equals
		/// treats as equal therefore hash alike, provided the inner object's own Equals and
		/// GetHashCode agree.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// The retry counter is decremented before the test, so failures take it to 9, 8 and so on
		/// down to 1 and retry each time. The tenth failure takes it to 0 and rethrows with throw;
		/// which keeps the original stack trace. That gives at most 10 calls and 9 sleeps of 50 ms,
		/// about 450 ms of blocking on the calling thread. The uint never wraps, because the
		/// rethrow happens at 0 before any further decrement.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// The when filter is checked before the catch block is entered. A COMException with any
		/// other ErrorCode, or any non-COM exception, leaves this getter on the first attempt
		/// without sleeping and without touching the counter. The Resolve result is cast to the
		/// XlCreator enum.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Returned as object with no cast. Whatever Resolve produces for the parent reaches the
		/// caller without any type check here, unlike the interface-typed getters, which throw
		/// InvalidCastException on a mismatch.
		/// </summary>
		public object Parent { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.Parent); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only. The string cast lets a null result from Resolve pass through as null rather
		/// than throwing.
		/// </summary>
		public string CodeName { get { uint numberOfRetries = 10; start: try { return (string)Resolve(wrappedObject.CodeName); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write, and the getter and setter each start their own budget of 10 attempts. The
		/// setter assigns value straight to the inner chart with no Unwrap call, and each retry
		/// repeats the same assignment.
		/// </summary>
		public string _CodeName { get { uint numberOfRetries = 10; start: try { return (string)Resolve(wrappedObject._CodeName); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject._CodeName = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// The int cast unboxes Resolve's result. A null result would make it throw
		/// NullReferenceException, and no busy retry happens for that case, since the exception is
		/// not a COMException.
		/// </summary>
		public int Index { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.Index); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write through the inner chart. A busy error on the setter makes the loop assign the
		/// same string again, up to the 10-attempt limit, before the COMException is rethrown to
		/// the caller.
		/// </summary>
		public string Name { get { uint numberOfRetries = 10; start: try { return (string)Resolve(wrappedObject.Name); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Name = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Like Parent and Previous, returned as object without a cast, so the caller must test the
		/// type of the neighbouring object itself.
		/// </summary>
		public object Next { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.Next); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write string. The getter's string cast passes null through, and the setter forwards
		/// value unchanged to the inner chart.
		/// </summary>
		public string OnDoubleClick { get { uint numberOfRetries = 10; start: try { return (string)Resolve(wrappedObject.OnDoubleClick); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.OnDoubleClick = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Same pattern as OnDoubleClick. The getter and setter retry independently, and the setter
		/// does not pass value through Unwrap.
		/// </summary>
		public string OnSheetActivate { get { uint numberOfRetries = 10; start: try { return (string)Resolve(wrappedObject.OnSheetActivate); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.OnSheetActivate = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Same read/write string pattern as OnSheetActivate, with separate 10-attempt budgets for
		/// reading and writing.
		/// </summary>
		public string OnSheetDeactivate { get { uint numberOfRetries = 10; start: try { return (string)Resolve(wrappedObject.OnSheetDeactivate); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.OnSheetDeactivate = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only. The cast to PageSetup means Resolve must return an object implementing that
		/// interface, or InvalidCastException propagates straight away, since it is not caught by
		/// the busy filter.
		/// </summary>
		public Microsoft.Office.Interop.Excel.PageSetup PageSetup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.PageSetup)Resolve(wrappedObject.PageSetup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Returned untyped as object, mirroring Next.
		/// </summary>
		public object Previous { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.Previous); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only here. Protect, _Protect and Unprotect below are the members of this class that
		/// change the protection state.
		/// </summary>
		public bool ProtectContents { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectContents); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only boolean. The bool cast throws NullReferenceException if Resolve returns null,
		/// and that exception bypasses the retry loop.
		/// </summary>
		public bool ProtectDrawingObjects { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectDrawingObjects); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, with the same bool cast and single retry loop as ProtectContents.
		/// </summary>
		public bool ProtectionMode { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectionMode); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write, typed as the XlSheetVisibility enum. The setter forwards the enum value
		/// directly to the inner chart without Unwrap.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlSheetVisibility Visible { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlSheetVisibility)Resolve(wrappedObject.Visible); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Visible = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only collection getter. The result is cast to Shapes after Resolve, so a caller
		/// always receives the interface type rather than object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Shapes Shapes { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Shapes)Resolve(wrappedObject.Shapes); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// One of several read-only ChartGroup getters for 3D groups. These are typed, whereas the
		/// indexed group methods further down, such as AreaGroups, return object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartGroup Area3DGroup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Area3DGroup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean. A busy error during the set repeats the assignment of the same
		/// value.
		/// </summary>
		public bool AutoScaling { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.AutoScaling); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.AutoScaling = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only ChartGroup getter, following the same pattern as Area3DGroup.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartGroup Bar3DGroup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Bar3DGroup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only. The ChartArea cast runs after Resolve on each successful attempt, and a
		/// failed cast is not retried.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartArea ChartArea { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartArea)Resolve(wrappedObject.ChartArea); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only getter for the title object. Any COMException other than the busy code
		/// propagates on the first attempt, whatever Excel's reason for raising it.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartTitle ChartTitle { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartTitle)Resolve(wrappedObject.ChartTitle); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only ChartGroup getter, following the same pattern as Bar3DGroup.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartGroup Column3DGroup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Column3DGroup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to Corners after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Corners Corners { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Corners)Resolve(wrappedObject.Corners); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to the Excel interop DataTable interface, not the System.Data type of
		/// the same name; HasDataTable below is its read/write boolean companion.
		/// </summary>
		public Microsoft.Office.Interop.Excel.DataTable DataTable { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.DataTable)Resolve(wrappedObject.DataTable); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int. The getter unboxes Resolve's result, and the setter passes the int
		/// straight through with no range check, leaving validation to Excel.
		/// </summary>
		public int DepthPercent { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.DepthPercent); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.DepthPercent = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write enum property. Getter and setter share the retry pattern but not its counter.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlDisplayBlanksAs DisplayBlanksAs { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlDisplayBlanksAs)Resolve(wrappedObject.DisplayBlanksAs); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.DisplayBlanksAs = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int forwarded without checks. Any out-of-range value is judged by the inner
		/// chart, and an error other than the busy code reaches the caller at once.
		/// </summary>
		public int Elevation { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.Elevation); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Elevation = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to Floor after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Floor Floor { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Floor)Resolve(wrappedObject.Floor); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int with the same unchecked pass-through as DepthPercent.
		/// </summary>
		public int GapDepth { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.GapDepth); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.GapDepth = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean. It sits alongside the DataTable getter above, which exposes the
		/// table object.
		/// </summary>
		public bool HasDataTable { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.HasDataTable); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.HasDataTable = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean. Legend below is the matching read-only object getter.
		/// </summary>
		public bool HasLegend { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.HasLegend); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.HasLegend = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean. ChartTitle above is the matching read-only object getter.
		/// </summary>
		public bool HasTitle { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.HasTitle); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.HasTitle = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int, forwarded unchanged in both directions apart from the unbox on read.
		/// </summary>
		public int HeightPercent { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.HeightPercent); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.HeightPercent = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only collection getter, cast to Hyperlinks after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Hyperlinks)Resolve(wrappedObject.Hyperlinks); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only object getter, cast to Legend after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Legend Legend { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Legend)Resolve(wrappedObject.Legend); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only ChartGroup getter, following the same pattern as Column3DGroup.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartGroup Line3DGroup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Line3DGroup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int, unchecked here like the other 3D view settings.
		/// </summary>
		public int Perspective { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.Perspective); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Perspective = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only ChartGroup getter, following the same pattern as Line3DGroup.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartGroup Pie3DGroup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Pie3DGroup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to PlotArea after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.PlotArea PlotArea { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.PlotArea)Resolve(wrappedObject.PlotArea); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, retried on busy like every other property.
		/// </summary>
		public bool PlotVisibleOnly { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.PlotVisibleOnly); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.PlotVisibleOnly = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Typed as object in both directions. The getter returns Resolve's result uncast, and the
		/// setter forwards value as received, without Unwrap.
		/// </summary>
		public object RightAngleAxes { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.RightAngleAxes); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.RightAngleAxes = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Typed as object like RightAngleAxes, so no cast can fail here. Any type mismatch
		/// surfaces only as an error from the inner chart.
		/// </summary>
		public object Rotation { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.Rotation); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Rotation = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean with separate retry budgets for get and set.
		/// </summary>
		public bool SizeWithWindow { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.SizeWithWindow); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.SizeWithWindow = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, same pattern as SizeWithWindow.
		/// </summary>
		public bool ShowWindow { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowWindow); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowWindow = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int forwarded unchanged, with the getter unboxing Resolve's result.
		/// </summary>
		public int SubType { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.SubType); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.SubType = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only ChartGroup getter, the last of the typed group getters in this class.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartGroup SurfaceGroup { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.SurfaceGroup); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write int. ChartType below exposes a setting through the XlChartType enum instead
		/// of a plain int.
		/// </summary>
		public int Type { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.Type); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Type = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write enum. The getter casts Resolve's result to XlChartType, and the setter sends
		/// the enum value unchanged.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlChartType ChartType { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlChartType)Resolve(wrappedObject.ChartType); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ChartType = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to Walls. SideWall and BackWall further down return the same interface
		/// type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Walls Walls { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Walls)Resolve(wrappedObject.Walls); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean.
		/// </summary>
		public bool WallsAndGridlines2D { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.WallsAndGridlines2D); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.WallsAndGridlines2D = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write enum typed as XlBarShape.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlBarShape BarShape { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlBarShape)Resolve(wrappedObject.BarShape); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.BarShape = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write enum typed as XlRowCol. SetSourceData takes a PlotBy argument of its own,
		/// typed as object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlRowCol PlotBy { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlRowCol)Resolve(wrappedObject.PlotBy); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.PlotBy = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write here, unlike ProtectContents and ProtectDrawingObjects, which this class
		/// exposes read-only.
		/// </summary>
		public bool ProtectFormatting { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectFormatting); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ProtectFormatting = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, same pattern as ProtectFormatting.
		/// </summary>
		public bool ProtectData { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectData); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ProtectData = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, same pattern as ProtectData.
		/// </summary>
		public bool ProtectGoalSeek { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectGoalSeek); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ProtectGoalSeek = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, same pattern as ProtectGoalSeek.
		/// </summary>
		public bool ProtectSelection { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ProtectSelection); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ProtectSelection = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to PivotLayout after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.PivotLayout PivotLayout { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.PivotLayout)Resolve(wrappedObject.PivotLayout); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean.
		/// </summary>
		public bool HasPivotFields { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.HasPivotFields); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.HasPivotFields = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to the Scripts interface after Resolve.
		/// </summary>
		public Scripts Scripts { get { uint numberOfRetries = 10; start: try { return (Scripts)Resolve(wrappedObject.Scripts); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to Tab after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Tab Tab { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Tab)Resolve(wrappedObject.Tab); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, cast to the MsoEnvelope interface from the Office core library.
		/// </summary>
		public MsoEnvelope MailEnvelope { get { uint numberOfRetries = 10; start: try { return (MsoEnvelope)Resolve(wrappedObject.MailEnvelope); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean.
		/// </summary>
		public bool ShowDataLabelsOverMaximum { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowDataLabelsOverMaximum); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowDataLabelsOverMaximum = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, typed as Walls like the Walls and BackWall getters.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Walls SideWall { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Walls)Resolve(wrappedObject.SideWall); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only, typed as Walls.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Walls BackWall { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.Walls)Resolve(wrappedObject.BackWall); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Typed as object in both directions like Rotation. The setter forwards value without
		/// Unwrap.
		/// </summary>
		public object ChartStyle { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.ChartStyle); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ChartStyle = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only int, unboxed from Resolve's result.
		/// </summary>
		public int PrintedCommentPages { get { uint numberOfRetries = 10; start: try { return (int)Resolve(wrappedObject.PrintedCommentPages); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean that is forwarded like any other property.
		/// </summary>
		public bool Dummy24 { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.Dummy24); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Dummy24 = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean with the same forwarding as Dummy24.
		/// </summary>
		public bool Dummy25 { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.Dummy25); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.Dummy25 = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// One of five read/write field-button booleans. Each get and each set has its own retry
		/// loop.
		/// </summary>
		public bool ShowReportFilterFieldButtons { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowReportFilterFieldButtons); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowReportFilterFieldButtons = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, field-button group.
		/// </summary>
		public bool ShowLegendFieldButtons { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowLegendFieldButtons); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowLegendFieldButtons = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, field-button group.
		/// </summary>
		public bool ShowAxisFieldButtons { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowAxisFieldButtons); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowAxisFieldButtons = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, field-button group.
		/// </summary>
		public bool ShowValueFieldButtons { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowValueFieldButtons); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowValueFieldButtons = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write boolean, the last of the field-button group; it is forwarded independently of
		/// the four above, with no coordination between them in this class.
		/// </summary>
		public bool ShowAllFieldButtons { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.ShowAllFieldButtons); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ShowAllFieldButtons = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write enum typed as XlCategoryLabelLevel.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCategoryLabelLevel CategoryLabelLevel { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlCategoryLabelLevel)Resolve(wrappedObject.CategoryLabelLevel); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.CategoryLabelLevel = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read/write enum typed as XlSeriesNameLevel.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlSeriesNameLevel SeriesNameLevel { get { uint numberOfRetries = 10; start: try { return (Microsoft.Office.Interop.Excel.XlSeriesNameLevel)Resolve(wrappedObject.SeriesNameLevel); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.SeriesNameLevel = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Read-only boolean. DeleteHiddenContent below is the method in this class that acts on
		/// hidden content.
		/// </summary>
		public bool HasHiddenContent { get { uint numberOfRetries = 10; start: try { return (bool)Resolve(wrappedObject.HasHiddenContent); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Typed as object in both directions, with value forwarded as received.
		/// </summary>
		public object ChartColor { get { uint numberOfRetries = 10; start: try { return Resolve(wrappedObject.ChartColor); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } set { uint numberOfRetries = 10; start: try { wrappedObject.ChartColor = value; } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } } } }

		/// <summary>
		/// Implemented explicitly because the public Activate() method below has the same name. The
		/// handler is attached to the inner chart's own event source, so it fires with Excel's
		/// arguments and nothing in this wrapper sees or changes them. Neither accessor retries, so
		/// a busy error during subscription reaches the caller at once.
		/// </summary>
		event ChartEvents_ActivateEventHandler ChartEvents_Event.Activate
		{
			// The delegate is passed on as is, without Unwrap, and the cast to ChartEvents_Event
			// is repeated on every add.
			add
			{
				((ChartEvents_Event)wrappedObject).Activate += value;
			}

			// Removal is matched by the inner chart's event, not by any list kept here, so the
			// same delegate that was added must be supplied.
			remove
			{
				((ChartEvents_Event)wrappedObject).Activate -= value;
			}
		}

		/// <summary>
		/// Explicit like all the event implementations in this class, so subscribing needs a
		/// ChartEvents_Event reference to this wrapper.
		/// </summary>
		event ChartEvents_DeactivateEventHandler ChartEvents_Event.Deactivate
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).Deactivate += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).Deactivate -= value;
			}
		}

		/// <summary>
		/// Explicit forwarding, same as Deactivate.
		/// </summary>
		event ChartEvents_ResizeEventHandler ChartEvents_Event.Resize
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).Resize += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).Resize -= value;
			}
		}

		/// <summary>
		/// Mouse events are forwarded the same way. Handler arguments come straight from the inner
		/// chart.
		/// </summary>
		event ChartEvents_MouseDownEventHandler ChartEvents_Event.MouseDown
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).MouseDown += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).MouseDown -= value;
			}
		}

		/// <summary>
		/// Explicit forwarding, same as MouseDown.
		/// </summary>
		event ChartEvents_MouseUpEventHandler ChartEvents_Event.MouseUp
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).MouseUp += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).MouseUp -= value;
			}
		}

		/// <summary>
		/// Explicit forwarding. A handler here runs on every event the inner chart raises, and this
		/// class does no throttling.
		/// </summary>
		event ChartEvents_MouseMoveEventHandler ChartEvents_Event.MouseMove
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).MouseMove += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).MouseMove -= value;
			}
		}

		/// <summary>
		/// The handler delegate goes straight to the inner chart, so any by-reference flag the
		/// event type carries is written directly on Excel's side.
		/// </summary>
		event ChartEvents_BeforeRightClickEventHandler ChartEvents_Event.BeforeRightClick
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).BeforeRightClick += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).BeforeRightClick -= value;
			}
		}

		/// <summary>
		/// Explicit forwarding, same pattern as the other chart events.
		/// </summary>
		event ChartEvents_DragPlotEventHandler ChartEvents_Event.DragPlot
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).DragPlot += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).DragPlot -= value;
			}
		}

		/// <summary>
		/// Explicit forwarding, same pattern as DragPlot.
		/// </summary>
		event ChartEvents_DragOverEventHandler ChartEvents_Event.DragOver
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).DragOver += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).DragOver -= value;
			}
		}

		/// <summary>
		/// Forwarded like BeforeRightClick, so arguments pass between Excel and the handler
		/// untouched.
		/// </summary>
		event ChartEvents_BeforeDoubleClickEventHandler ChartEvents_Event.BeforeDoubleClick
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).BeforeDoubleClick += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).BeforeDoubleClick -= value;
			}
		}

		/// <summary>
		/// Implemented explicitly because the public Select(object) method below has the same name.
		/// </summary>
		event ChartEvents_SelectEventHandler ChartEvents_Event.Select
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).Select += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).Select -= value;
			}
		}

		/// <summary>
		/// Explicit forwarding, same pattern as the other chart events.
		/// </summary>
		event ChartEvents_SeriesChangeEventHandler ChartEvents_Event.SeriesChange
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).SeriesChange += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).SeriesChange -= value;
			}
		}

		/// <summary>
		/// The last forwarded event. Like the others, it goes through a fresh cast of wrappedObject
		/// on every add and remove.
		/// </summary>
		event ChartEvents_CalculateEventHandler ChartEvents_Event.Calculate
		{
			// Forwards the subscription to the inner chart with no retry.
			add
			{
				((ChartEvents_Event)wrappedObject).Calculate += value;
			}

			// Unsubscribes from the inner chart's event with no retry.
			remove
			{
				((ChartEvents_Event)wrappedObject).Calculate -= value;
			}
		}

		/// <summary>
		/// Establishes the pattern every method below follows: arguments are unwrapped first, then
		/// the inner call runs inside the retry loop.
		/// </summary>
		public void SetDefaultChart(object Name)
		{
			// Runs once, before the counter is set, so every retry reuses the same unwrapped
			// argument instead of unwrapping again.
			Name = Unwrap(Name);
			uint numberOfRetries = 10;
			// Up to 10 attempts with 50 ms sleeps between them. A non-busy COMException propagates
			// at once, and the tenth busy failure is rethrown.
			start: try { wrappedObject.SetDefaultChart(Name); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// All nine arguments are unwrapped before the first attempt. The enum Type is boxed into
		/// Unwrap and cast back to XlFixedFormatType, so Unwrap must return something castable to
		/// that enum. A busy error makes the loop reissue the whole export with the same arguments.
		/// </summary>
		public void ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
		{
			Type = (Microsoft.Office.Interop.Excel.XlFixedFormatType)Unwrap(Type);
			Filename = Unwrap(Filename);
			Quality = Unwrap(Quality);
			IncludeDocProperties = Unwrap(IncludeDocProperties);
			IgnorePrintAreas = Unwrap(IgnorePrintAreas);
			From = Unwrap(From);
			To = Unwrap(To);
			OpenAfterPublish = Unwrap(OpenAfterPublish);
			FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);
			uint numberOfRetries = 10;
			start: try { wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Takes no arguments, so it is only the retry loop around the inner call.
		/// </summary>
		public void ClearToMatchStyle()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.ClearToMatchStyle(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Index is unwrapped once, and the inner result goes through Resolve and is returned as
		/// object, uncast. The caller decides what type to expect.
		/// </summary>
		public object FullSeriesCollection(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.FullSeriesCollection(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Takes no arguments; HasHiddenContent above reports the state this call acts on.
		/// </summary>
		public void DeleteHiddenContent()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.DeleteHiddenContent(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Argument-free retry wrapper, same shape as ClearToMatchStyle.
		/// </summary>
		public void ClearToMatchColorStyle()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.ClearToMatchColorStyle(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// One of many indexed accessors with the same shape: unwrap Index, call the inner chart
		/// inside the retry loop, and return Resolve's result as object. Excel, not this wrapper,
		/// interprets Index.
		/// </summary>
		public object Labels(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Labels(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object LineGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.LineGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Lines(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Lines(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object ListBoxes(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.ListBoxes(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Besides Export, this is one of the few methods that casts its result. Resolve's value is
		/// cast to Chart, so a non-Chart result throws InvalidCastException outside the busy
		/// filter. Where is an enum and makes the same box, Unwrap and cast-back trip as other enum
		/// parameters.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Chart Location(Microsoft.Office.Interop.Excel.XlChartLocation Where, object Name)
		{
			Where = (Microsoft.Office.Interop.Excel.XlChartLocation)Unwrap(Where);
			Name = Unwrap(Name);
			uint numberOfRetries = 10;
			start: try { return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.Location(Where, Name)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object OLEObjects(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.OLEObjects(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object OptionButtons(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.OptionButtons(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Ovals(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Ovals(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// x and y are boxed into Unwrap and cast back to int. The three ref arguments are
		/// unwrapped on entry, then written by the inner call back into the caller's variables. On
		/// a busy retry, they are passed in whatever state the failed attempt left them.
		/// </summary>
		public void GetChartElement(int x, int y, ref int ElementID, ref int Arg1, ref int Arg2)
		{
			x = (int)Unwrap(x);
			y = (int)Unwrap(y);
			ElementID = (int)Unwrap(ElementID);
			Arg1 = (int)Unwrap(Arg1);
			Arg2 = (int)Unwrap(Arg2);
			uint numberOfRetries = 10;
			start: try { wrappedObject.GetChartElement(x, y, ref ElementID, ref Arg1, ref Arg2); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Type is unwrapped once before the loop. A busy retry reissues the paste with the same
		/// argument.
		/// </summary>
		public void Paste(object Type)
		{
			Type = Unwrap(Type);
			uint numberOfRetries = 10;
			start: try { wrappedObject.Paste(Type); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Pictures(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Pictures(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object PieGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.PieGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object RadarGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.RadarGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Rectangles(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Rectangles(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object ScrollBars(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.ScrollBars(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern. The result is object, so the caller casts
		/// it to the series or collection type it expects.
		/// </summary>
		public object SeriesCollection(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.SeriesCollection(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Spinners(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Spinners(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object TextBoxes(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.TextBoxes(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// ChartType is an enum that goes through Unwrap and is cast back to XlChartType. TypeName
		/// is unwrapped as an object.
		/// </summary>
		public void ApplyCustomType(Microsoft.Office.Interop.Excel.XlChartType ChartType, object TypeName)
		{
			ChartType = (Microsoft.Office.Interop.Excel.XlChartType)Unwrap(ChartType);
			TypeName = Unwrap(TypeName);
			uint numberOfRetries = 10;
			start: try { wrappedObject.ApplyCustomType(ChartType, TypeName); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object XYGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.XYGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Argument-free retry wrapper.
		/// </summary>
		public void CopyChartBuild()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.CopyChartBuild(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Source is typed as Range and is cast back to Range after Unwrap. If Unwrap returns
		/// something that does not implement Range, InvalidCastException is thrown before any call
		/// reaches Excel. PlotBy is an object, unlike the enum-typed PlotBy property.
		/// </summary>
		public void SetSourceData(Microsoft.Office.Interop.Excel.Range Source, object PlotBy)
		{
			Source = (Microsoft.Office.Interop.Excel.Range)Unwrap(Source);
			PlotBy = Unwrap(PlotBy);
			uint numberOfRetries = 10;
			start: try { wrappedObject.SetSourceData(Source, PlotBy); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Returns a bool by unboxing Resolve's result. The string cast on Filename passes null
		/// through, and a busy retry repeats the export with the same arguments.
		/// </summary>
		public bool Export(string Filename, object FilterName, object Interactive)
		{
			Filename = (string)Unwrap(Filename);
			FilterName = Unwrap(FilterName);
			Interactive = Unwrap(Interactive);
			uint numberOfRetries = 10;
			start: try { return (bool)Resolve(wrappedObject.Export(Filename, FilterName, Interactive)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Argument-free retry wrapper.
		/// </summary>
		public void Refresh()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.Refresh(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// All eight arguments are unwrapped before the loop. Each busy retry reissues the complete
		/// print call with the same values.
		/// </summary>
		public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			From = Unwrap(From);
			To = Unwrap(To);
			Copies = Unwrap(Copies);
			Preview = Unwrap(Preview);
			ActivePrinter = Unwrap(ActivePrinter);
			PrintToFile = Unwrap(PrintToFile);
			Collate = Unwrap(Collate);
			PrToFileName = Unwrap(PrToFileName);
			uint numberOfRetries = 10;
			start: try { wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Ten arguments, each unwrapped once. Type is the only one typed as an enum, and it goes
		/// through the box, Unwrap and cast-back trip.
		/// </summary>
		public void ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator)
		{
			Type = (Microsoft.Office.Interop.Excel.XlDataLabelsType)Unwrap(Type);
			LegendKey = Unwrap(LegendKey);
			AutoText = Unwrap(AutoText);
			HasLeaderLines = Unwrap(HasLeaderLines);
			ShowSeriesName = Unwrap(ShowSeriesName);
			ShowCategoryName = Unwrap(ShowCategoryName);
			ShowValue = Unwrap(ShowValue);
			ShowPercentage = Unwrap(ShowPercentage);
			ShowBubbleSize = Unwrap(ShowBubbleSize);
			Separator = Unwrap(Separator);
			uint numberOfRetries = 10;
			start: try { wrappedObject.ApplyDataLabels(Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Filename is cast back to string after Unwrap, and the other nine arguments stay as
		/// objects. Each busy retry repeats the whole save call.
		/// </summary>
		public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
		{
			Filename = (string)Unwrap(Filename);
			FileFormat = Unwrap(FileFormat);
			Password = Unwrap(Password);
			WriteResPassword = Unwrap(WriteResPassword);
			ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
			CreateBackup = Unwrap(CreateBackup);
			AddToMru = Unwrap(AddToMru);
			TextCodepage = Unwrap(TextCodepage);
			TextVisualLayout = Unwrap(TextVisualLayout);
			Local = Unwrap(Local);
			uint numberOfRetries = 10;
			start: try { wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Five objects, each unwrapped before the loop. _Protect below takes the same parameter
		/// list and forwards to the inner chart's _Protect.
		/// </summary>
		public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
		{
			Password = Unwrap(Password);
			DrawingObjects = Unwrap(DrawingObjects);
			Contents = Unwrap(Contents);
			Scenarios = Unwrap(Scenarios);
			UserInterfaceOnly = Unwrap(UserInterfaceOnly);
			uint numberOfRetries = 10;
			start: try { wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Layout is an int that makes the box, Unwrap and unbox round trip. ChartType here is an
		/// untyped object.
		/// </summary>
		public void ApplyLayout(int Layout, object ChartType)
		{
			Layout = (int)Unwrap(Layout);
			ChartType = Unwrap(ChartType);
			uint numberOfRetries = 10;
			start: try { wrappedObject.ApplyLayout(Layout, ChartType); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Element is the MsoChartElementType enum from the Office core library and is cast back
		/// after Unwrap.
		/// </summary>
		public void SetElement(MsoChartElementType Element)
		{
			Element = (MsoChartElementType)Unwrap(Element);
			uint numberOfRetries = 10;
			start: try { wrappedObject.SetElement(Element); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// The same eight parameters as PrintOut, forwarded to the inner chart's PrintOutEx
		/// instead.
		/// </summary>
		public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			From = Unwrap(From);
			To = Unwrap(To);
			Copies = Unwrap(Copies);
			Preview = Unwrap(Preview);
			ActivePrinter = Unwrap(ActivePrinter);
			PrintToFile = Unwrap(PrintToFile);
			Collate = Unwrap(Collate);
			PrToFileName = Unwrap(PrToFileName);
			uint numberOfRetries = 10;
			start: try { wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Filename is unwrapped and cast back to string before the loop.
		/// </summary>
		public void ApplyChartTemplate(string Filename)
		{
			Filename = (string)Unwrap(Filename);
			uint numberOfRetries = 10;
			start: try { wrappedObject.ApplyChartTemplate(Filename); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Same shape as ApplyChartTemplate, forwarding to the inner chart's save call.
		/// </summary>
		public void SaveChartTemplate(string Filename)
		{
			Filename = (string)Unwrap(Filename);
			uint numberOfRetries = 10;
			start: try { wrappedObject.SaveChartTemplate(Filename); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// This public method shares its name with the Activate event, which is why that event is
		/// implemented explicitly above.
		/// </summary>
		public void Activate()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.Activate(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Before and After are unwrapped once. A busy retry reissues the copy with the same
		/// positions.
		/// </summary>
		public void Copy(object Before, object After)
		{
			Before = Unwrap(Before);
			After = Unwrap(After);
			uint numberOfRetries = 10;
			start: try { wrappedObject.Copy(Before, After); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Argument-free retry wrapper around the inner chart's Delete.
		/// </summary>
		public void Delete()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.Delete(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Same argument handling as Copy, forwarding to the inner chart's Move.
		/// </summary>
		public void Move(object Before, object After)
		{
			Before = Unwrap(Before);
			After = Unwrap(After);
			uint numberOfRetries = 10;
			start: try { wrappedObject.Move(Before, After); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Seven of PrintOut's eight parameters, without PrToFileName, forwarded to the inner
		/// chart's _PrintOut.
		/// </summary>
		public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
		{
			From = Unwrap(From);
			To = Unwrap(To);
			Copies = Unwrap(Copies);
			Preview = Unwrap(Preview);
			ActivePrinter = Unwrap(ActivePrinter);
			PrintToFile = Unwrap(PrintToFile);
			Collate = Unwrap(Collate);
			uint numberOfRetries = 10;
			start: try { wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// EnableChanges is unwrapped before the loop.
		/// </summary>
		public void PrintPreview(object EnableChanges)
		{
			EnableChanges = Unwrap(EnableChanges);
			uint numberOfRetries = 10;
			start: try { wrappedObject.PrintPreview(EnableChanges); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// The same parameter list and handling as Protect, forwarding to the inner chart's
		/// _Protect.
		/// </summary>
		public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
		{
			Password = Unwrap(Password);
			DrawingObjects = Unwrap(DrawingObjects);
			Contents = Unwrap(Contents);
			Scenarios = Unwrap(Scenarios);
			UserInterfaceOnly = Unwrap(UserInterfaceOnly);
			uint numberOfRetries = 10;
			start: try { wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Argument-free retry wrapper around the inner chart's _Dummy23.
		/// </summary>
		public void _Dummy23()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject._Dummy23(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// SaveAs's parameters without Local, forwarded to the inner chart's _SaveAs.
		/// </summary>
		public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
		{
			Filename = (string)Unwrap(Filename);
			FileFormat = Unwrap(FileFormat);
			Password = Unwrap(Password);
			WriteResPassword = Unwrap(WriteResPassword);
			ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
			CreateBackup = Unwrap(CreateBackup);
			AddToMru = Unwrap(AddToMru);
			TextCodepage = Unwrap(TextCodepage);
			TextVisualLayout = Unwrap(TextVisualLayout);
			uint numberOfRetries = 10;
			start: try { wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// This public method shares its name with the Select event, which is why that event is
		/// implemented explicitly above.
		/// </summary>
		public void Select(object Replace)
		{
			Replace = Unwrap(Replace);
			uint numberOfRetries = 10;
			start: try { wrappedObject.Select(Replace); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Password is unwrapped once before the loop.
		/// </summary>
		public void Unprotect(object Password)
		{
			Password = Unwrap(Password);
			uint numberOfRetries = 10;
			start: try { wrappedObject.Unprotect(Password); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// The first four of ApplyDataLabels's parameters, forwarded to the inner chart's
		/// _ApplyDataLabels.
		/// </summary>
		public void _ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
		{
			Type = (Microsoft.Office.Interop.Excel.XlDataLabelsType)Unwrap(Type);
			LegendKey = Unwrap(LegendKey);
			AutoText = Unwrap(AutoText);
			HasLeaderLines = Unwrap(HasLeaderLines);
			uint numberOfRetries = 10;
			start: try { wrappedObject._ApplyDataLabels(Type, LegendKey, AutoText, HasLeaderLines); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Arcs(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Arcs(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor that returns object, unlike the typed Area3DGroup property.
		/// </summary>
		public object AreaGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.AreaGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Gallery makes the int round trip through Unwrap, and Format stays an object.
		/// </summary>
		public void AutoFormat(int Gallery, object Format)
		{
			Gallery = (int)Unwrap(Gallery);
			Format = Unwrap(Format);
			uint numberOfRetries = 10;
			start: try { wrappedObject.AutoFormat(Gallery, Format); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Type is an object and AxisGroup is an enum cast back after Unwrap. The result is
		/// returned as object, whether Excel yields one axis or a collection.
		/// </summary>
		public object Axes(object Type, Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup)
		{
			Type = Unwrap(Type);
			AxisGroup = (Microsoft.Office.Interop.Excel.XlAxisGroup)Unwrap(AxisGroup);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Axes(Type, AxisGroup)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Filename is unwrapped and cast back to string before the loop.
		/// </summary>
		public void SetBackgroundPicture(string Filename)
		{
			Filename = (string)Unwrap(Filename);
			uint numberOfRetries = 10;
			start: try { wrappedObject.SetBackgroundPicture(Filename); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object BarGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.BarGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Buttons(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Buttons(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object ChartGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.ChartGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object ChartObjects(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.ChartObjects(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// The longest argument list here: eleven objects, each unwrapped once. Each busy retry
		/// repeats the whole wizard call.
		/// </summary>
		public void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle)
		{
			Source = Unwrap(Source);
			Gallery = Unwrap(Gallery);
			Format = Unwrap(Format);
			PlotBy = Unwrap(PlotBy);
			CategoryLabels = Unwrap(CategoryLabels);
			SeriesLabels = Unwrap(SeriesLabels);
			HasLegend = Unwrap(HasLegend);
			Title = Unwrap(Title);
			CategoryTitle = Unwrap(CategoryTitle);
			ValueTitle = Unwrap(ValueTitle);
			ExtraTitle = Unwrap(ExtraTitle);
			uint numberOfRetries = 10;
			start: try { wrappedObject.ChartWizard(Source, Gallery, Format, PlotBy, CategoryLabels, SeriesLabels, HasLegend, Title, CategoryTitle, ValueTitle, ExtraTitle); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object CheckBoxes(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.CheckBoxes(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Four objects unwrapped before the loop.
		/// </summary>
		public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint numberOfRetries = 10;
			start: try { wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object ColumnGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.ColumnGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Three enum parameters, each boxed into Unwrap and cast back. Appearance and Size share
		/// the XlPictureAppearance type.
		/// </summary>
		public void CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format, Microsoft.Office.Interop.Excel.XlPictureAppearance Size)
		{
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			Size = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Size);
			uint numberOfRetries = 10;
			start: try { wrappedObject.CopyPicture(Appearance, Format, Size); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Mixes objects and two XlPictureAppearance enums. Each value is unwrapped once and reused
		/// on every retry.
		/// </summary>
		public void CreatePublisher(object Edition, Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlPictureAppearance Size, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU)
		{
			Edition = Unwrap(Edition);
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Size = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Size);
			ContainsPICT = Unwrap(ContainsPICT);
			ContainsBIFF = Unwrap(ContainsBIFF);
			ContainsRTF = Unwrap(ContainsRTF);
			ContainsVALU = Unwrap(ContainsVALU);
			uint numberOfRetries = 10;
			start: try { wrappedObject.CreatePublisher(Edition, Appearance, Size, ContainsPICT, ContainsBIFF, ContainsRTF, ContainsVALU); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Argument-free retry wrapper.
		/// </summary>
		public void Deselect()
		{
			uint numberOfRetries = 10;
			start: try { wrappedObject.Deselect(); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object DoughnutGroups(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.DoughnutGroups(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object Drawings(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Drawings(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern. Its name matches the DrawingObjects
		/// parameter of Protect, but the two are unrelated in this class.
		/// </summary>
		public object DrawingObjects(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.DrawingObjects(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object DropDowns(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.DropDowns(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Name is unwrapped and the result is returned as object through Resolve. Any non-busy
		/// error from Excel's evaluation propagates at once.
		/// </summary>
		public object Evaluate(object Name)
		{
			Name = Unwrap(Name);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.Evaluate(Name)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Same shape as Evaluate, calling the inner chart's _Evaluate.
		/// </summary>
		public object _Evaluate(object Name)
		{
			Name = Unwrap(Name);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject._Evaluate(Name)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object GroupBoxes(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.GroupBoxes(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Indexed accessor following the Labels pattern.
		/// </summary>
		public object GroupObjects(object Index)
		{
			Index = Unwrap(Index);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.GroupObjects(Index)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// C# cannot declare the interface's parameterised HasAxis property as a normal property,
		/// so it appears as a get_ and set_ method pair. Both indexes are unwrapped and the result
		/// is returned as object.
		/// </summary>
		public object get_HasAxis(object Index1, object Index2)
		{
			Index1 = Unwrap(Index1);
			Index2 = Unwrap(Index2);
			uint numberOfRetries = 10;
			start: try { return Resolve(wrappedObject.get_HasAxis(Index1, Index2)); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}

		/// <summary>
		/// Both indexes are unwrapped once before the loop. The assignment is retried on busy
		/// errors like every other setter.
		/// </summary>
		public void set_HasAxis(object Index1, object Index2, object value)
		{
			Index1 = Unwrap(Index1);
			Index2 = Unwrap(Index2);
			uint numberOfRetries = 10;
			start: try { wrappedObject.set_HasAxis(Index1, Index2, value); } /* Sometimes a busy signal is received. */ catch (COMException comException) when (comException.ErrorCode == -2146777998) { if (--numberOfRetries > 0) { System.Threading.Thread.Sleep(50); goto start; } else { throw; } }
		}
	}
}
