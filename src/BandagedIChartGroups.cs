/*
 * Wraps a chart-group collection behind IChartGroups and also makes it enumerable. Item and the
 * read-only properties forward to the wrapped collection with the same retry on COM error
 * 0x800AC472: up to 10 attempts with 50 ms sleeps between them. Enumeration yields each element
 * after passing it through Resolve.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;

    public class BandagedIChartGroups : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartGroups, IEnumerable
    {
	/// <summary>
	/// Null until WrappedObject is set; every member forwards here.
	/// </summary>
	private Microsoft.Office.Interop.Excel.IChartGroups wrappedObject;

	public override object WrappedObject
	{
		get
		{
			return wrappedObject;
		}
		set
		{
			wrappedObject = (Microsoft.Office.Interop.Excel.IChartGroups)value;
		}
	}

	/// <summary>
	/// Equality and hashing both follow the wrapped instance, which keeps them consistent.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(Unwrap(obj));
	}

	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}

	/// <summary>
	/// Index is unwrapped once before the loop; the result of Resolve is cast to ChartGroup inside
	/// the try.
	/// </summary>
	public Microsoft.Office.Interop.Excel.ChartGroup Item(
			object Index) {
		Index = Unwrap(Index);

		uint Counter = 10;
		while (true) {
			try {
				Microsoft.Office.Interop.Excel.ChartGroup retVal =
				(Microsoft.Office.Interop.Excel.ChartGroup)Resolve(
				wrappedObject.Item(Index)
				);
				return retVal;
			} catch (COMException e) {
				if (e.ErrorCode == unchecked((int)0x800AC472)) {
					if (--Counter > 0) {
						Thread.Sleep(50);
						continue;
					}
				}
				throw;
			}
		}
	}

	/// <summary>
	/// Lazy iterator: nothing touches the wrapped collection until the first MoveNext. The
	/// enumeration is not inside a retry loop, so a COM error raised here reaches the caller on its
	/// first occurrence.
	/// </summary>
	public IEnumerator GetEnumerator() {
		foreach (var obj in wrappedObject) {
			yield return Resolve(obj);
		}
	}

	public Microsoft.Office.Interop.Excel.Application Application
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.Application retVal = (Microsoft.Office.Interop.Excel.Application)Resolve(
					wrappedObject.Application
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.XlCreator Creator
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.XlCreator retVal = (Microsoft.Office.Interop.Excel.XlCreator)Resolve(
					wrappedObject.Creator
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	public object Parent
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					object retVal = Resolve(
					wrappedObject.Parent
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Count is retried like the other getters, then unboxed to int.
	/// </summary>
	public int Count
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.Count
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
    }
}
