/*
 * Three adapter classes each hold one Excel interop object and implement that object's Excel
 * interface by forwarding every member to it. Every forwarded COM call sits in a retry loop. When
 * the call throws a COMException with one specific error code, the adapter sleeps 50 ms and
 * repeats the call, giving up after ten attempts; any other error is rethrown at once. Values read
 * back pass through the base class's Resolve and are then cast to the interface's type, while
 * object arguments to methods pass through Unwrap first. The target must be assigned through
 * WrappedObject before any other member is used, and Equals and GetHashCode are delegated to it.
 */
using System;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;
using Microsoft.VisualBasic;
using Vbided = Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;


namespace ExcelBandage
{
/// <summary>
/// Implements Excel.WebOptions by forwarding each member to the object held in wrappedObject, with
/// the shared retry loop around every COM call.
/// </summary>
public class BandagedWebOptions : ExcelBandageBase, Excel.WebOptions
{
/// <summary>
/// Target of every forwarded call; it is null until WrappedObject is assigned, so any member used
/// before that throws NullReferenceException when it dereferences the field.
/// </summary>
private Excel.WebOptions wrappedObject;
/// <summary>
/// The setter casts before storing, so an object of another type throws InvalidCastException and
/// the previous target stays in place; null passes the cast and clears the target.
/// </summary>
public override Object WrappedObject { get{return wrappedObject;} set{ wrappedObject = (Excel.WebOptions)value;}}

/// <summary>
/// The argument goes through Unwrap before comparison, so the wrapped object's own Equals receives
/// Unwrap's result rather than the argument as given.
/// </summary>
public override bool Equals (Object obj) { return wrappedObject.Equals(Unwrap(obj)); }
/// <summary>
/// Delegated to the wrapped object so the hash code stays consistent with Equals, which also
/// decides through the wrapped object.
/// </summary>
public override int GetHashCode(){ return wrappedObject.GetHashCode();}
public void UseDefaultFolderSuffix()
{
	// Attempt budget: the pre-decrement below turns the 10th failure's 1 into 0 and rethrows, so
	// there are at most 10 attempts; being unsigned never matters because the throw comes before
	// TryCount could wrap.
	uint TryCount = 10;
	// The loop has no exit condition of its own; it ends only by break after a call that returns
	// normally, or by a rethrow.
	while( true)
	{
		try{
			
			wrappedObject.UseDefaultFolderSuffix();

			// A void COM call has nothing to return, so break rather than return ends the loop
			// once the call succeeds.
			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			// Only this one error code is retried; any other COMException, and every exception
			// that is not a COMException, leaves on the first attempt.
			if( e_.ErrorCode == -2146777998)
			{
				// The bare throw rethrows the caught exception with its original stack, so after
				// 10 failures the caller sees the last COM failure itself.
				if( (--TryCount) == 0 ) throw;
				// Thread.Sleep blocks the calling thread; nine pauses can occur before the tenth
				// and final attempt, about 450 ms in all.
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}

public Excel.Application Application
{
get{
	// Each property access starts a fresh count of 10; the count is not shared between members or
	// between successive calls.
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// The raw COM value goes through Resolve before the cast; an InvalidCastException from
			// the cast is not a COMException, so it escapes the loop at once.
			return (Excel.Application) Resolve( wrappedObject.Application);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Excel.XlCreator Creator
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// The cast unboxes Resolve's result, which succeeds only for a boxed Excel.XlCreator
			// or a boxed value of its underlying integral type.
			return (Excel.XlCreator) Resolve( wrappedObject.Creator);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Object Parent
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// Typed as object, so whatever Resolve returns reaches the caller with no cast.
			return Resolve( wrappedObject.Parent);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Boolean RelyOnCSS
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// Unboxing to bool throws NullReferenceException if Resolve returns null, and that
			// exception is outside the retry handling.
			return (System.Boolean) Resolve( wrappedObject.RelyOnCSS);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
// The getter and setter keep separate TryCount budgets, so failed reads do not shorten a later
// write's attempts.
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			// Each retry writes the same value again, and break leaves the loop after the first
			// write that does not throw.
			wrappedObject.RelyOnCSS = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Boolean OrganizeInFolder
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.Boolean) Resolve( wrappedObject.OrganizeInFolder);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.OrganizeInFolder = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Boolean UseLongFileNames
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.Boolean) Resolve( wrappedObject.UseLongFileNames);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.UseLongFileNames = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Boolean DownloadComponents
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.Boolean) Resolve( wrappedObject.DownloadComponents);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.DownloadComponents = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Boolean RelyOnVML
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.Boolean) Resolve( wrappedObject.RelyOnVML);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.RelyOnVML = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Boolean AllowPNG
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.Boolean) Resolve( wrappedObject.AllowPNG);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.AllowPNG = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Office.MsoScreenSize ScreenSize
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// Enum result, unboxed like Creator: the boxed value from Resolve must be this enum or
			// its underlying integral type.
			return (Office.MsoScreenSize) Resolve( wrappedObject.ScreenSize);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.ScreenSize = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.Int32 PixelsPerInch
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// Unboxing to Int32 needs a boxed int exactly; a boxed long or short from Resolve
			// would throw InvalidCastException instead of converting.
			return (System.Int32) Resolve( wrappedObject.PixelsPerInch);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.PixelsPerInch = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.String LocationOfComponents
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// A string cast is a reference conversion, so a null from Resolve is returned as null
			// rather than throwing.
			return (System.String) Resolve( wrappedObject.LocationOfComponents);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.LocationOfComponents = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Office.MsoEncoding Encoding
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Office.MsoEncoding) Resolve( wrappedObject.Encoding);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.Encoding = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

/// <summary>
/// Read-only here: only a getter is declared, unlike the other option properties in this class.
/// </summary>
public System.String FolderSuffix
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.String) Resolve( wrappedObject.FolderSuffix);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Office.MsoTargetBrowser TargetBrowser
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Office.MsoTargetBrowser) Resolve( wrappedObject.TargetBrowser);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			wrappedObject.TargetBrowser = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

} // of class ExcelBandage.WebOptions
} // of namespace ExcelBandage

