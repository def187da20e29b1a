using System;
using System.Linq;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using Microsoft.Office.Core;

namespace ExcelBandage{
/// <summary>
/// Each member forwards to the wrapped IErrorBars and retries only when the application reports it
/// is busy. WrappedObject must be set before any other member is used, or the forwarded calls throw
/// NullReferenceException.
/// </summary>
public class BandagedIErrorBars: ExcelBandageBase, Microsoft.Office.Interop.Excel.IErrorBars
{
private Microsoft.Office.Interop.Excel.IErrorBars wrappedObject;

/// <summary>The object wrapped by this BandagedIErrorBars instance.</summary>
public override object WrappedObject
{
get
{
return wrappedObject;
}set
{
// The cast throws InvalidCastException for an object that does not implement IErrorBars; null
// passes the cast unchanged.
wrappedObject = (Microsoft.Office.Interop.Excel.IErrorBars)value;
}
}

/// <summary>Method override that forwards this BandagedIErrorBars instance's Equals(obj) method call to the wrapped object.</summary>
public override bool Equals(object obj)
{
// The argument is unwrapped first, so this wrapper equals a wrapper or a raw object holding the
// same instance.
return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
}

/// <summary>Method override that forwards this BandagedIErrorBars instance's GetHashCode() method call to the wrapped object.</summary>
public override int GetHashCode()
{
// Forwarded like Equals so that wrappers of one instance hash alike.
return wrappedObject.GetHashCode();
}

/// <summary>Resolves the Select() method on the wrapped IErrorBars instance.</summary>
public object Select()
{
	// The count is decremented before it is tested, so the call runs at most ten times with nine
	// 50 ms pauses (about 450 ms of waiting) before the busy error is rethrown.
	for (uint delayCount = 10; ; )
	{
		try
		{
			return ExcelBandageBase.Resolve(wrappedObject.Select());
		}
		catch(COMException e)
		{
			// This is the busy code; any other COMException, and any other exception type,
			// propagates on the first failure.
			if (e.ErrorCode == unchecked((int)0x800AC472))
			{
				if (--delayCount == 0) throw;
				else System.Threading.Thread.Sleep(50);
			}
			else throw;
		}
	}
}

/// <summary>Resolves the Delete() method on the wrapped IErrorBars instance.</summary>
public object Delete()
{
	for (uint delayCount = 10; ; )
	{
		try
		{
			// A busy failure makes the whole Delete call run again.
			return ExcelBandageBase.Resolve(wrappedObject.Delete());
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

/// <summary>Resolves the ClearFormats() method on the wrapped IErrorBars instance.</summary>
public object ClearFormats()
{
	for (uint delayCount = 10; ; )
	{
		try
		{
			return ExcelBandageBase.Resolve(wrappedObject.ClearFormats());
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

/// <summary>Resolves the Application property on the wrapped IErrorBars instance.</summary>
public Microsoft.Office.Interop.Excel.Application Application
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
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

/// <summary>Resolves the Creator property on the wrapped IErrorBars instance.</summary>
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

/// <summary>Resolves the Parent property on the wrapped IErrorBars instance.</summary>
public object Parent
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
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

/// <summary>Resolves the Name property on the wrapped IErrorBars instance.</summary>
public string Name
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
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

/// <summary>Resolves the Border property on the wrapped IErrorBars instance.</summary>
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

/// <summary>Resolves the EndStyle property on the wrapped IErrorBars instance.</summary>
public Microsoft.Office.Interop.Excel.XlEndStyleCap EndStyle
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (Microsoft.Office.Interop.Excel.XlEndStyleCap)ExcelBandageBase.Resolve(wrappedObject.EndStyle);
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
		// The setter keeps the same limits as the getter: ten attempts, 50 ms apart.
		for (uint delayCount = 10; ; )
		{
			try
			{
				wrappedObject.EndStyle = value;
				// Without this return the loop would assign again forever.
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

/// <summary>Resolves the Format property on the wrapped IErrorBars instance.</summary>
public Microsoft.Office.Interop.Excel.ChartFormat Format
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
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
