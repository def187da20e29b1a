/*
 * Wraps three Excel slicer interop interfaces (a collection of slicer cache levels, a single
 * slicer cache level and a collection of slicers) so that each member call is forwarded to a held
 * COM object. Arguments pass through ExcelBandageBase.Unwrap on the way in, and results pass
 * through ExcelBandageBase.Resolve before being cast to the interface type. Each forwarded call
 * sits in the same retry loop: a COMException carrying the one marked error code is retried after
 * a 50 ms sleep, and anything else propagates at once. The wrapped object is stored through the
 * WrappedObject override and must be set before any member is used.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedSlicerCacheLevels : ExcelBandageBase, Microsoft.Office.Interop.Excel.SlicerCacheLevels, System.Collections.IEnumerable
    {
		/// <summary>
		/// Set only through the WrappedObject setter and read by every member below, so while it is
		/// null each call throws NullReferenceException.
		/// </summary>
		SlicerCacheLevels wrappedObject;
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException when the assigned object does not implement
            // SlicerCacheLevels, so a wrapper cannot hold a mismatched interface.
            set { this.wrappedObject = (SlicerCacheLevels)value; }
        }

		public override bool Equals(object obj)
		{
			// Compares the wrapped COM objects, with obj unwrapped first, so two wrappers around
			// the same object compare equal.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Hashes the same wrapped object that Equals compares, so equal wrappers produce equal
			// hash codes.
			return this.wrappedObject.GetHashCode();
		}



        // Warning! This is not the original enumerator - the original is hidden! Don't return the original enumerator from here because it won't be bandaged and will return wrapped objects.
        public System.Collections.IEnumerator GetEnumerator() {

            // Runs lazily as an iterator, so each item is resolved only when the caller advances.
            // No retry loop surrounds this foreach, so an unavailable-server error during
            // enumeration reaches the caller directly.
            foreach (object item in this.wrappedObject) {
                yield return ExcelBandageBase.Resolve(item);
            }
        }

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				// Ten attempts at most. tries is decremented before the test, so failures one to
				// nine sleep 50 ms and retry, and the tenth failure rethrows with its original
				// stack. The longest added wait is nine sleeps, or 450 ms.
				uint tries = 10;
				while (true)
				{
					try
					{
						// The filter below matches only this one error code, so any other
						// COMException or exception type leaves the loop on the first failure.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public object Parent
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// No cast is applied, so the caller receives whatever Resolve returns,
						// typed only as object.
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Int32 Count
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// (Int32) is an unboxing cast, so it succeeds only when Resolve hands back
						// a boxed Int32.
						return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.SlicerCacheLevel get_Item(object Level)
		{
			// Unwrapping happens once, before the loop, so every retry passes the same value to
			// the wrapped indexer.
			Level = ExcelBandageBase.Unwrap(Level);
			uint tries = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.SlicerCacheLevel)ExcelBandageBase.Resolve(this.wrappedObject[Level]);
				}
				catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
				{
					if (--tries == 0) throw;
					System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Renaming the indexer stops the compiler from emitting its own get_Item accessor, which
		/// would clash with the public get_Item method above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Microsoft.Office.Interop.Excel.SlicerCacheLevel this[object Level]
		{
			get
			{
				Level = ExcelBandageBase.Unwrap(Level);
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.SlicerCacheLevel)ExcelBandageBase.Resolve(this.wrappedObject[Level]);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}

		}
		/// <summary>
		/// This explicit interface implementation delegates to the indexer, so calls through the
		/// interface get the same unwrapping and retries without another copy of the loop.
		/// </summary>
		Microsoft.Office.Interop.Excel.SlicerCacheLevel Microsoft.Office.Interop.Excel.SlicerCacheLevels.get__Default(object Level)
		{
			return this[Level];
		}

    } // class BandagedSlicerCacheLevels

    
    
    /// <summary>
    /// Follows the same forwarding and retry pattern for a single cache level. It adds its item
    /// list, position, name and count readers, plus two properties that can be written.
    /// </summary>
    public class BandagedSlicerCacheLevel : ExcelBandageBase, Microsoft.Office.Interop.Excel.SlicerCacheLevel
    {
		/// <summary>
		/// Assigned through WrappedObject; the cast in the setter restricts it to SlicerCacheLevel.
		/// </summary>
		SlicerCacheLevel wrappedObject;
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (SlicerCacheLevel)value; }
        }

		public override bool Equals(object obj)
		{
			// Equality and hashing both defer to the wrapped object, as in the collection wrapper.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}



		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public object Parent
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.SlicerItems SlicerItems
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// The items collection is resolved before the cast, so the cast applies to
						// what Resolve returns rather than to the raw COM result.
						return (Microsoft.Office.Interop.Excel.SlicerItems)ExcelBandageBase.Resolve(this.wrappedObject.SlicerItems);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Int32 Count
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Int32 Ordinal
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// Like Count, this unboxing cast needs Resolve to return a boxed Int32.
						return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Ordinal);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public string Name
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// The string cast accepts null, so a null name from Resolve comes back as
						// null instead of throwing.
						return (System.String)ExcelBandageBase.Resolve(this.wrappedObject.Name);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlSlicerCrossFilterType CrossFilterType
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlSlicerCrossFilterType)ExcelBandageBase.Resolve(this.wrappedObject.CrossFilterType);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
			// value is an enum, so it is assigned without Unwrap. The return leaves the loop after
			// the first successful write, and a retried write assigns the same value again.
			set {
				uint tries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.CrossFilterType = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlSlicerSort SortItems
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlSlicerSort)ExcelBandageBase.Resolve(this.wrappedObject.SortItems);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
			// Uses the same write-and-return retry as CrossFilterType, also without Unwrap because
			// the value is an enum.
			set {
				uint tries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SortItems = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public object VisibleSlicerItemsList
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// Returned uncast as object, like Parent, with only Resolve applied.
						return ExcelBandageBase.Resolve(this.wrappedObject.VisibleSlicerItemsList);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

    } // class BandagedSlicerCacheLevel

    
    
    /// <summary>
    /// Wraps the slicer collection. Besides the shared accessors and indexer, it adds Add, which
    /// forwards eight arguments to create a slicer.
    /// </summary>
    public class BandagedSlicers : ExcelBandageBase, Microsoft.Office.Interop.Excel.Slicers, System.Collections.IEnumerable
    {
		/// <summary>
		/// Held through the WrappedObject setter, whose cast restricts it to Slicers.
		/// </summary>
		Slicers wrappedObject;
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (Slicers)value; }
        }

		public override bool Equals(object obj)
		{
			// As in the other wrappers, equality unwraps obj and compares wrapped objects.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}



        // Warning! This is not the original enumerator - the original is hidden! Don't return the original enumerator from here because it won't be bandaged and will return wrapped objects.
        public System.Collections.IEnumerator GetEnumerator() {

            // Lazy and without retries, like the cache level enumerator; each slicer is resolved
            // as the caller advances.
            foreach (object item in this.wrappedObject) {
                yield return ExcelBandageBase.Resolve(item);
            }
        }

		public Microsoft.Office.Interop.Excel.Slicer Add(object SlicerDestination, object Level, object Name, object Caption, object Top, object Left, object Width, object Height)
		{
			// All eight arguments are unwrapped before the loop, so a retried Add sends the
			// wrapped collection exactly the same values.
			SlicerDestination = ExcelBandageBase.Unwrap(SlicerDestination);
			Level = ExcelBandageBase.Unwrap(Level);
			Name = ExcelBandageBase.Unwrap(Name);
			Caption = ExcelBandageBase.Unwrap(Caption);
			Top = ExcelBandageBase.Unwrap(Top);
			Left = ExcelBandageBase.Unwrap(Left);
			Width = ExcelBandageBase.Unwrap(Width);
			Height = ExcelBandageBase.Unwrap(Height);
			uint tries = 10;
			while (true)
			{
				try
				{
					// The new slicer goes through Resolve before the cast, matching how the
					// indexer returns existing slicers.
					return (Microsoft.Office.Interop.Excel.Slicer)ExcelBandageBase.Resolve(this.wrappedObject.Add(SlicerDestination, Level, Name, Caption, Top, Left, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
				{
					if (--tries == 0) throw;
					System.Threading.Thread.Sleep(50);
				}
			}
		}


		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public object Parent
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}

		public Int32 Count
		{
			get {
				uint tries = 10;
				while (true)
				{
					try
					{
						// Count gets the same ten-attempt retry, and its unboxing cast needs a
						// boxed Int32 from Resolve.
						return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Slicer get_Item(object Index)
		{
			// Index is unwrapped once before retrying, as in the cache level lookup.
			Index = ExcelBandageBase.Unwrap(Index);
			uint tries = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.Slicer)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
				}
				catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
				{
					if (--tries == 0) throw;
					System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// The rename avoids a clash with the public get_Item method, just as in the cache level
		/// collection.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Microsoft.Office.Interop.Excel.Slicer this[object Index]
		{
			get
			{
				Index = ExcelBandageBase.Unwrap(Index);
				uint tries = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Slicer)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
					}
					catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)  // Excel server unavailable
					{
						if (--tries == 0) throw;
						System.Threading.Thread.Sleep(50);
					}
				}
			}

		}
		/// <summary>
		/// Delegates to the indexer, so interface callers share its unwrapping and retry loop.
		/// </summary>
		Microsoft.Office.Interop.Excel.Slicer Microsoft.Office.Interop.Excel.Slicers.get__Default(object Index)
		{
			return this[Index];
		}

    } // class BandagedSlicers


} // namespace ExcelBandage
