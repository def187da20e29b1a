/*
 * Wraps a tab COM object, passing reads of Application, Creator and Parent, and reads and writes
 * of four color properties, through one retry loop. The loop repeats a call only when its
 * COMException carries the VBA_E_IGNORE code, at most 10 attempts with 50 ms sleeps, and rethrows
 * every other failure. Getters pass the COM result through Resolve, while setters hand the value
 * to COM unchanged.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedITab : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.ITab
	{
		private Excel.ITab wrappedObject;
		/// <summary>
		/// Assigning an object that does not implement ITab throws InvalidCastException from the
		/// cast and leaves the field unchanged.
		/// </summary>
		public override object WrappedObject {get{return wrappedObject;}set{wrappedObject = (Excel.ITab)value;}}
		public override bool Equals( object obj ) { return wrappedObject.Equals( Unwrap( obj ) );}
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }
		public Excel.Application Application { get
			{
				// With 10 as the start and the decrement before the zero test, a call that fails
				// every time is tried 10 times with 9 sleeps, roughly 450 ms, before the last
				// COMException escapes.
				uint retries = 10;
				Excel.Application ret;
				while (true)
				{
					try { ret = (Excel.Application)Resolve(wrappedObject.Application); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public Excel.XlCreator Creator { get
			{
				uint retries = 10;
				Excel.XlCreator ret;
				while (true)
				{
					try { ret = (Excel.XlCreator)Resolve(wrappedObject.Creator); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public object Parent { get
			{
				uint retries = 10;
				object ret;
				while (true)
				{
					try { ret = Resolve(wrappedObject.Parent); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public object Color { get
			{
				uint retries = 10;
				object ret;
				while (true)
				{
					// Color is typed object, so the result of Resolve is returned uncast and this
					// getter cannot throw InvalidCastException.
					try { ret = Resolve(wrappedObject.Color); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					// The value is passed as given, without Unwrap, unlike the arguments in the
					// collection wrappers' methods.
					try { wrappedObject.Color = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
		public Excel.XlColorIndex ColorIndex { get
			{
				uint retries = 10;
				Excel.XlColorIndex ret;
				while (true)
				{
					// Unboxing to the enum accepts a boxed XlColorIndex or a boxed value of its
					// underlying type. Any other type throws InvalidCastException, which is not
					// retried.
					try { ret = (Excel.XlColorIndex)Resolve(wrappedObject.ColorIndex); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					try { wrappedObject.ColorIndex = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
		public Excel.XlThemeColor ThemeColor { get
			{
				uint retries = 10;
				Excel.XlThemeColor ret;
				while (true)
				{
					try { ret = (Excel.XlThemeColor)Resolve(wrappedObject.ThemeColor); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					// Only VBA_E_IGNORE is retried here; any other error from the write is
					// rethrown on the first attempt, with no sleep.
					try { wrappedObject.ThemeColor = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
		public object TintAndShade { get
			{
				uint retries = 10;
				object ret;
				while (true)
				{
					try { ret = Resolve(wrappedObject.TintAndShade); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					// TintAndShade, like Color, is typed object in both directions, so neither
					// accessor casts.
					try { wrappedObject.TintAndShade = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
	}
}
