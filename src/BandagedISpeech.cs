/*
 * Wraps a speech COM object: Speak forwards the text and three optional arguments, and Direction
 * and SpeakCellOnEnter forward reads and writes. Every call sits in the same loop, which retries
 * only on the VBA_E_IGNORE error code, up to 10 attempts 50 ms apart.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedISpeech : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.ISpeech
	{
		private Excel.ISpeech wrappedObject;
		public override object WrappedObject {get{return wrappedObject;}set{wrappedObject = (Excel.ISpeech)value;}}
		public override bool Equals( object obj ) { return wrappedObject.Equals( Unwrap( obj ) );}
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }
		/// <summary>
		/// All four arguments are unwrapped once before the loop, so every retry sends the same
		/// values. An omitted optional argument reaches COM as the result of Unwrap(null).
		/// </summary>
		public void Speak( string Text, object SpeakAsync = null, object SpeakXML = null, object Purge = null )
		{ Text = (string)Unwrap(Text); SpeakAsync = Unwrap(SpeakAsync); SpeakXML = Unwrap(SpeakXML);  Purge = Unwrap( Purge );
			uint retries = 10;
			while (true)
			{
				try { wrappedObject.Speak( Text: Text, SpeakAsync: SpeakAsync, SpeakXML: SpeakXML, Purge: Purge); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
		}
		public Excel.XlSpeakDirection Direction { get
			{
				uint retries = 10;
				Excel.XlSpeakDirection ret;
				while (true)
				{
					// The enum cast needs Resolve to return a boxed value of the enum or of its
					// underlying type. Any other type throws InvalidCastException, which is not
					// retried.
					try { ret = (Excel.XlSpeakDirection)Resolve(wrappedObject.Direction); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					// Setters pass the value straight to COM without Unwrap. A write that fails
					// with VBA_E_IGNORE 10 times surfaces as the rethrown COMException.
					try { wrappedObject.Direction = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
		public bool SpeakCellOnEnter { get
			{
				uint retries = 10;
				bool ret;
				while (true)
				{
					try { ret = (bool)Resolve(wrappedObject.SpeakCellOnEnter); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} set
			{
				uint retries = 10;
				while (true)
				{
					try { wrappedObject.SpeakCellOnEnter = value; } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
			} }
	}
}