namespace ExcelBandage
{
/// <summary>
/// Implements Excel.IPivotLayout with the same forwarding and retry scheme; AddFields and the
/// indexed getters also pass their arguments through Unwrap before the COM call.
/// </summary>
public class BandagedIPivotLayout : ExcelBandageBase, Excel.IPivotLayout
{
private Excel.IPivotLayout wrappedObject;
/// <summary>
/// Same contract as the WebOptions adapter: a cast failure leaves the old target, and null clears
/// it.
/// </summary>
public override Object WrappedObject { get{return wrappedObject;} set{ wrappedObject = (Excel.IPivotLayout)value;}}

public override bool Equals (Object obj) { return wrappedObject.Equals(Unwrap(obj)); }
public override int GetHashCode(){ return wrappedObject.GetHashCode();}
/// <summary>
/// Takes four object arguments and returns nothing; each is unwrapped before the COM call, which is
/// retried as a whole.
/// </summary>
public void AddFields( Object RowFields, Object ColumnFields, Object PageFields, Object AppendField)
{
	// The arguments are unwrapped once, before the loop, so every retry sends the same values and
	// Unwrap runs once per call, not once per attempt; reassigning the parameters changes only
	// local copies, never the caller's variables.
	RowFields = Unwrap( RowFields);
	ColumnFields = Unwrap( ColumnFields);
	PageFields = Unwrap( PageFields);
	AppendField = Unwrap( AppendField);
	uint TryCount = 10;
	while( true)
	{
		try{
			
			// All four arguments are passed in one COM call, so a retry after the listed error
			// repeats the whole call rather than any single field.
			wrappedObject.AddFields( RowFields, ColumnFields, PageFields, AppendField);

			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}

public Excel.Application Application
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Excel.Application) Resolve( wrappedObject.Application);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Excel.XlCreator Creator
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Excel.XlCreator) Resolve( wrappedObject.Creator);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Object Parent
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.Parent);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Excel.CubeFields CubeFields
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			// The collection returned by COM goes through Resolve, and the result must be
			// assignable to Excel.CubeFields or the cast throws outside the retry handling.
			return (Excel.CubeFields) Resolve( wrappedObject.CubeFields);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Excel.PivotCache PivotCache
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Excel.PivotCache) Resolve( wrappedObject.PivotCache);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Excel.PivotTable PivotTable
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Excel.PivotTable) Resolve( wrappedObject.PivotTable);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public System.String InnerDetail
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (System.String) Resolve( wrappedObject.InnerDetail);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			// The string is forwarded to COM as given, with no Unwrap, and is written again
			// unchanged on each retry.
			wrappedObject.InnerDetail = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

