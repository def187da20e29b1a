/*
 * Wraps an Excel IDataTable interop object and forwards each of its members to it, retrying a call
 * whenever it fails with one particular COM error code. The wrapped instance is held in
 * wrappedObject and assigned through the WrappedObject property from ExcelBandageBase. It has to
 * be set before any other member is used, since each member dereferences it. Getters pass the raw
 * result through ExcelBandageBase.Resolve and cast it to the declared type, while setters, Select
 * and Delete call straight through. Equals and GetHashCode also defer to the wrapped object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using Microsoft.Office.Core;

namespace ExcelBandage{
/// <summary>
/// Implements IDataTable itself, so an instance can stand wherever the interop interface is
/// expected while adding retry behaviour around each call.
/// </summary>
public class BandagedIDataTable: ExcelBandageBase, Microsoft.Office.Interop.Excel.IDataTable
{
/// <summary>
/// Null until WrappedObject is assigned; while null, each member throws NullReferenceException,
/// which is not a COMException and so is never retried.
/// </summary>
private Microsoft.Office.Interop.Excel.IDataTable wrappedObject;

/// <summary>The object wrapped by this BandagedIDataTable instance.</summary>
public override object WrappedObject
{
get
{
return wrappedObject;
}set
{
// The cast throws InvalidCastException for an object that does not implement IDataTable, leaving
// the previous wrapped object in place; null is accepted.
wrappedObject = (Microsoft.Office.Interop.Excel.IDataTable)value;
}
}

/// <summary>Method override that forwards this BandagedIDataTable instance's Equals(obj) method call to the wrapped object.</summary>
public override bool Equals(object obj)
{
// The argument goes through ExcelBandageBase.Unwrap before the comparison, and GetHashCode below
// uses the same wrapped object, so equality and hashing stay consistent with each other.
return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
}

/// <summary>Method override that forwards this BandagedIDataTable instance's GetHashCode() method call to the wrapped object.</summary>
public override int GetHashCode()
{
return wrappedObject.GetHashCode();
}

/// <summary>Resolves the Select() method on the wrapped IDataTable instance.</summary>
public void Select()
{
	// The loop has no condition and ends only by return or throw. delayCount allows ten attempts:
	// failures one to nine each sleep 50 ms, 450 ms in total, and the tenth failure decrements it
	// to zero and rethrows the last exception.
	for (uint delayCount = 10; ; )
	{
		try
		{
			wrappedObject.Select();
			return;
		}
		catch(COMException e)
		{
			// Only this exact error code is retried; any other COMException is rethrown at once,
			// and exceptions of other types are not caught here at all.
			if (e.ErrorCode == unchecked((int)0x800AC472))
			{
				// Thread.Sleep blocks the calling thread for each wait, so a caller on a UI thread
				// stalls for up to 450 ms before the error surfaces.
				if (--delayCount == 0) throw;
				else System.Threading.Thread.Sleep(50);
			}
			else throw;
		}
	}
}

/// <summary>Resolves the Delete() method on the wrapped IDataTable instance.</summary>
public void Delete()
{
	for (uint delayCount = 10; ; )
	{
		try
		{
			// Delete is reissued in full after a matching failure, with the same ten-attempt limit
			// as Select.
			wrappedObject.Delete();
			return;
		}
		catch(COMException e)
		{
			if (e.ErrorCode == unchecked((int)0x800AC472))
			{
				if (--delayCount == 0) throw;
				else System.Threading.Thread.Sleep(50);
			}
			else throw;
		}
	}
}

/// <summary>Resolves the Application property on the wrapped IDataTable instance.</summary>
public Microsoft.Office.Interop.Excel.Application Application
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// The result of Resolve is cast to Application; a result of another type throws
				// InvalidCastException, which the catch does not retry.
				return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the Creator property on the wrapped IDataTable instance.</summary>
public Microsoft.Office.Interop.Excel.XlCreator Creator
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the Parent property on the wrapped IDataTable instance.</summary>
public object Parent
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// Parent is returned as whatever Resolve yields, without a cast, because the
				// property is typed object.
				return ExcelBandageBase.Resolve(wrappedObject.Parent);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the ShowLegendKey property on the wrapped IDataTable instance.</summary>
public bool ShowLegendKey
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// Unboxing to bool throws NullReferenceException if Resolve returns null and
				// InvalidCastException for any other type; neither is retried.
				return (bool)ExcelBandageBase.Resolve(wrappedObject.ShowLegendKey);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}set
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// The value is assigned as given, without going through Resolve or Unwrap, and
				// only the assignment is retried.
				wrappedObject.ShowLegendKey = value;
				return;
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the HasBorderHorizontal property on the wrapped IDataTable instance.</summary>
public bool HasBorderHorizontal
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (bool)ExcelBandageBase.Resolve(wrappedObject.HasBorderHorizontal);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}set
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				wrappedObject.HasBorderHorizontal = value;
				return;
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the HasBorderVertical property on the wrapped IDataTable instance.</summary>
public bool HasBorderVertical
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (bool)ExcelBandageBase.Resolve(wrappedObject.HasBorderVertical);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}set
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				wrappedObject.HasBorderVertical = value;
				return;
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the HasBorderOutline property on the wrapped IDataTable instance.</summary>
public bool HasBorderOutline
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (bool)ExcelBandageBase.Resolve(wrappedObject.HasBorderOutline);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}set
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				wrappedObject.HasBorderOutline = value;
				return;
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the Border property on the wrapped IDataTable instance.</summary>
public Microsoft.Office.Interop.Excel.Border Border
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(wrappedObject.Border);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the Font property on the wrapped IDataTable instance.</summary>
public Microsoft.Office.Interop.Excel.Font Font
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (Microsoft.Office.Interop.Excel.Font)ExcelBandageBase.Resolve(wrappedObject.Font);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the AutoScaleFont property on the wrapped IDataTable instance.</summary>
public object AutoScaleFont
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// AutoScaleFont is typed object on both sides, so the getter returns Resolve's
				// result uncast and the setter below passes any object through.
				return ExcelBandageBase.Resolve(wrappedObject.AutoScaleFont);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}set
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				wrappedObject.AutoScaleFont = value;
				return;
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}

/// <summary>Resolves the Format property on the wrapped IDataTable instance.</summary>
public Microsoft.Office.Interop.Excel.ChartFormat Format
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// Follows the same pattern as the other read-only getters: ten attempts, a cast of
				// the resolved value to ChartFormat, and immediate propagation of other errors.
				return (Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(wrappedObject.Format);
			}
			catch(COMException e)
			{
				if (e.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--delayCount == 0) throw;
					else System.Threading.Thread.Sleep(50);
				}
				else throw;
			}
		}
	}
}
}}
