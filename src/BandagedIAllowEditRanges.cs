/*
 * Wraps the collection of edit ranges so that Add, Count and both lookup forms run inside the same
 * bounded retry loop on the VBA_E_IGNORE COM error. Enumeration yields each element after passing
 * it through Resolve. Arguments are unwrapped before they reach the COM collection, and results go
 * through Resolve before the cast.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedIAllowEditRanges : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.IAllowEditRanges, IEnumerable
	{
		private Excel.IAllowEditRanges wrappedObject;
		public override object WrappedObject {get{return wrappedObject;}set{wrappedObject = (Excel.IAllowEditRanges)value;}}
		public override bool Equals( object obj ) { return wrappedObject.Equals( Unwrap( obj ) );}
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }
		public Excel.AllowEditRange Add( string Title, Excel.Range Range, object Password = null ) {uint retries = 10;Password = Unwrap(Password);
			Excel.AllowEditRange ret;
			while (true)
			{
				try { ret = (Excel.AllowEditRange)Resolve(wrappedObject.Add( Title: (string)Unwrap(Title) , Range: (Excel.Range)Unwrap(Range) , Password: Password )); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
			return ret;
			}
		/// <summary>
		/// The iterator is lazy: nothing touches COM until the first MoveNext. A COMException
		/// raised while iterating reaches the caller without the retry that other members use.
		/// </summary>
		public IEnumerator GetEnumerator()
		{foreach(var item in wrappedObject){yield return Resolve(item);}
			}

		public int Count { get
			{
				uint retries = 10;
				int ret;
				while (true)
				{
					// The int cast unboxes whatever Resolve returns, so that value must be a boxed
					// int. Otherwise the InvalidCastException escapes without a retry.
					try { ret = (int)Resolve(wrappedObject.Count); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public Excel.AllowEditRange get_Item(object Index ) {uint retries = 10;
			Excel.AllowEditRange ret;
			while (true)
			{
				try { ret = (Excel.AllowEditRange)Resolve(wrappedObject.get_Item( Index: Unwrap(Index) )); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
			return ret;
			}
		/// <summary>
		/// The attribute renames the indexer in metadata. Under the default name its getter would
		/// compile to get_Item and clash with the get_Item method declared above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Excel.AllowEditRange this[ object Index] { get
			{
				uint retries = 10;
				Excel.AllowEditRange ret;
				while (true)
				{
					try { ret = (Excel.AllowEditRange)Resolve(wrappedObject[ Unwrap(Index) ]); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
	}
}
