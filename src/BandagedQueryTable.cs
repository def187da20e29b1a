/*
 * Wraps one Excel QueryTable COM object behind the same Excel.QueryTable interface, so that each
 * call into it is retried when Excel answers with the one HRESULT tested in the catch blocks. Each
 * forwarding method and property accessor runs the same loop: up to ten attempts with a 50 ms
 * sleep between them, and an immediate rethrow for any other exception or once the attempts run
 * out. Method arguments pass through Unwrap before the call, and returned values pass through
 * Resolve before being cast to the interface's declared type. Both helpers are inherited from
 * ExcelBandageBase. The only state is the wrapped reference, which must be assigned through
 * WrappedObject before any other member is used.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	/// <summary>
	/// Implements Excel.QueryTable so the wrapper can stand wherever the interop interface is
	/// expected. The two RefreshEvents events at the end are the only members implemented
	/// explicitly, so they are reachable only through an interface-typed reference.
	/// </summary>
	public class BandagedQueryTable : ExcelBandageBase, Excel.QueryTable
	{
		/// <summary>
		/// The single piece of state. It stays null until WrappedObject is assigned. Every member
		/// other than the WrappedObject getter dereferences it, so using the wrapper before
		/// assignment throws NullReferenceException, and that exception is never caught by the
		/// retry loops.
		/// </summary>
		private Excel.QueryTable wrappedObject = null;
        /// <summary>
        /// Hands the wrapped COM object to the base class as a plain Object, and lets the base
        /// class or a creator install it.
        /// </summary>
        public override Object WrappedObject
        {
            get { return (Object)wrappedObject; }
            // The cast throws InvalidCastException for an object that does not implement
            // Excel.QueryTable. A null reference casts without error and leaves the wrapper in its
            // unusable initial state.
            set { this.wrappedObject = (Excel.QueryTable)value;}
        }
        /// <summary>
        /// Equality is decided by the wrapped object rather than by wrapper identity. The other
        /// operand goes through Unwrap first, so two wrappers, or a wrapper and the value Unwrap
        /// returns, are compared by the objects Unwrap yields.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Delegating to the wrapped object keeps hashing consistent with Equals: two wrappers
        /// around the same object produce the same hash code and compare equal, so they behave as
        /// one key in hash-based collections.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
		/// <summary>
		/// ResetTimer takes no arguments, so the wrapper adds nothing but the retry loop around the
		/// COM call.
		/// </summary>
		public void ResetTimer(){
			// Attempt budget. The counter is decremented before it is tested, so starting at 10
			// allows at most ten calls. Failures one to nine leave 9 down to 1 and sleep; the
			// tenth failure leaves 0 and rethrows. The added wait is therefore at most nine sleeps
			// of 50 ms, 450 ms in all. Because the rethrow happens at 0, the unsigned counter can
			// never wrap below zero.
			uint tries = 10;
			while (true) {
				try{
					// A void call that returns normally reaches the break and ends the loop.
					// Anything it throws skips the break and lands in the catch.
					wrappedObject.ResetTimer();
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						// -2146777998 is the signed 32-bit reading of the HRESULT named above
						// (0x800AC472 minus 2^32), which is how COMException.ErrorCode reports it.
						// Only this value is retried. Every other COMException, and every
						// exception of another type, leaves at once through the bare throw, which
						// keeps the original stack trace.
						if (--tries > 0) {
							// Thread.Sleep blocks the calling thread for the whole pause. A caller
							// that hits the retried code on every attempt is therefore held for
							// about 450 ms before the tenth failure is rethrown.
							System.Threading.Thread.Sleep(50);
							// The continue restarts the while loop, and with it the try block, so
							// the same COM call is made again from scratch.
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		}
		/// <summary>
		/// The three parameters are overwritten with their unwrapped forms once, before the loop.
		/// Every retry therefore reuses exactly the same unwrapped values instead of calling Unwrap
		/// again.
		/// </summary>
		public void SaveAsODC(String ODCFileName, Object Description, Object Keywords){
			ODCFileName = (String)Unwrap(ODCFileName);
			Description = (Object)Unwrap(Description);
			Keywords = (Object)Unwrap(Keywords);
			// The budget is the same as in ResetTimer: at most ten calls and at most 450 ms of
			// sleeping.
			uint tries = 10;
			while (true) {
				try{
					// The values passed here are the reassigned parameters, not the objects the
					// caller handed in. Reordering the Unwrap lines below this call would send the
					// caller's raw values to Excel.
					wrappedObject.SaveAsODC(ODCFileName,Description,Keywords);
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						// Running out of attempts rethrows the last COMException unchanged, so the
						// caller sees the retried HRESULT itself rather than a wrapper-specific
						// error.
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		}
		/// <summary>
		/// CancelRefresh carries its own ten-attempt budget, independent of any other call in
		/// progress on the same wrapper, because the counter is a local variable.
		/// </summary>
		public void CancelRefresh(){
			uint tries = 10;
			while (true) {
				try{
					// After a failure with the retried code, the next attempt repeats the whole
					// call. Nothing is recorded between attempts apart from the decremented
					// counter.
					wrappedObject.CancelRefresh();
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		}
		/// <summary>
		/// Delete is retried in the same way. A later attempt happens only if the previous one
		/// threw the retried HRESULT. Any other failure is reported on the first attempt.
		/// </summary>
		public void Delete(){
			uint tries = 10;
			while (true) {
				try{
					// On success, the break leaves the loop. The wrapper itself keeps its
					// reference, so wrappedObject still points at the same COM object afterwards.
					wrappedObject.Delete();
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		}
		/// <summary>
		/// BackgroundQuery is unwrapped once before the loop. The call then returns from inside the
		/// try, so a successful attempt leaves the loop without a break.
		/// </summary>
		public bool Refresh(Object BackgroundQuery){
			BackgroundQuery = (Object)Unwrap(BackgroundQuery);
			uint tries = 10;
			while (true) {
				try{
					// The interop result goes through Resolve and is then cast to bool. A failing
					// cast would raise InvalidCastException, or NullReferenceException for a null
					// result. Neither is a COMException, so neither is retried; they reach the
					// caller on the first attempt.
					return (bool)Resolve(wrappedObject.Refresh(BackgroundQuery));
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		}
		/// <summary>
		/// Application is read-only, so there is a single retry loop. Its result is whatever
		/// Resolve returns, cast to Excel.Application.
		/// </summary>
		public Excel.Application Application { get {
			uint tries = 10;
			while (true) {
				try{
					// As in Refresh, the return inside the try ends the loop. Only the retried
					// HRESULT sends control round for another read.
					return (Excel.Application)Resolve(wrappedObject.Application);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Creator is read through the same loop. The enum cast runs inside the try, but a cast
		/// failure is not a COMException and so is not retried.
		/// </summary>
		public Excel.XlCreator Creator { get {
			uint tries = 10;
			while (true) {
				try{
					// Each read is a fresh call into Excel. Nothing is cached, so two consecutive
					// reads can each pay the full retry cost.
					return (Excel.XlCreator)Resolve(wrappedObject.Creator);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Parent is typed as object, so the cast after Resolve cannot fail. The only exceptions
		/// possible come from the COM read or from Resolve itself.
		/// </summary>
		public object Parent { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.Parent);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Name has both accessors. The getter and the setter each declare their own counter, so a
		/// failed read never shortens the retries of a later write.
		/// </summary>
		public string Name { get {
			uint tries = 10;
			while (true) {
				try{
					// A null result from Resolve casts to a null string without error, so the
					// getter can return null.
					return (String)Resolve(wrappedObject.Name);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			// The setter's loop mirrors the getter's: ten attempts, 50 ms apart, rethrowing any
			// other error immediately.
			uint tries = 10;
			while (true) {
				try{
					// The assigned value reaches the COM property as given. Setters do not pass it
					// through Unwrap the way SaveAsODC and Refresh treat their arguments.
					wrappedObject.Name = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// FieldNames follows the read/write pattern. The bool cast of the Resolve result happens
		/// inside the try, but only COM failures from the read are retried.
		/// </summary>
		public bool FieldNames { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.FieldNames);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A successful assignment reaches the break. If the retried code persists, the
					// setter throws after the tenth attempt with the property in whatever state
					// Excel left it.
					wrappedObject.FieldNames = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// RowNumbers is a read/write bool forwarded through two independent retry loops, one per
		/// accessor.
		/// </summary>
		public bool RowNumbers { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.RowNumbers);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// As with every setter here, the loop ends either through this break or
					// through a rethrow; no other path leaves it.
					wrappedObject.RowNumbers = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// FillAdjacentFormulas is forwarded unchanged apart from the retry loop and the Resolve
		/// step on the way out.
		/// </summary>
		public bool FillAdjacentFormulas { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.FillAdjacentFormulas);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value is handed straight to the COM property; nothing in the wrapper
					// validates or transforms it first.
					wrappedObject.FillAdjacentFormulas = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// HasAutoFormat uses the same getter shape: the call, Resolve, a cast to bool, all inside
		/// one try.
		/// </summary>
		public bool HasAutoFormat { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.HasAutoFormat);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Retries re-send the same value, because value does not change between
					// attempts.
					wrappedObject.HasAutoFormat = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// RefreshOnFileOpen follows the read/write pattern with separate budgets for reading and
		/// writing.
		/// </summary>
		public bool RefreshOnFileOpen { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.RefreshOnFileOpen);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A failure with a code other than the tested HRESULT surfaces on the first
					// attempt without any sleep.
					wrappedObject.RefreshOnFileOpen = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Refreshing is read-only. Each read asks Excel again and is retried up to ten times if
		/// Excel returns the tested HRESULT.
		/// </summary>
		public bool Refreshing { get {
			uint tries = 10;
			while (true) {
				try{
					// Because the value is re-read on every access, a caller polling it pays a
					// fresh COM round trip each time, and possibly up to 450 ms of sleeping.
					return (bool)Resolve(wrappedObject.Refreshing);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// FetchedRowOverflow is read-only and forwarded through the standard getter loop.
		/// </summary>
		public bool FetchedRowOverflow { get {
			uint tries = 10;
			while (true) {
				try{
					// The bool cast runs inside the try, but only COMException with the tested
					// HRESULT leads to another attempt.
					return (bool)Resolve(wrappedObject.FetchedRowOverflow);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// This BackgroundQuery property is distinct from the Refresh parameter of the same name.
		/// Here the value is read and written through the retry loops, not passed through Unwrap.
		/// </summary>
		public bool BackgroundQuery { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.BackgroundQuery);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter forwards value directly and leaves through the break once the
					// assignment returns.
					wrappedObject.BackgroundQuery = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// RefreshStyle returns the Resolve result cast to Excel.XlCellInsertionMode. The cast
		/// happens after Resolve, inside the try.
		/// </summary>
		public Excel.XlCellInsertionMode RefreshStyle { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlCellInsertionMode)Resolve(wrappedObject.RefreshStyle);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The enum value is forwarded as is. Any value the interop type accepts
					// reaches Excel, and Excel's response determines whether the setter throws.
					wrappedObject.RefreshStyle = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// EnableRefresh follows the read/write bool pattern.
		/// </summary>
		public bool EnableRefresh { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.EnableRefresh);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The assignment is attempted again only while the tested HRESULT keeps coming
					// back and the counter stays above zero.
					wrappedObject.EnableRefresh = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// SavePassword follows the read/write bool pattern with independent getter and setter
		/// budgets.
		/// </summary>
		public bool SavePassword { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.SavePassword);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// As elsewhere, value is not passed through Unwrap before it reaches the COM
					// property.
					wrappedObject.SavePassword = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Destination is read-only. The Resolve result is cast to Excel.Range, and a null
		/// reference passes through the cast unchanged.
		/// </summary>
		public Excel.Range Destination { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.Range)Resolve(wrappedObject.Destination);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Connection is typed as object in both directions, so neither accessor's cast can fail.
		/// </summary>
		public object Connection { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.Connection);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The object value is assigned as received. If the caller passes a wrapper
					// object, that wrapper itself is what reaches Excel, since the setter does not
					// call Unwrap.
					wrappedObject.Connection = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Sql is object-typed. The getter returns whatever Resolve produces, without narrowing it
		/// further.
		/// </summary>
		public object Sql { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.Sql);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter reuses the same value on every retry and stops after the tenth
					// failure.
					wrappedObject.Sql = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// PostText is a string property. The getter may return null, because casting a null result
		/// to String does not throw.
		/// </summary>
		public string PostText { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.PostText);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A null or empty string is forwarded to Excel like any other value; the
					// wrapper does not check it.
					wrappedObject.PostText = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// ResultRange is read-only and returns the Resolve result cast to Excel.Range.
		/// </summary>
		public Excel.Range ResultRange { get {
			uint tries = 10;
			while (true) {
				try{
					// Every access makes a new COM call, so two reads can return different objects
					// if Excel has changed the range in between.
					return (Excel.Range)Resolve(wrappedObject.ResultRange);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Parameters is read-only. The Resolve result is cast to Excel.Parameters inside the try.
		/// </summary>
		public Excel.Parameters Parameters { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.Parameters)Resolve(wrappedObject.Parameters);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Recordset is object-typed, so neither accessor's cast can fail. Exceptions come only
		/// from the COM call or from Resolve.
		/// </summary>
		public object Recordset { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.Recordset);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value reaches the COM property unchanged, without passing through
					// Unwrap.
					wrappedObject.Recordset = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// SaveData follows the read/write bool pattern.
		/// </summary>
		public bool SaveData { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.SaveData);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A successful write reaches the break. Persistent retried failures end with a
					// rethrow after ten attempts.
					wrappedObject.SaveData = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TablesOnlyFromHTML follows the read/write bool pattern with separate budgets for each
		/// accessor.
		/// </summary>
		public bool TablesOnlyFromHTML { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TablesOnlyFromHTML);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Retrying repeats the same assignment; there is no rollback between attempts.
					wrappedObject.TablesOnlyFromHTML = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// EnableEditing follows the read/write bool pattern.
		/// </summary>
		public bool EnableEditing { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.EnableEditing);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Only the tested HRESULT causes another attempt; every other error surfaces
					// immediately.
					wrappedObject.EnableEditing = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFilePlatform is an int. A null result from Resolve would fail the unboxing cast with
		/// a NullReferenceException that is not retried.
		/// </summary>
		public int TextFilePlatform { get {
			uint tries = 10;
			while (true) {
				try{
					return (int)Resolve(wrappedObject.TextFilePlatform);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The int is forwarded without range checks; Excel decides whether the value
					// is acceptable.
					wrappedObject.TextFilePlatform = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileStartRow is an int forwarded through the standard getter and setter loops.
		/// </summary>
		public int TextFileStartRow { get {
			uint tries = 10;
			while (true) {
				try{
					return (int)Resolve(wrappedObject.TextFileStartRow);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Zero, negative or very large values are passed through untouched; any
					// rejection comes from Excel as an exception.
					wrappedObject.TextFileStartRow = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileParseType is cast to Excel.XlTextParsingType after Resolve, inside the try.
		/// </summary>
		public Excel.XlTextParsingType TextFileParseType { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlTextParsingType)Resolve(wrappedObject.TextFileParseType);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The enum is forwarded as received, and the retry loop repeats the assignment
					// with the same value.
					wrappedObject.TextFileParseType = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileTextQualifier is read and written through the standard loops, with the Resolve
		/// result cast to Excel.XlTextQualifier.
		/// </summary>
		public Excel.XlTextQualifier TextFileTextQualifier { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlTextQualifier)Resolve(wrappedObject.TextFileTextQualifier);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter ends through the break after the first attempt that does not
					// throw.
					wrappedObject.TextFileTextQualifier = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileConsecutiveDelimiter follows the read/write bool pattern.
		/// </summary>
		public bool TextFileConsecutiveDelimiter { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFileConsecutiveDelimiter);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The assignment is forwarded directly; only the tested HRESULT causes a
					// repeat after 50 ms.
					wrappedObject.TextFileConsecutiveDelimiter = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileTabDelimiter is one of several independent delimiter flags. Each is read and
		/// written separately, and each access has its own retry budget.
		/// </summary>
		public bool TextFileTabDelimiter { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFileTabDelimiter);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Setting several delimiter flags takes one COM call, with its own loop, per
					// flag. A failure partway leaves the earlier flags already written.
					wrappedObject.TextFileTabDelimiter = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileSemicolonDelimiter follows the same read/write bool pattern as the other
		/// delimiter flags.
		/// </summary>
		public bool TextFileSemicolonDelimiter { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFileSemicolonDelimiter);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Value is forwarded unchanged and retried only on the tested HRESULT.
					wrappedObject.TextFileSemicolonDelimiter = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileCommaDelimiter follows the read/write bool pattern.
		/// </summary>
		public bool TextFileCommaDelimiter { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFileCommaDelimiter);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter shares no state with the getter other than wrappedObject itself.
					wrappedObject.TextFileCommaDelimiter = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileSpaceDelimiter follows the read/write bool pattern.
		/// </summary>
		public bool TextFileSpaceDelimiter { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFileSpaceDelimiter);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Like every setter here, it either returns after a successful write or throws
					// the last COMException.
					wrappedObject.TextFileSpaceDelimiter = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileOtherDelimiter is a string. The getter can yield null, because casting a null
		/// result to String is allowed.
		/// </summary>
		public string TextFileOtherDelimiter { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.TextFileOtherDelimiter);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The string is passed to Excel as given, including null or an empty string.
					wrappedObject.TextFileOtherDelimiter = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileColumnDataTypes is object-typed in both directions, so arrays or other values
		/// pass through without conversion by the wrapper.
		/// </summary>
		public object TextFileColumnDataTypes { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.TextFileColumnDataTypes);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value reaches Excel without Unwrap. Elements inside an array are not
					// touched either.
					wrappedObject.TextFileColumnDataTypes = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileFixedColumnWidths is object-typed. The getter's cast cannot fail, and the setter
		/// forwards the value unchanged.
		/// </summary>
		public object TextFileFixedColumnWidths { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.TextFileFixedColumnWidths);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A retried assignment sends the same object again.
					wrappedObject.TextFileFixedColumnWidths = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// PreserveColumnInfo follows the read/write bool pattern.
		/// </summary>
		public bool PreserveColumnInfo { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.PreserveColumnInfo);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter's ten attempts are counted independently of any earlier getter
					// call.
					wrappedObject.PreserveColumnInfo = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// PreserveFormatting follows the read/write bool pattern.
		/// </summary>
		public bool PreserveFormatting { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.PreserveFormatting);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Only a COMException with the tested code leads to the 50 ms pause and
					// another attempt.
					wrappedObject.PreserveFormatting = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// AdjustColumnWidth follows the read/write bool pattern.
		/// </summary>
		public bool AdjustColumnWidth { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.AdjustColumnWidth);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The break after this assignment is the only normal way out of the setter's
					// loop.
					wrappedObject.AdjustColumnWidth = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// CommandText is object-typed in both directions. The getter returns the Resolve result
		/// without narrowing it.
		/// </summary>
		public object CommandText { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.CommandText);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value is forwarded without Unwrap and resent unchanged on each retry.
					wrappedObject.CommandText = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// CommandType is cast to Excel.XlCmdType after Resolve. The cast sits inside the try but
		/// is not a source of retries.
		/// </summary>
		public Excel.XlCmdType CommandType { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlCmdType)Resolve(wrappedObject.CommandType);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The enum value is written as received.
					wrappedObject.CommandType = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFilePromptOnRefresh follows the read/write bool pattern.
		/// </summary>
		public bool TextFilePromptOnRefresh { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFilePromptOnRefresh);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A persistent retried failure ends with the tenth COMException being rethrown
					// to the caller.
					wrappedObject.TextFilePromptOnRefresh = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// QueryType is read-only and returns the Resolve result cast to Excel.XlQueryType.
		/// </summary>
		public Excel.XlQueryType QueryType { get {
			uint tries = 10;
			while (true) {
				try{
					// There is no setter, so this single loop is the property's only interaction
					// with Excel.
					return (Excel.XlQueryType)Resolve(wrappedObject.QueryType);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// MaintainConnection follows the read/write bool pattern.
		/// </summary>
		public bool MaintainConnection { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.MaintainConnection);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The assignment is retried with the same value until it succeeds, fails
					// differently, or uses its ten attempts.
					wrappedObject.MaintainConnection = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileDecimalSeparator is a string property. The getter may return null.
		/// </summary>
		public string TextFileDecimalSeparator { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.TextFileDecimalSeparator);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The separator string is forwarded unchanged; its length and content are not
					// checked here.
					wrappedObject.TextFileDecimalSeparator = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileThousandsSeparator mirrors TextFileDecimalSeparator, with its own loops.
		/// </summary>
		public string TextFileThousandsSeparator { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.TextFileThousandsSeparator);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value is written directly to the COM property.
					wrappedObject.TextFileThousandsSeparator = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// RefreshPeriod is an int. As with other int getters, a null result would fail the
		/// unboxing cast without being retried.
		/// </summary>
		public int RefreshPeriod { get {
			uint tries = 10;
			while (true) {
				try{
					return (int)Resolve(wrappedObject.RefreshPeriod);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Zero or negative values are forwarded as is; whether Excel accepts them
					// shows up only as its own exception.
					wrappedObject.RefreshPeriod = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebSelectionType is cast to Excel.XlWebSelectionType after Resolve.
		/// </summary>
		public Excel.XlWebSelectionType WebSelectionType { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlWebSelectionType)Resolve(wrappedObject.WebSelectionType);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The enum value is written through the standard setter loop.
					wrappedObject.WebSelectionType = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebFormatting is cast to Excel.XlWebFormatting after Resolve, inside the try.
		/// </summary>
		public Excel.XlWebFormatting WebFormatting { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlWebFormatting)Resolve(wrappedObject.WebFormatting);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Retries resend the same enum value after each 50 ms pause.
					wrappedObject.WebFormatting = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebTables is a string. The getter can return null, and the setter passes any string
		/// through untouched.
		/// </summary>
		public string WebTables { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.WebTables);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The string reaches Excel exactly as supplied by the caller.
					wrappedObject.WebTables = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebPreFormattedTextToColumns follows the read/write bool pattern.
		/// </summary>
		public bool WebPreFormattedTextToColumns { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.WebPreFormattedTextToColumns);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter leaves through the break on the first attempt that does not
					// throw.
					wrappedObject.WebPreFormattedTextToColumns = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebSingleBlockTextImport follows the read/write bool pattern.
		/// </summary>
		public bool WebSingleBlockTextImport { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.WebSingleBlockTextImport);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// As in every setter, other errors skip the sleep and propagate immediately.
					wrappedObject.WebSingleBlockTextImport = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebDisableDateRecognition follows the read/write bool pattern.
		/// </summary>
		public bool WebDisableDateRecognition { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.WebDisableDateRecognition);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value is forwarded as is, with a fresh ten-attempt budget for this
					// write.
					wrappedObject.WebDisableDateRecognition = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebConsecutiveDelimitersAsOne follows the read/write bool pattern.
		/// </summary>
		public bool WebConsecutiveDelimitersAsOne { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.WebConsecutiveDelimitersAsOne);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// Only the tested HRESULT triggers a repeat of this assignment.
					wrappedObject.WebConsecutiveDelimitersAsOne = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WebDisableRedirections follows the read/write bool pattern.
		/// </summary>
		public bool WebDisableRedirections { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.WebDisableRedirections);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// A successful write ends the loop; otherwise the setter throws after at most
					// ten tries.
					wrappedObject.WebDisableRedirections = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// EditWebPage is object-typed in both directions, so neither accessor's cast can fail.
		/// </summary>
		public object EditWebPage { get {
			uint tries = 10;
			while (true) {
				try{
					return (object)Resolve(wrappedObject.EditWebPage);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The object is written without Unwrap, the same as the other object-typed
					// setters.
					wrappedObject.EditWebPage = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// SourceConnectionFile is a string. The getter may return null.
		/// </summary>
		public string SourceConnectionFile { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.SourceConnectionFile);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The path string is forwarded unchanged; the wrapper does not check whether
					// it exists.
					wrappedObject.SourceConnectionFile = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// SourceDataFile mirrors SourceConnectionFile: a string read and written through
		/// independent loops.
		/// </summary>
		public string SourceDataFile { get {
			uint tries = 10;
			while (true) {
				try{
					return (String)Resolve(wrappedObject.SourceDataFile);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The value is passed directly to the COM property and resent unchanged on
					// each retry.
					wrappedObject.SourceDataFile = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// RobustConnect is cast to Excel.XlRobustConnect after Resolve.
		/// </summary>
		public Excel.XlRobustConnect RobustConnect { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlRobustConnect)Resolve(wrappedObject.RobustConnect);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The enum is written through the standard loop.
					wrappedObject.RobustConnect = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileTrailingMinusNumbers follows the read/write bool pattern.
		/// </summary>
		public bool TextFileTrailingMinusNumbers { get {
			uint tries = 10;
			while (true) {
				try{
					return (bool)Resolve(wrappedObject.TextFileTrailingMinusNumbers);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The setter ends through the break, or through a rethrow once the counter
					// reaches zero.
					wrappedObject.TextFileTrailingMinusNumbers = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// ListObject is read-only. The Resolve result is cast to Excel.ListObject, and a null
		/// reference passes through the cast.
		/// </summary>
		public Excel.ListObject ListObject { get {
			uint tries = 10;
			while (true) {
				try{
					// Each read makes a new COM call; the wrapper does not cache the returned
					// object.
					return (Excel.ListObject)Resolve(wrappedObject.ListObject);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// TextFileVisualLayout is cast to Excel.XlTextVisualLayoutType after Resolve.
		/// </summary>
		public Excel.XlTextVisualLayoutType TextFileVisualLayout { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.XlTextVisualLayoutType)Resolve(wrappedObject.TextFileVisualLayout);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} set {
			uint tries = 10;
			while (true) {
				try{
					// The enum value is written through the standard setter loop.
					wrappedObject.TextFileVisualLayout = value;
					break;
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// WorkbookConnection is read-only, and the Resolve result is cast to
		/// Excel.WorkbookConnection inside the try.
		/// </summary>
		public Excel.WorkbookConnection WorkbookConnection { get {
			uint tries = 10;
			while (true) {
				try{
					return (Excel.WorkbookConnection)Resolve(wrappedObject.WorkbookConnection);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// Sort is read-only. It is the last property, and it is forwarded through the same getter
		/// loop as the rest.
		/// </summary>
		public Excel.Sort Sort { get {
			uint tries = 10;
			while (true) {
				try{
					// A null result passes the reference cast unchanged, so callers may receive
					// null here.
					return (Excel.Sort)Resolve(wrappedObject.Sort);
				}catch(COMException exc){
					/*HRESULT: 0x800AC472(VBA_E_IGNORE)*/
					if (exc.ErrorCode == -2146777998) {
						if (--tries > 0) {
							System.Threading.Thread.Sleep(50);
							continue;
						} else
							throw;
					} else
						throw;
				}
			}
		} }
		/// <summary>
		/// The event is implemented explicitly, so subscribing needs an
		/// Excel.RefreshEvents_Event-typed reference, not the class type. Unlike the members above,
		/// its accessors have no retry loop.
		/// </summary>
		event Microsoft.Office.Interop.Excel.RefreshEvents_BeforeRefreshEventHandler Microsoft.Office.Interop.Excel.RefreshEvents_Event.BeforeRefresh
		{
			// The handler is attached to the wrapped COM object's own event. Excel calls it
			// directly, and its arguments do not pass through Resolve. A COMException here reaches
			// the caller on the first try.
			add { ((Excel.RefreshEvents_Event)wrappedObject).BeforeRefresh += value; }
			// Removal forwards the same delegate to the wrapped object's event. Removing a handler
			// attached to a different wrapped object, for example after WrappedObject was
			// reassigned, does not detach it from the original object.
			remove { ((Excel.RefreshEvents_Event)wrappedObject).BeforeRefresh -= value; }
		}
		/// <summary>
		/// Like BeforeRefresh, this event is explicit and has no retry wrapper around its
		/// accessors.
		/// </summary>
		event Microsoft.Office.Interop.Excel.RefreshEvents_AfterRefreshEventHandler Microsoft.Office.Interop.Excel.RefreshEvents_Event.AfterRefresh
		{
			// The handler goes straight onto the wrapped object's AfterRefresh event, so it is
			// called by Excel rather than through this wrapper.
			add { ((Excel.RefreshEvents_Event)wrappedObject).AfterRefresh += value; }
			// The delegate passed here must be the one that was added for removal to take effect.
			// The cast to RefreshEvents_Event throws InvalidCastException if the wrapped object
			// does not support it.
			remove { ((Excel.RefreshEvents_Event)wrappedObject).AfterRefresh -= value; }
		}
	}
}
