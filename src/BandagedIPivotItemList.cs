/*
 * Wraps a pivot-item list so that item lookup, Count, and the Application, Creator and Parent
 * getters each retry their COM call up to 10 times when it fails with the VBA_E_IGNORE code,
 * sleeping 50 ms between tries. Lookups pass Index or Field through Unwrap, and every result goes
 * through Resolve, as does each element the enumerator yields. The IPivotItemList interface
 * indexer forwards to the public indexer, so both paths share one retry loop.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedIPivotItemList : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.IPivotItemList, IEnumerable
	{
		private Excel.IPivotItemList wrappedObject;
		public override object WrappedObject {get{return wrappedObject;}set{wrappedObject = (Excel.IPivotItemList)value;}}
		public override bool Equals( object obj ) { return wrappedObject.Equals( Unwrap( obj ) );}
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }
		public Excel.PivotItem Item( object Index ) {uint retries = 10;
			Excel.PivotItem ret;
			while (true)
			{
				// Index is unwrapped inside the try, so it is unwrapped again on each retry.
				try { ret = (Excel.PivotItem)Resolve(wrappedObject.Item( Unwrap(Index) )); } 
				catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
				break;
			}
			return ret;
			}
		public IEnumerator GetEnumerator()
		{foreach(var item in wrappedObject){yield return Resolve(item);}
			}

		public Excel.Application Application { get
			{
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
					// Parent is returned as whatever Resolve produces, with no cast, so this
					// getter cannot throw InvalidCastException.
					try { ret = Resolve(wrappedObject.Parent); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		public int Count { get
			{
				uint retries = 10;
				int ret;
				while (true)
				{
					try { ret = (int)Resolve(wrappedObject.Count); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		/// <summary>
		/// Renamed in metadata because Item, the default name of an indexer, would clash with this
		/// class's Item method.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Excel.PivotItem this[ object Field] { get
			{
				uint retries = 10;
				Excel.PivotItem ret;
				while (true)
				{
					try { ret = (Excel.PivotItem)Resolve(wrappedObject[ Unwrap(Field) ]); } 
					catch (COMException ex) { const int VBA_E_IGNORE = unchecked((int)0x800AC472); if (ex.ErrorCode == VBA_E_IGNORE) { if (--retries == 0) { throw; } Thread.Sleep( 50 ); continue; } throw; }
					break;
				}
				return ret;
			} }
		/// <summary>
		/// This explicit interface member forwards to the public indexer. Callers holding an
		/// IPivotItemList therefore get the same unwrap, retry and Resolve path.
		/// </summary>
		Excel.PivotItem global::Microsoft.Office.Interop.Excel.IPivotItemList.this[object Field] { get { return this[Field]; } }
	}
}
