/*
 * Wraps an Excel pivot-layout COM object so each member call is forwarded to it and retried when
 * it fails with one particular COM error code. Arguments pass through ExcelBandageBase.Unwrap on
 * the way in, and returned values pass through ExcelBandageBase.Resolve on the way out. Every
 * forwarding member uses the same loop: up to ten attempts with a 50 ms sleep between them. Any
 * other COMException, or the tenth matching failure, is rethrown unchanged. The wrapped object
 * must be assigned through WrappedObject before any member is used.
 */
namespace ExcelBandage
{
using Excel = global::Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using MSForms = Microsoft.Vbe.Interop.Forms;
using VBIDE = Microsoft.Vbe.Interop;
using Microsoft.VisualBasic.Logging;

/// <summary>
/// Implements the interop PivotLayout interface itself, so a wrapper can stand wherever a
/// PivotLayout is expected, with each interface member delegating to the wrapped instance.
/// </summary>
public class BandagedPivotLayout : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.PivotLayout
{
	/// <summary>
	/// Starts null, and every member dereferences it, so WrappedObject must be set first or calls
	/// throw NullReferenceException.
	/// </summary>
	private global::Microsoft.Office.Interop.Excel.PivotLayout wrappedObject = default(global::Microsoft.Office.Interop.Excel.PivotLayout);

	override public object WrappedObject
	{
		get
		{
			return wrappedObject;
		}
		set
		{
			// The cast throws InvalidCastException for any non-null value that is not a
			// PivotLayout; null is accepted and leaves the wrapper unusable.
			wrappedObject = (global::Microsoft.Office.Interop.Excel.PivotLayout) value;
		}
	}

	/// <summary>
	/// Unwraps the argument before comparing, so a wrapper compares equal to whatever Unwrap
	/// returns for obj when that equals the held object.
	/// </summary>
	public override bool Equals(object obj)
	{
		return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
	}

	/// <summary>
	/// Hashes the wrapped object, the same object Equals compares, so the two stay consistent.
	/// </summary>
	public override int GetHashCode()
	{
		return wrappedObject.GetHashCode();
	}


	public void AddFields(object RowFields, object ColumnFields, object PageFields, object AppendField)
	{
		// Reassigning these by-value parameters changes only this method's copies; the caller's
		// variables keep what they passed.
		RowFields = ExcelBandageBase.Unwrap(RowFields);
		ColumnFields = ExcelBandageBase.Unwrap(ColumnFields);
		PageFields = ExcelBandageBase.Unwrap(PageFields);
		AppendField = ExcelBandageBase.Unwrap(AppendField);
		// Counts attempts down from ten. Attempts one to nine fail with the matched code, leave 9
		// down to 1, and sleep 50 ms each. The tenth failure drops the count to zero and rethrows,
		// so the worst case is ten calls and 450 ms of sleeping.
		uint retries;
		retries = (uint)10;
		while (true)
		{
			try
			{
				// The break is reached only when the call returns without throwing, so success on
				// any attempt leaves the loop at once.
				wrappedObject.AddFields(RowFields, ColumnFields, PageFields, AppendField);
				break;
			}
			catch (COMException e)
			{
				// Only this exact error code is retried; ErrorCode is a signed int, so the
				// constant is written as a negative number.
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					// Blocks the calling thread for a fixed 50 ms before the next attempt; every
					// wait has the same length.
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					// Any other COM error propagates on its first occurrence, and exceptions that
					// are not COMException are never caught.
					throw;
				}
			}
		}
	}

	public global::Microsoft.Office.Interop.Excel.Application Application
	{
		get
		{
			global::Microsoft.Office.Interop.Excel.Application result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					// The resolved value is cast inside the try, so an InvalidCastException from a
					// mismatched type is not a COMException and escapes without a retry.
					result = (global::Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(wrappedObject.Application);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
	}

	public global::Microsoft.Office.Interop.Excel.XlCreator Creator
	{
		get
		{
			global::Microsoft.Office.Interop.Excel.XlCreator result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					// The enum value is boxed to pass through Resolve and unboxed by this cast on
					// the way back.
					result = (global::Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(wrappedObject.Creator);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
	}

	public object Parent
	{
		get
		{
			object result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					// Parent has no cast, so whatever Resolve yields reaches the caller unchanged.
					result = ExcelBandageBase.Resolve(wrappedObject.Parent);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
	}
	public global::Microsoft.Office.Interop.Excel.CubeFields CubeFields
	{
		get
		{
			global::Microsoft.Office.Interop.Excel.CubeFields result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					// The retry covers reading this property and resolving it, not later use of
					// the returned collection.
					result = (global::Microsoft.Office.Interop.Excel.CubeFields) ExcelBandageBase.Resolve(wrappedObject.CubeFields);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
	}

	public global::Microsoft.Office.Interop.Excel.PivotCache PivotCache
	{
		get
		{
			global::Microsoft.Office.Interop.Excel.PivotCache result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					result = (global::Microsoft.Office.Interop.Excel.PivotCache) ExcelBandageBase.Resolve(wrappedObject.PivotCache);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
	}

	public global::Microsoft.Office.Interop.Excel.PivotTable PivotTable
	{
		get
		{
			global::Microsoft.Office.Interop.Excel.PivotTable result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					result = (global::Microsoft.Office.Interop.Excel.PivotTable) ExcelBandageBase.Resolve(wrappedObject.PivotTable);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
	}

	/// <summary>
	/// The only member here with a setter; its getter and setter each run their own independent
	/// retry loop.
	/// </summary>
	public string InnerDetail
	{
		get
		{
			string result;
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					result = (string) ExcelBandageBase.Resolve(wrappedObject.InnerDetail);
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
			return result;
		}
		set
		{
			uint retries = (uint)10;
			while (true)
			{
				try
				{
					// The assigned string goes straight to the COM object without passing through
					// Unwrap, unlike the method arguments.
					wrappedObject.InnerDetail = value;
					break;
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if ((--retries) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						throw;
					}
				}
			}
		}
	}



	/// <summary>
	/// The indexed getters share one shape: unwrap Index, call the matching interop getter, then
	/// resolve the result. Index is forwarded as given, with no range or type check here.
	/// </summary>
	public object get_ColumnFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				// Resolve runs inside the try, so a matching COMException raised while resolving
				// also retries the whole read.
				result = ExcelBandageBase.Resolve(wrappedObject.get_ColumnFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		return result;
	}


	public object get_DataFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.get_DataFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		return result;
	}


	public object get_PageFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.get_PageFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		return result;
	}


	public object get_RowFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.get_RowFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		return result;
	}


	public object get_HiddenFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.get_HiddenFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		return result;
	}


	public object get_VisibleFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.get_VisibleFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		return result;
	}


	/// <summary>
	/// A failure caused by a bad Index is rethrown at once unless it is a COMException carrying the
	/// retried code.
	/// </summary>
	public object get_PivotFields(object Index)
	{
		Index = ExcelBandageBase.Unwrap(Index);
		object result;
		uint retries = (uint)10;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.get_PivotFields(Index));
				break;
			}
			catch (COMException e)
			{
				if (e.ErrorCode == -2146777998)
				{
					if ((--retries) == 0)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
				}
				else
				{
					throw;
				}
			}
		}
		// result is definitely assigned here, because the loop exits only through break after a
		// successful assignment; every other exit is a throw.
		return result;
	}


}

}
