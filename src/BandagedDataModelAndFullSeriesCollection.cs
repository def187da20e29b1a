/*
 * Wraps five Excel COM interfaces (the data model, its table collection, a single table
 * relationship, the relationship collection, and a chart's full series collection) so that each
 * member forwards to an underlying COM object held in a private field. Every forwarded call runs
 * in the same retry loop: if the COM call throws a COMException with one specific error code, the
 * wrapper waits 50 ms and tries again, up to ten attempts in all, and any other exception
 * propagates at once. Arguments go through ExcelBandageBase.Unwrap before the call, and every
 * returned value goes through ExcelBandageBase.Resolve before it is cast to the interface type.
 * The WrappedObject setter must be called before any other member, because every member
 * dereferences the private field.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using ExcelBandage;

namespace ExcelBandage
{
	/// <summary>
	/// Forwards the model table collection and adds retries. Items can be read by index through
	/// Item, through the public indexer or through the interface indexer, and all three paths use
	/// the same retry loop.
	/// </summary>
	public class BandagedModelTables : ExcelBandageBase, Excel.ModelTables, IEnumerable
	{
		/// <summary>
		/// Set only through the WrappedObject setter. Every member reads this field, so it must be
		/// non-null before any member is called.
		/// </summary>
		private Excel.ModelTables wrappedObject;

		/// <summary>
		/// Lets the base class read or replace the COM object. The setter casts to
		/// Excel.ModelTables, so a value of any other type throws InvalidCastException, while null
		/// passes the cast unchanged.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ModelTables)value;
			}
		}

		/// <summary>
		/// Unwraps the argument so that a wrapper and the raw COM object it holds compare equal to
		/// this instance, and two wrappers around the same object do too.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		/// <summary>
		/// Hashes the wrapped object, the same object Equals compares against, so equal wrappers
		/// give equal hash codes.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// The index is unwrapped once, before the loop, so every retry passes the same unwrapped
		/// value to the COM call.
		/// </summary>
		public Excel.ModelTable Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			// Attempt budget. The counter is decremented after each failure with the retried code
			// and checked against zero, so the COM call is made at most ten times. For example,
			// failures 1 through 9 leave 9 down to 1 and each is followed by a sleep, and the
			// tenth failure reaches 0 and rethrows. The worst case is about 450 ms of sleeping
			// before the final exception.
			uint num = 10u;
			Excel.ModelTable result;
			while (true)
			{
				try
				{
					result = (Excel.ModelTable)ExcelBandageBase.Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex)
				{
					// Only this one error code is retried. Any other COMException, and any non-COM
					// exception such as an InvalidCastException from the cast inside the try,
					// leaves the method at once.
					if (ex.ErrorCode == -2146777998)
					{
						// The bare throw rethrows the original exception, so the caller sees the
						// last COM error with its stack trace intact.
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						// The 50 ms pause blocks the calling thread, so a caller on a UI thread
						// stalls for the whole retry period.
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// Reached only when the try block completes, so result is always assigned before
				// it is returned.
				break;
			}
			return result;
		}

		/// <summary>
		/// The iterator runs lazily: the COM enumerator is fetched only on the first MoveNext of
		/// the returned enumerator. Neither that fetch nor any MoveNext is retried, so a
		/// COMException raised during enumeration reaches the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			IEnumerator enumerator = wrappedObject.GetEnumerator();
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				// Each element goes through Resolve as it is yielded, so callers receive the same
				// kind of values that Item and the indexer return.
				yield return ExcelBandageBase.Resolve(current);
			}
		}

		public Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Excel.Application result;
				while (true)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// The unboxing cast needs Resolve to hand back a boxed int. Any other
						// runtime type throws InvalidCastException, which is not retried.
						result = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Sets the metadata name of the indexer to "IndexerName". C# callers still use bracket
		/// syntax, and the name only matters to languages that call the indexer by name.
		/// </summary>
		[IndexerName("IndexerName")]
		public Excel.ModelTable this[object Index]
		{
			get
			{
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10u;
				Excel.ModelTable result;
				while (true)
				{
					try
					{
						// Uses the COM object's own indexer rather than its Item method. Behaviour
						// is otherwise identical to Item above.
						result = (Excel.ModelTable)ExcelBandageBase.Resolve(wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// The explicit interface implementation forwards to the public indexer, so code holding
		/// only an Excel.ModelTables reference still gets unwrapping, Resolve and retries.
		/// </summary>
		Excel.ModelTable Excel.ModelTables.this[object Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
	/// <summary>
	/// Wraps one relationship between two model tables. It exposes the foreign-key and primary-key
	/// sides, an Active flag that can be read and written, and Delete, and every call is retried on
	/// the same error code.
	/// </summary>
	public class BandagedModelRelationship : ExcelBandageBase, Excel.ModelRelationship
	{
		private Excel.ModelRelationship wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ModelRelationship)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Delete returns nothing, so the loop only repeats the call. Once a call completes, break
		/// ends the loop and no further attempt is made.
		/// </summary>
		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Delete();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

		public Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Excel.Application result;
				while (true)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.ModelTable ForeignKeyTable
		{
			get
			{
				uint num = 10u;
				Excel.ModelTable result;
				while (true)
				{
					try
					{
						// The key tables and columns below are read separately, each with its own
						// ten-attempt budget. Reading several of them gives independent snapshots
						// rather than one atomic read.
						result = (Excel.ModelTable)ExcelBandageBase.Resolve(wrappedObject.ForeignKeyTable);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.ModelTableColumn ForeignKeyColumn
		{
			get
			{
				uint num = 10u;
				Excel.ModelTableColumn result;
				while (true)
				{
					try
					{
						result = (Excel.ModelTableColumn)ExcelBandageBase.Resolve(wrappedObject.ForeignKeyColumn);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.ModelTable PrimaryKeyTable
		{
			get
			{
				uint num = 10u;
				Excel.ModelTable result;
				while (true)
				{
					try
					{
						result = (Excel.ModelTable)ExcelBandageBase.Resolve(wrappedObject.PrimaryKeyTable);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.ModelTableColumn PrimaryKeyColumn
		{
			get
			{
				uint num = 10u;
				Excel.ModelTableColumn result;
				while (true)
				{
					try
					{
						result = (Excel.ModelTableColumn)ExcelBandageBase.Resolve(wrappedObject.PrimaryKeyColumn);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public bool Active
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						// Like Count, the unboxing cast requires Resolve to return a boxed bool.
						result = (bool)ExcelBandageBase.Resolve(wrappedObject.Active);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			// The assignment is repeated as a whole on each retry. The bool value is passed
			// straight through, with no Unwrap, since it cannot be a wrapper.
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.Active = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
	}
	/// <summary>
	/// Forwards the relationship collection. It adds Add on top of the same read, indexing and
	/// enumeration members as the table collection wrapper.
	/// </summary>
	public class BandagedModelRelationships : ExcelBandageBase, Excel.ModelRelationships, IEnumerable
	{
		private Excel.ModelRelationships wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ModelRelationships)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public Excel.ModelRelationship Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Excel.ModelRelationship result;
			while (true)
			{
				try
				{
					result = (Excel.ModelRelationship)ExcelBandageBase.Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		public IEnumerator GetEnumerator()
		{
			IEnumerator enumerator = wrappedObject.GetEnumerator();
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				yield return ExcelBandageBase.Resolve(current);
			}
		}

		/// <summary>
		/// Creates a relationship from a foreign-key column to a primary-key column and returns the
		/// Resolve'd result. Both columns are unwrapped once, before the loop, so retries reuse the
		/// same COM references.
		/// </summary>
		public Excel.ModelRelationship Add(Excel.ModelTableColumn ForeignKeyColumn, Excel.ModelTableColumn PrimaryKeyColumn)
		{
			// Each cast back to Excel.ModelTableColumn succeeds only if Unwrap returns an object
			// implementing that interface. Otherwise InvalidCastException is thrown before any COM
			// call is made.
			ForeignKeyColumn = (Excel.ModelTableColumn)ExcelBandageBase.Unwrap(ForeignKeyColumn);
			PrimaryKeyColumn = (Excel.ModelTableColumn)ExcelBandageBase.Unwrap(PrimaryKeyColumn);
			uint num = 10u;
			Excel.ModelRelationship result;
			while (true)
			{
				try
				{
					result = (Excel.ModelRelationship)ExcelBandageBase.Resolve(wrappedObject.Add(ForeignKeyColumn, PrimaryKeyColumn));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		public Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Excel.Application result;
				while (true)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		[IndexerName("IndexerName")]
		public Excel.ModelRelationship this[object Index]
		{
			get
			{
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10u;
				Excel.ModelRelationship result;
				while (true)
				{
					try
					{
						// Identical to Item except that it goes through the COM indexer. The
						// explicit interface indexer below routes to this getter.
						result = (Excel.ModelRelationship)ExcelBandageBase.Resolve(wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		Excel.ModelRelationship Excel.ModelRelationships.this[object Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
	/// <summary>
	/// Wraps the workbook data model. It forwards the Refresh and Initialize actions, the two
	/// connection-producing methods, and read-only access to the model's tables, relationships,
	/// connection and name, all through the shared retry loop.
	/// </summary>
	public class BandagedModel : ExcelBandageBase, Excel.Model
	{
		private Excel.Model wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.Model)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// A retried Refresh calls the COM method again from the start. The wrapper does nothing to
		/// undo the effects of a failed attempt.
		/// </summary>
		public void Refresh()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Refresh();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

		public Excel.WorkbookConnection AddConnection(Excel.WorkbookConnection ConnectionToDataSource)
		{
			// The connection argument is unwrapped and cast back to Excel.WorkbookConnection
			// before the loop, so a wrapped connection supplied by the caller reaches COM as the
			// underlying object.
			ConnectionToDataSource = (Excel.WorkbookConnection)ExcelBandageBase.Unwrap(ConnectionToDataSource);
			uint num = 10u;
			Excel.WorkbookConnection result;
			while (true)
			{
				try
				{
					result = (Excel.WorkbookConnection)ExcelBandageBase.Resolve(wrappedObject.AddConnection(ConnectionToDataSource));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		public Excel.WorkbookConnection CreateModelWorkbookConnection(object ModelTable)
		{
			// The parameter is typed object, so Unwrap's result is passed on without a cast, and
			// any type the COM method accepts can be supplied.
			ModelTable = ExcelBandageBase.Unwrap(ModelTable);
			uint num = 10u;
			Excel.WorkbookConnection result;
			while (true)
			{
				try
				{
					result = (Excel.WorkbookConnection)ExcelBandageBase.Resolve(wrappedObject.CreateModelWorkbookConnection(ModelTable));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Like Refresh, this has no result, and a retry simply repeats the COM call.
		/// </summary>
		public void Initialize()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.Initialize();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

		public Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Excel.Application result;
				while (true)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.ModelTables ModelTables
		{
			get
			{
				uint num = 10u;
				Excel.ModelTables result;
				while (true)
				{
					try
					{
						// The COM collection is returned through Resolve and cast to the
						// interface, so the caller gets whatever object Resolve produces for it,
						// not necessarily the raw COM collection.
						result = (Excel.ModelTables)ExcelBandageBase.Resolve(wrappedObject.ModelTables);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.ModelRelationships ModelRelationships
		{
			get
			{
				uint num = 10u;
				Excel.ModelRelationships result;
				while (true)
				{
					try
					{
						result = (Excel.ModelRelationships)ExcelBandageBase.Resolve(wrappedObject.ModelRelationships);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.WorkbookConnection DataModelConnection
		{
			get
			{
				uint num = 10u;
				Excel.WorkbookConnection result;
				while (true)
				{
					try
					{
						result = (Excel.WorkbookConnection)ExcelBandageBase.Resolve(wrappedObject.DataModelConnection);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public string Name
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						// A reference cast, so a null name from Resolve is returned as null rather
						// than throwing. Only a non-string value would throw.
						result = (string)ExcelBandageBase.Resolve(wrappedObject.Name);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
	}
	/// <summary>
	/// Wraps a chart's full series collection. It offers Item, _Default, enumeration and the common
	/// Application, Creator, Parent and Count members, but declares no indexer.
	/// </summary>
	public class BandagedFullSeriesCollection : ExcelBandageBase, Excel.FullSeriesCollection, IEnumerable
	{
		private Excel.FullSeriesCollection wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.FullSeriesCollection)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Returns one series for the given index, with the same single unwrap before the loop and
		/// the same ten-attempt budget as the other collection wrappers.
		/// </summary>
		public Excel.Series Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Excel.Series result;
			while (true)
			{
				try
				{
					result = (Excel.Series)ExcelBandageBase.Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		public IEnumerator GetEnumerator()
		{
			IEnumerator enumerator = wrappedObject.GetEnumerator();
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				yield return ExcelBandageBase.Resolve(current);
			}
		}

		/// <summary>
		/// Forwards to the COM _Default method with the same unwrap, retry and Resolve steps as
		/// Item. The two differ only in which COM member they call.
		/// </summary>
		public Excel.Series _Default(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Excel.Series result;
			while (true)
			{
				try
				{
					result = (Excel.Series)ExcelBandageBase.Resolve(wrappedObject._Default(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		public Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Excel.Application result;
				while (true)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// The count is read fresh from COM on every access and not cached, so it
						// reflects the collection at the time of the call and each read has its
						// own retry budget.
						result = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
	}
}
