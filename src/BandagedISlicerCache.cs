/*
 * Wraps an Excel slicer-cache COM object so that each interface member forwards to the inner
 * object in wrappedObject and is retried when Excel raises the busy error code. Each such member
 * runs the same loop. It calls the inner member and returns on success. On that one COMException
 * code it sleeps 50 ms and tries again, for at most ten attempts, and then rethrows. Results read
 * from the inner object pass through the inherited Resolve before being cast to the interface
 * type, and Equals compares against Unwrap of the other operand. WrappedObject must be set before
 * any other member is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Implements ISlicerCache purely by delegation: apart from the wrapped reference it keeps no
	/// state, so all behaviour comes from the inner COM object plus the retry loop around each
	/// call.
	/// </summary>
	public class BandagedISlicerCache : ExcelBandageBase , Microsoft.Office.Interop.Excel.ISlicerCache
	{
		/// <summary>
		/// The single inner object every member dereferences; while it is null, every forwarding
		/// member, Equals and GetHashCode throw NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ISlicerCache wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			// Exposed as object through the base class, so the setter must cast; a value that does
			// not implement ISlicerCache throws InvalidCastException here rather than on a later
			// call, while null is accepted by the cast.
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ISlicerCache)value;
			}
		}
 
        /// <summary>
        /// Equality is delegated to the inner object, compared with whatever Unwrap yields for obj,
        /// so a wrapper can compare equal to another wrapper or to a raw object when the inner
        /// objects match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Uses the inner object's hash so that objects equal under Equals above also hash alike,
        /// which keeps the wrapper usable as a dictionary key.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        public void ClearManualFilter()
        {
			// maxRetry counts attempts: each busy failure decrements it before the test, so
			// failures 1 to 9 leave 9 down to 1 and sleep, while the tenth leaves 0 and rethrows.
			// That is at most 10 calls and 9 pauses, about 450 ms of sleeping; since zero is
			// tested right after the decrement, the uint never wraps.
			uint maxRetry = 10;
			// The loop ends only by the return after a successful call or by a rethrow; there is
			// no other exit.
			while (true)
			{
				try
				{
					this.wrappedObject.ClearManualFilter();
					return;
				}
				catch(COMException comException)
				{
					// Only a COMException with exactly this ErrorCode is retried; any other COM
					// error is rethrown at once, and exceptions of other types are not caught at
					// all.
					if(comException.ErrorCode == -2146777998) // "Application is busy" exception;
					{
						// A bare throw rethrows the caught exception with its original stack, so
						// once the attempts are used up the caller receives the last busy error
						// itself.
						if(--maxRetry==0) 
							throw;

						// The pause blocks the calling thread; maxRetry is a local, so each call
						// gets its own budget of ten attempts regardless of other callers.
						Thread.Sleep(50);
					}
					else throw;
				}
			}
        }
        /// <summary>
        /// Retried like the other members; if the inner Delete fails with the busy code after
        /// partly taking effect, the next attempt repeats the call on the same object.
        /// </summary>
        public void Delete()
        {
			uint maxRetry = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Delete();
					return;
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
        /// Same ten-attempt loop as ClearManualFilter, forwarding to the inner ClearAllFilters.
        /// </summary>
        public void ClearAllFilters()
        {
			uint maxRetry = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.ClearAllFilters();
					return;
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
        /// Same ten-attempt loop, forwarding to the inner ClearDateFilter.
        /// </summary>
        public void ClearDateFilter()
        {
			uint maxRetry = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.ClearDateFilter();
					return;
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
						// The value read from the inner object goes through Resolve and is then
						// cast; a failed cast raises InvalidCastException, which the catch below
						// does not handle, so it is not retried.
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
        /// <summary>
        /// Returned uncast, so the caller gets whatever Resolve yields for the inner Parent.
        /// </summary>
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
        public int Index
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// The cast here unboxes, so Resolve must hand back a boxed int; any other
						// type throws InvalidCastException immediately instead of being retried.
						return (int)Resolve(this.wrappedObject.Index);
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
        public bool OLAP
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Same unboxing rule as Index: Resolve must return a boxed bool.
						return (bool)Resolve(this.wrappedObject.OLAP);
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
        public Microsoft.Office.Interop.Excel.XlPivotTableSourceType SourceType
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// The enum cast unboxes the resolved value; it succeeds only if Resolve
						// returns the enum or its underlying integer type boxed.
						return (Microsoft.Office.Interop.Excel.XlPivotTableSourceType)Resolve(this.wrappedObject.SourceType);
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
        public Microsoft.Office.Interop.Excel.WorkbookConnection WorkbookConnection
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read-only forwarding through Resolve with the ten-attempt loop; a null
						// from the inner object casts to null rather than failing.
						return (Microsoft.Office.Interop.Excel.WorkbookConnection)Resolve(this.wrappedObject.WorkbookConnection);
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
        public Microsoft.Office.Interop.Excel.Slicers Slicers
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Same read-only pattern; the collection obtained is whatever Resolve
						// returns for the inner Slicers.
						return (Microsoft.Office.Interop.Excel.Slicers)Resolve(this.wrappedObject.Slicers);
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
        public Microsoft.Office.Interop.Excel.SlicerPivotTables PivotTables
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.SlicerPivotTables)Resolve(this.wrappedObject.PivotTables);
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
        public Microsoft.Office.Interop.Excel.SlicerCacheLevels SlicerCacheLevels
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.SlicerCacheLevels)Resolve(this.wrappedObject.SlicerCacheLevels);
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
        public string Name
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// A null name from Resolve casts to null; any non-string result throws
						// InvalidCastException.
						return (string)Resolve(this.wrappedObject.Name);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// The assignment is forwarded as is; on a busy error the whole assignment
						// is repeated, up to ten attempts.
						this.wrappedObject.Name=value;
						return;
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
        public Microsoft.Office.Interop.Excel.SlicerItems VisibleSlicerItems
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.SlicerItems)Resolve(this.wrappedObject.VisibleSlicerItems);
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
        public object VisibleSlicerItemsList
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Getter returns the resolved list uncast, so its element layout is
						// whatever the inner object supplies.
						return Resolve(this.wrappedObject.VisibleSlicerItemsList);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// The value is handed to the inner object as given, without passing
						// through Unwrap.
						this.wrappedObject.VisibleSlicerItemsList=value;
						return;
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
        public Microsoft.Office.Interop.Excel.SlicerItems SlicerItems
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.SlicerItems)Resolve(this.wrappedObject.SlicerItems);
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
        public Microsoft.Office.Interop.Excel.XlSlicerCrossFilterType CrossFilterType
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Both accessors use the same loop; the getter's enum cast unboxes the
						// resolved value.
						return (Microsoft.Office.Interop.Excel.XlSlicerCrossFilterType)Resolve(this.wrappedObject.CrossFilterType);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// The enum value is assigned straight to the inner object, retried on the
						// busy code like every other setter.
						this.wrappedObject.CrossFilterType=value;
						return;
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
        public Microsoft.Office.Interop.Excel.XlSlicerSort SortItems
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Getter and setter mirror CrossFilterType: resolved-and-cast on read,
						// direct assignment on write.
						return (Microsoft.Office.Interop.Excel.XlSlicerSort)Resolve(this.wrappedObject.SortItems);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SortItems=value;
						return;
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
        public string SourceName
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read-only string, cast after Resolve; null passes the cast.
						return (string)Resolve(this.wrappedObject.SourceName);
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
        public bool SortUsingCustomLists
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Boolean getter and setter, each with its own independent ten-attempt
						// loop.
						return (bool)Resolve(this.wrappedObject.SortUsingCustomLists);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SortUsingCustomLists=value;
						return;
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
        public bool ShowAllItems
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Same paired boolean pattern as SortUsingCustomLists.
						return (bool)Resolve(this.wrappedObject.ShowAllItems);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.ShowAllItems=value;
						return;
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
        public Microsoft.Office.Interop.Excel.TimelineState TimelineState
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read-only; the resolved value is cast to TimelineState, and a mismatch
						// is not retried.
						return (Microsoft.Office.Interop.Excel.TimelineState)Resolve(this.wrappedObject.TimelineState);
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
        public Microsoft.Office.Interop.Excel.XlSlicerCacheType SlicerCacheType
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read-only enum; the cast unboxes the resolved value.
						return (Microsoft.Office.Interop.Excel.XlSlicerCacheType)Resolve(this.wrappedObject.SlicerCacheType);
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
        public bool FilterCleared
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read-only boolean, unboxed after Resolve.
						return (bool)Resolve(this.wrappedObject.FilterCleared);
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
        public bool List
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read-only boolean, unboxed after Resolve like FilterCleared.
						return (bool)Resolve(this.wrappedObject.List);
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
   
        public bool RequireManualUpdate
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Read and write both retry on the busy code; the setter assigns the bool
						// straight to the inner object.
						return (bool)Resolve(this.wrappedObject.RequireManualUpdate);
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
            set
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.RequireManualUpdate=value;
						return;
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
        public Microsoft.Office.Interop.Excel.ListObject ListObject
        {
            get
            {
				uint maxRetry = 10;
				while (true)
				{
					try
					{
						// Last forwarded member; read-only, cast after Resolve, with a null result
						// passing the cast.
						return (Microsoft.Office.Interop.Excel.ListObject)Resolve(this.wrappedObject.ListObject);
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
