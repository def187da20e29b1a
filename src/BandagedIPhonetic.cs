/*
 * Wraps an Excel IPhonetic interop object and forwards each of its members to it, using the same
 * retry scheme as BandagedIDataTable. A call that fails with one particular COM error code is
 * retried up to ten times with 50 ms pauses, and anything else propagates immediately.
 * wrappedObject must be set through WrappedObject before use. Getters run the raw value through
 * ExcelBandageBase.Resolve and cast it, while setters assign straight to the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using Microsoft.Office.Core;

namespace ExcelBandage{
/// <summary>
/// Implements IPhonetic directly, so callers holding the interface need not know about the wrapper.
/// </summary>
public class BandagedIPhonetic: ExcelBandageBase, Microsoft.Office.Interop.Excel.IPhonetic
{
/// <summary>
/// Holds the interop object every member forwards to; it is null until WrappedObject is set.
/// </summary>
private Microsoft.Office.Interop.Excel.IPhonetic wrappedObject;

/// <summary>The object wrapped by this BandagedIPhonetic instance.</summary>
public override object WrappedObject
{
get
{
return wrappedObject;
}set
{
// A value that does not implement IPhonetic makes this cast throw InvalidCastException and leaves
// the field unchanged.
wrappedObject = (Microsoft.Office.Interop.Excel.IPhonetic)value;
}
}

/// <summary>Method override that forwards this BandagedIPhonetic instance's Equals(obj) method call to the wrapped object.</summary>
public override bool Equals(object obj)
{
// Comparison and hashing both use the wrapped object, with the argument first passed through
// ExcelBandageBase.Unwrap.
return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
}

/// <summary>Method override that forwards this BandagedIPhonetic instance's GetHashCode() method call to the wrapped object.</summary>
public override int GetHashCode()
{
return wrappedObject.GetHashCode();
}

/// <summary>Resolves the Application property on the wrapped IPhonetic instance.</summary>
public Microsoft.Office.Interop.Excel.Application Application
{
	get
	{
		// Starting at 10, the counter is pre-decremented on each matching failure. Failures one to
		// nine leave 9, 8, and so on down to 1, each followed by a 50 ms sleep, and the tenth
		// failure reaches 0 and rethrows.
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
			}
			catch(COMException e)
			{
				// Only this one error code triggers a retry; other COM errors are rethrown
				// unchanged.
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

/// <summary>Resolves the Creator property on the wrapped IPhonetic instance.</summary>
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

/// <summary>Resolves the Parent property on the wrapped IPhonetic instance.</summary>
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

/// <summary>Resolves the Visible property on the wrapped IPhonetic instance.</summary>
public bool Visible
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// If Resolve yields null, unboxing to bool throws NullReferenceException, which
				// lies outside the retry.
				return (bool)ExcelBandageBase.Resolve(wrappedObject.Visible);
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
				// Only the assignment is retried; the value reaches the wrapped object unchanged.
				wrappedObject.Visible = value;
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

/// <summary>Resolves the CharacterType property on the wrapped IPhonetic instance.</summary>
public int CharacterType
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// CharacterType is exposed as a plain int, so the resolved value must unbox to
				// int; a boxed long or double fails with InvalidCastException.
				return (int)ExcelBandageBase.Resolve(wrappedObject.CharacterType);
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
				// Any int is passed on as is; this wrapper does no range check of its own.
				wrappedObject.CharacterType = value;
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

/// <summary>Resolves the Alignment property on the wrapped IPhonetic instance.</summary>
public int Alignment
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				return (int)ExcelBandageBase.Resolve(wrappedObject.Alignment);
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
				wrappedObject.Alignment = value;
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

/// <summary>Resolves the Font property on the wrapped IPhonetic instance.</summary>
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

/// <summary>Resolves the Text property on the wrapped IPhonetic instance.</summary>
public string Text
{
	get
	{
		for (uint delayCount = 10; ; )
		{
			try
			{
				// A null result passes the string cast, so Text can return null without throwing.
				return (string)ExcelBandageBase.Resolve(wrappedObject.Text);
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
				// Setting Text retries the assignment on the same terms as the other setters; a
				// null value is forwarded unchanged.
				wrappedObject.Text = value;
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
}}
