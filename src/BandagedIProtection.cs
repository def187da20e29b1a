/*
 * Wraps a protection COM object and exposes its permission flags and its edit-range collection as
 * read-only properties. Each getter makes its own COM read inside a loop that retries only on the
 * VBA_E_IGNORE error code, with at most 10 attempts and 50 ms sleeps between them, and rethrows
 * anything else. Nothing is cached, so reading several flags issues one COM call per read, each
 * with its own retry budget.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedIProtection : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.IProtection
	{
		private Excel.IProtection wrappedObject;
		/// <summary>
		/// The setter's cast rejects, with InvalidCastException, any object that does not implement
		/// IProtection, before the field changes.
		/// </summary>
		public override object WrappedObject {get{return wrappedObject;}set{wrappedObject = (Excel.IProtection)value;}}
		/// <summary>
		/// Equality compares the wrapped object with Unwrap of the argument, and the hash code
		/// comes from the wrapped object, so both require WrappedObject to be set.
		/// </summary>
		public override bool Equals( object obj ) { return wrappedObject.Equals( Unwrap( obj ) );}
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }
		public bool AllowFormattingCells { get
			{
				// Starts at 10 and is decremented before the zero check. Attempts 1 to 9 each
				// sleep after a VBA_E_IGNORE failure and the 10th such failure is rethrown, so the
				// worst case waits about 450 ms.
				uint retries = 10;
				bool ret;
				while (true)
				{
					// The bool cast unboxes the value Resolve returns. If that value is not a
					// boxed bool, the InvalidCastException is not a COMException and leaves on the
					// first attempt.
					try { ret = (bool)Resolve(wrappedObject.AllowFormattingCells); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					// The loop reaches break only when both the call and the cast succeed, so ret
					// is assigned on every path that leaves the loop normally.
					break;
				}
				return ret;
			} }
		/// <summary>
		/// Each flag getter differs from the others only in the property it reads, so a change to
		/// the retry policy must be repeated in every one of them.
		/// </summary>
		public bool AllowFormattingColumns { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowFormattingColumns); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowFormattingRows { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowFormattingRows); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowInsertingColumns { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowInsertingColumns); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowInsertingRows { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowInsertingRows); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowInsertingHyperlinks { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowInsertingHyperlinks); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowDeletingColumns { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowDeletingColumns); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowDeletingRows { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowDeletingRows); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowSorting { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowSorting); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowFiltering { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowFiltering); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public bool AllowUsingPivotTables { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.AllowUsingPivotTables); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public Excel.AllowEditRanges AllowEditRanges { get
			{
				uint retries = 10;
				Excel.AllowEditRanges ret;
				while (true)
				{
					// The collection comes back through Resolve and is cast to the AllowEditRanges
					// interface, so whatever Resolve returns must implement it.
					try { ret = (Excel.AllowEditRanges)Resolve(wrappedObject.AllowEditRanges); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
	}
}
