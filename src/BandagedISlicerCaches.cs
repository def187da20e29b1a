/*
 * Wraps Excel's slicer-cache collection, forwarding each member to the inner COM collection and
 * retrying on the busy error code with the same loop used by the single slicer-cache wrapper: up
 * to ten attempts, 50 ms apart. Arguments pass through Unwrap before forwarding, and results pass
 * through Resolve before being cast. Enumeration yields each inner item through Resolve without
 * the retry loop.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedISlicerCaches: ExcelBandageBase , Microsoft.Office.Interop.Excel.ISlicerCaches, System.Collections.IEnumerable
	{
		/// <summary>
		/// Set through WrappedObject; the cast there rejects any object that is not an
		/// ISlicerCaches.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ISlicerCaches wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ISlicerCaches) value;
			}
		}
			

        /// <summary>
        /// Equality and hashing both use the inner collection, keeping them consistent with each
        /// other.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
		/// <summary>
		/// An iterator: nothing runs until the caller enumerates, and each item is resolved as it
		/// is reached. No retry surrounds the loop, so a busy error during iteration propagates to
		/// the caller.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (var item in this.wrappedObject)
			{
			   yield return Resolve(item);
			}
		}
        public Microsoft.Office.Interop.Excel.SlicerCache Add( object Source,  object SourceField,  object Name)
        {
			uint maxRetry = 10;
			while (true)
			{
				try
				{
					// Unwrap runs again on every attempt, and the returned cache goes through
					// Resolve before the cast.
					return (Microsoft.Office.Interop.Excel.SlicerCache) Resolve((object)this.wrappedObject.Add( Unwrap(Source),  Unwrap(SourceField),  Unwrap(Name)) );
				}
				catch(COMException comException)
				{
					if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
					{
						if(--maxRetry==0) 
							throw;

						Thread.Sleep(50);
					}
					else throw;
				}
			}
        }
        public Microsoft.Office.Interop.Excel.SlicerCache Add2( object Source,  object SourceField,  object Name,  object SlicerCacheType)
        {
			uint maxRetry = 10;
			while (true)
			{
				try
				{
					// Same as Add, with one more argument unwrapped and forwarded.
					return (Microsoft.Office.Interop.Excel.SlicerCache) Resolve((object)this.wrappedObject.Add2( Unwrap(Source),  Unwrap(SourceField),  Unwrap(Name),  Unwrap(SlicerCacheType)) );
				}
				catch(COMException comException)
				{
					if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
					{
						if(--maxRetry==0) 
							throw;

						Thread.Sleep(50);
					}
					else throw;
				}
			}
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
					}
					catch(COMException comException)
					{
						if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
						{
							if(--maxRetry==0) 
								throw;

							Thread.Sleep(50);
						}
						else throw;
					}
				}
            }

        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
					}
					catch(COMException comException)
					{
						if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
						{
							if(--maxRetry==0) 
								throw;

							Thread.Sleep(50);
						}
						else throw;
					}
				}
            }

        }
        public object Parent
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.Parent);
					}
					catch(COMException comException)
					{
						if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
						{
							if(--maxRetry==0) 
								throw;

							Thread.Sleep(50);
						}
						else throw;
					}
				}
            }

        }
        public int Count
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// The count is unboxed from Resolve's result, so a non-int value throws
						// without retry.
						return (int)Resolve(this.wrappedObject.Count);
					}
					catch(COMException comException)
					{
						if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
						{
							if(--maxRetry==0) 
								throw;

							Thread.Sleep(50);
						}
						else throw;
					}
				}
            }

        }
		Microsoft.Office.Interop.Excel.SlicerCache Microsoft.Office.Interop.Excel.ISlicerCaches.get__Default( object Index)
		{
			// The explicit interface member routes through the indexer below, so it gets the same
			// unwrap, resolve and retry handling.
			return this[ Index];
		}
        public Microsoft.Office.Interop.Excel.SlicerCache get_Item( object Index)
        {
			uint maxRetry = 10;
			while (true)
			{
				try
				{
					// Forwards to the inner get_Item, while the indexer below reads the inner
					// default indexer; both unwrap Index and resolve the result.
					return (Microsoft.Office.Interop.Excel.SlicerCache) Resolve((object)this.wrappedObject.get_Item( Unwrap(Index)) );
				}
				catch(COMException comException)
				{
					if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
					{
						if(--maxRetry==0) 
							throw;

						Thread.Sleep(50);
					}
					else throw;
				}
			}
        }
		/// <summary>
		/// IndexerName sets the name under which this indexer's property is emitted in metadata; C#
		/// callers still use this[...].
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Microsoft.Office.Interop.Excel.SlicerCache this[object Index]
		{
			get
			{
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.SlicerCache) Resolve(this.wrappedObject[ Unwrap(Index)]);
					}
					catch(COMException comException)
					{
						if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
						{
							if(--maxRetry==0) 
								throw;

							Thread.Sleep(50);
						}
						else throw;
					}
				}
			}

		}
	}
}
