/*
 * Wraps one edit-range COM object and sends every method, getter and setter through the same retry
 * loop. The call runs inside try, and a COMException whose ErrorCode equals the VBA_E_IGNORE
 * constant makes the loop sleep 50 ms and try again; any other exception is rethrown at once.
 * WrappedObject must be set before any other member is used, since each one forwards to that
 * field. Arguments go through Unwrap before they reach COM, and results go through Resolve before
 * the cast to the interop type.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedIAllowEditRange : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.IAllowEditRange
	{
		private Excel.IAllowEditRange wrappedObject;
		/// <summary>
		/// The setter casts, so assigning an object that does not implement IAllowEditRange throws
		/// InvalidCastException before the field changes.
		/// </summary>
		public override object WrappedObject {get{return wrappedObject;}set{wrappedObject = (Excel.IAllowEditRange)value;}}
		public override bool Equals( object obj ) { return wrappedObject.Equals( Unwrap( obj ) );}
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }
		/// <summary>
		/// The counter starts at 10 and is decremented before the zero check. A call that keeps
		/// failing with VBA_E_IGNORE is therefore tried 10 times with 9 sleeps between tries, about
		/// 450 ms, before the last error is rethrown.
		/// </summary>
		public void ChangePassword( string Password ) {uint retries = 10;
			while (true)
			{
				try { wrappedObject.ChangePassword( Password: (string)Unwrap(Password) ); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
			}
		public void Delete() {uint retries = 10;
			while (true)
			{
				try { wrappedObject.Delete(); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
			}
		/// <summary>
		/// Password is unwrapped once before the loop, so every retry passes the same value.
		/// </summary>
		public void Unprotect( object Password = null ) {uint retries = 10;Password = Unwrap(Password);
			while (true)
			{
				try { wrappedObject.Unprotect( Password: Password ); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
			}
		public string Title { get
			{
				uint retries = 10;
				string ret;
				while (true)
				{
					// An InvalidCastException from the cast is not a COMException, so it leaves
					// the loop on the first attempt without a retry.
					try { ret = (string)Resolve(wrappedObject.Title); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					// The value goes to COM as given, without Unwrap.
					try { wrappedObject.Title = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
		public Excel.Range Range { get
			{
				uint retries = 10;
				Excel.Range ret;
				while (true)
				{
					try { ret = (Excel.Range)Resolve(wrappedObject.Range); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					// Range is unwrapped before assignment, as Add in the collection
					// wrapper unwraps its Range argument.
					try { wrappedObject.Range = (Excel.Range)Unwrap(value); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
		public Excel.UserAccessList Users { get
			{
				uint retries = 10;
				Excel.UserAccessList ret;
				while (true)
				{
					try { ret = (Excel.UserAccessList)Resolve(wrappedObject.Users); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
	}
}
