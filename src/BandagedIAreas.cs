/*
 * Wraps an Excel IAreas collection so that property reads and item lookups are retried when the
 * COM call fails with one particular error code. The wrapped instance lives in a single field
 * assigned through the WrappedObject override, and every member reads that field, so it must be
 * set before anything else is called. Index arguments go through the base Unwrap before the call.
 * Every value coming back from COM goes through the base Resolve before it is cast and returned.
 * Equality, hashing and enumeration all delegate to the wrapped instance.
 */
namespace ExcelBandage
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Threading;

	using Microsoft.Office.Interop.Excel;

	public class BandagedIAreas : ExcelBandageBase, IAreas, System.Collections.IEnumerable
	{
		/// <summary>
		/// Backing store for WrappedObject; the setter casts to IAreas, so assigning an object of
		/// any other type throws InvalidCastException, while null is accepted and only fails later
		/// when a member dereferences it.
		/// </summary>
		private IAreas wrappedObject;
		public override Object WrappedObject
		{
			set
			{
				this.wrappedObject = (IAreas)value;
			}
			get
			{
				return this.wrappedObject;
			}
		}

		/// <summary>
		/// The other side is passed through Unwrap first, so a wrapper and the object it wraps
		/// compare by the wrapped instances; this and GetHashCode both defer to wrappedObject,
		/// which keeps equal objects hashing alike.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		/// <summary>
		/// The iterator is lazy, so the COM collection is not touched until the first MoveNext;
		/// each element goes through Resolve, and no retry loop surrounds enumeration, so a COM
		/// error here reaches the caller directly.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (Object item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}

		public  Microsoft.Office.Interop.Excel.Application Application
		{
			get { 
				// The counter is decremented before it is tested, so the call runs at most 10
				// times with 9 sleeps of 50 ms between them, about 450 ms in all; on the tenth
				// matching failure the counter hits 0 and the exception is rethrown. Any other COM
				// error code is rethrown on the first attempt.
				uint retries = 10;
								do
				{
					try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  object Parent
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return Resolve(wrappedObject.Parent); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  int Count
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return (int)Resolve(wrappedObject.Count); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  Microsoft.Office.Interop.Excel.Range get_Item(int Index)
		{
			// The int is boxed into Unwrap and the result is cast back with an unboxing cast, so
			// Unwrap must return a boxed int for plain integers or this throws
			// InvalidCastException.
			Index = (int)Unwrap(Index);
			uint retries = 10;
								do
				{
					try {
					return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.get_Item(Index));
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}
		/// <summary>
		/// The attribute gives the indexer's accessor a name other than the default, which would be
		/// get_Item and would collide with the get_Item(int) method declared just above, a compile
		/// error.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public  Microsoft.Office.Interop.Excel.Range this[int Index]
		{
			get { 
				Index = (int)Unwrap(Index);
				uint retries = 10;
								do
				{
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject[Index]); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		/// <summary>
		/// Explicit interface indexer that forwards to the public one, so code holding this object
		/// as IAreas gets the same unwrapping, retrying and resolving.
		/// </summary>
		Microsoft.Office.Interop.Excel.Range Microsoft.Office.Interop.Excel.IAreas.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