/// <summary>
/// Index is unwrapped before the loop; the result comes back through Resolve as object with no
/// cast, so the caller decides its type.
/// </summary>
public Object get_ColumnFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_ColumnFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
public Object get_DataFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_DataFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
public Object get_PageFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_PageFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
public Object get_RowFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_RowFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
public Object get_HiddenFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_HiddenFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
public Object get_VisibleFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_VisibleFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
/// <summary>
/// Follows the same pattern as the other indexed field getters: one Unwrap of Index, then the
/// retried COM call, then Resolve on the result.
/// </summary>
public Object get_PivotFields( Object Index)
{
	Index = Unwrap( Index);
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.get_PivotFields( Index));

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
} // of class ExcelBandage.IPivotLayout
} // of namespace ExcelBandage

namespace ExcelBandage
{
/// <summary>
/// Implements Excel.TreeviewControl by forwarding its members to the wrapped object through the
/// same retry loop.
/// </summary>
public class BandagedTreeviewControl : ExcelBandageBase, Excel.TreeviewControl
{
private Excel.TreeviewControl wrappedObject;
/// <summary>
/// The setter casts to Excel.TreeviewControl, so an object of another type throws and leaves the
/// current target unchanged.
/// </summary>
public override Object WrappedObject { get{return wrappedObject;} set{ wrappedObject = (Excel.TreeviewControl)value;}}

public override bool Equals (Object obj) { return wrappedObject.Equals(Unwrap(obj)); }
public override int GetHashCode(){ return wrappedObject.GetHashCode();}
public Excel.Application Application
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Excel.Application) Resolve( wrappedObject.Application);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Excel.XlCreator Creator
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return (Excel.XlCreator) Resolve( wrappedObject.Creator);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Object Parent
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.Parent);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

/// <summary>
/// The interface types this as object, so the getter does no cast and returns Resolve's result as
/// it is.
/// </summary>
public Object Hidden
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.Hidden);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			// The value is forwarded as given; setter values, unlike the method arguments in
			// BandagedIPivotLayout, are not passed through Unwrap.
			wrappedObject.Hidden = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

public Object Drilled
{
get{
	uint TryCount = 10;
	while( true)
	{
		try{
			

			return Resolve( wrappedObject.Drilled);

		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}
set{
	uint TryCount = 10;
	while( true)
	{
		try{
			
			// As with Hidden, the same value is written again on each retry, and the loop ends at
			// the first write that returns normally.
			wrappedObject.Drilled = value;


			break;
		}
		catch( System.Runtime.InteropServices.COMException e_)
		{
			if( e_.ErrorCode == -2146777998)
			{
				if( (--TryCount) == 0 ) throw;
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else throw;
		}
	} // while
}}

} // of class ExcelBandage.TreeviewControl
} // of namespace ExcelBandage
