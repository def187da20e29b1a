/*
 * Wraps an Excel ModelTableColumns collection, offering lookup through Item, through an indexer
 * and through enumeration. Item and the indexer unwrap the index and call the wrapped collection
 * under the 10-call, 50 ms retry on COMException code 0x800AC472. They then cast Resolve's result
 * to ModelTableColumn. Enumeration passes each element through Resolve but has no retry. The
 * explicit interface indexer forwards to the public one, so both go through the same loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;
using MSExcel = Microsoft.Office.Interop.Excel;
using System.Collections;

namespace ExcelBandage
{
	public class BandagedModelTableColumns : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelTableColumns
	{
		/// <summary>
		/// Null until WrappedObject is assigned; every member dereferences it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ModelTableColumns wrappedObject;

		#region Bandage Properties
		public override object WrappedObject
		{
			get { return wrappedObject; }
			set { wrappedObject = (Microsoft.Office.Interop.Excel.ModelTableColumns)value; }
		}
		#endregion //Bandage Properties

		#region Overriden Methods
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		#endregion //Overriden Methods

		#region ModelTableColumns Methods
		public MSExcel.ModelTableColumn Item(object Index)
		{
			// Unwrapped once before the loop, so each retry looks up the same index.
			Index = Unwrap(Index);
			uint attempts = 10;
			for (;/*EVER*/;)
			{
				try
				{
					return (MSExcel.ModelTableColumn)Resolve(wrappedObject.Item(Index));
				}
				catch (COMException comException)
				{
					if (comException.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--attempts == 0)
						{
							throw;
						}
						Thread.Sleep(50);
					}
					else
					{
						throw; //Not the droid we're looking for, move along.
					}
				}
			}
		}

		/// <summary>
		/// Lazy iterator: nothing touches the COM collection until the first MoveNext. Neither
		/// fetching the enumerator nor advancing it is inside the retry loop, so a COMException
		/// with any code reaches the caller at once.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (var item in wrappedObject)
			{
				// Each element is passed through Resolve as it is yielded and returned as object,
				// without a cast to ModelTableColumn.
				yield return Resolve(item);
			}
		}
		#endregion //ModelTableColumns Methods

		#region ModelTableColumns Properties
		public MSExcel.Application Application
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (MSExcel.Application)Resolve(wrappedObject.Application);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public MSExcel.XlCreator Creator
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (MSExcel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public int Count
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// Unboxes to int; a null from Resolve throws NullReferenceException.
						return (int)Resolve(wrappedObject.Count);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// The indexer is compiled under the name IndexerName instead of the default Item, which
		/// would clash with the Item method above.
		/// </summary>
		[IndexerName("IndexerName")]
		public MSExcel.ModelTableColumn this[object Index]
		{
			get
			{
				// Unwraps the index before the loop, as Item does.
				Index = Unwrap(Index);
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (MSExcel.ModelTableColumn)Resolve(wrappedObject[Index]);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Explicit interface indexer that forwards to the public indexer, so callers holding only
		/// the interface get the same unwrap and retry path.
		/// </summary>
		MSExcel.ModelTableColumn Microsoft.Office.Interop.Excel.ModelTableColumns.this[object Index]
		{
			get { return this[Index]; }
		}
		#endregion //ModelTableColumns Properties
	}
}
