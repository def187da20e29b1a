/*
 * Wraps an Excel IStyles collection and forwards its members, retrying any call that fails with
 * one particular COM error code for at most ten attempts, 50 ms apart. Arguments pass through the
 * inherited Unwrap helper once, before the retry loop, and results pass through Resolve before
 * being cast to the interop type. Enumeration yields each element through Resolve but has no
 * retry. The public indexer, the explicit interface indexer and get_Item all return a Style for a
 * given index.
 */
using System;
using System.Collections;

namespace ExcelBandage
{
    /// <summary>
    /// Adds IEnumerable so the collection can be walked with foreach through the wrapper.
    /// </summary>
    public class BandagedIStyles : ExcelBandageBase, Microsoft.Office.Interop.Excel.IStyles, System.Collections.IEnumerable
    {
        /// <summary>
        /// Must be set through WrappedObject before any member runs, since each member reads it.
        /// </summary>
        Microsoft.Office.Interop.Excel.IStyles wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (Microsoft.Office.Interop.Excel.IStyles)value;
            }
        }
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }        
        /// <summary>
        /// Both arguments are unwrapped a single time before the loop, so a retry sends the same
        /// unwrapped values again rather than unwrapping them anew.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Style Add(String Name, Object BasedOn)
        {
            Name = (String)Unwrap(Name);
            BasedOn = Unwrap(BasedOn);
			const uint RepeatCount = 10;
			uint counter = RepeatCount;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.Style)Resolve(wrappedObject.Add(Name, BasedOn));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--counter == 0)
						{
							throw;
						}

						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
			}
		}
        /// <summary>
        /// Unwraps the workbook argument once, then retries Merge on the matching COM error and
        /// returns the result through Resolve.
        /// </summary>
        public Object Merge(Object Workbook)
        {
            Workbook = Unwrap(Workbook);
			const uint RepeatCount = 10;
			uint counter = RepeatCount;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Merge(Workbook));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--counter == 0)
						{
							throw;
						}

						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
			}
		}
        /// <summary>
        /// An iterator, so nothing runs until the caller starts enumerating; a COM error raised
        /// while stepping through the collection propagates without retry.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        public Object Parent
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// The getter unboxes Resolve's result to Int32; a differently typed result throws
        /// InvalidCastException.
        /// </summary>
        public Int32 Count
        {
            get
            {
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Int32)Resolve(wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
        /// <summary>
        /// Same lookup as the indexer below, exposed as a method with its own retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Style get_Item(Object Index)
        {
            Index = Unwrap(Index);
			const uint RepeatCount = 10;
			uint counter = RepeatCount;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.Style)Resolve(wrappedObject.get_Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--counter == 0)
						{
							throw;
						}

						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
			}
		}
        /// <summary>
        /// Explicit implementation that routes interface callers to the public indexer, so both
        /// paths share one retry loop.
        /// </summary>
        Microsoft.Office.Interop.Excel.Style Microsoft.Office.Interop.Excel.IStyles.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
        /// <summary>
        /// Renames the indexer away from the default Item, whose compiled accessor get_Item(object)
        /// would clash with the get_Item method declared above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.Style this[Object Index]
        {
            get
            {
                // Unwrapped before the loop, so each retry looks up the same index value.
                Index = Unwrap(Index);
				const uint RepeatCount = 10;
				uint counter = RepeatCount;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Style)Resolve(wrappedObject[Index]);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--counter == 0)
							{
								throw;
							}

							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
						{
							throw;
						}
					}
				}
			}
        }
    }
}
