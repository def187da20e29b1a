/*
 * Wraps five Excel interop COM objects (query tables, a query parameter, the parameter collection,
 * an ODBC error and the ODBC error collection) so that every call reaches Excel through a retry
 * loop. Each wrapper keeps one wrapped interop instance, set through the WrappedObject override
 * that ExcelBandageBase declares. Incoming arguments pass through the inherited Unwrap before the
 * call, and returned values pass through the inherited Resolve before they reach the caller. A
 * COMException whose ErrorCode equals VBA_E_IGNORE is retried after a 50 ms sleep, for at most ten
 * calls in all. Any other exception is rethrown at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace ExcelBandage
{
	/// <summary>
	/// Collection wrapper: Add, Item, Count, both indexers and the metadata properties retry;
	/// enumeration does not retry.
	/// </summary>
	public class BandagedQueryTables : ExcelBandageBase, Excel.QueryTables, System.Collections.IEnumerable
	{
		/// <summary>
		/// The hex literal is larger than Int32.MaxValue, so it is a uint literal, and the
		/// unchecked cast is needed to get the negative Int32 that COMException.ErrorCode reports
		/// for the same HRESULT.
		/// </summary>
		private const Int32 VBA_E_IGNORE = unchecked((Int32) 0x800AC472);

		/// <summary>
		/// Every member forwards to this instance. It stays null until WrappedObject is assigned,
		/// so calls made before that throw NullReferenceException rather than COMException, and the
		/// retry loop does not catch them.
		/// </summary>
		private Excel.QueryTables // Wrapped instance
			wrappedObject;
		
		/// <summary>
		/// The setter's cast throws InvalidCastException for an object of any other interop type,
		/// while null passes the cast and clears the wrapper.
		/// </summary>
		public override object WrappedObject // Property
		{
			get { return wrappedObject; }
			set { wrappedObject = (Excel.QueryTables) value; }
		}
		
		/// <summary>
		/// The comparison is made against Unwrap(obj), not obj itself, so whether two wrappers
		/// count as equal depends on what Unwrap returns for the other one.
		/// </summary>
		public override Boolean Equals(Object obj)
		{
			// NOTE: Would prefer to overload this one, but can't for COM
			//       objects, even in C# 4.0.
			return ((Object) wrappedObject).Equals(Unwrap(obj));
		}

		/// <summary>
		/// Uses the wrapped object's hash so that it agrees with Equals, which also compares the
		/// wrapped object.
		/// </summary>
		public override Int32 GetHashCode()
		{
			return ((Object) wrappedObject).GetHashCode();
		}

		/// <summary>
		/// Arguments are unwrapped once, before the loop, so every retry sends Excel the same
		/// unwrapped values.
		/// </summary>
		public Excel.QueryTable Add(Object Connection, Excel.Range Destination, Object Sql)
		{
			Connection = Unwrap(Connection);
			Destination = (Excel.Range) Unwrap(Destination);
			Sql = Unwrap(Sql);

			// Trace: each VBA_E_IGNORE failure decrements before the test, giving 9, 8, … 1 with a
			// sleep after each; the tenth failure reaches 0 and rethrows. That makes at most ten
			// calls and nine 50 ms sleeps, about 450 ms of waiting.
			UInt32 remainingTries = 10;
			while (true) {
				try {
					return (Excel.QueryTable) Resolve(wrappedObject.Add(Connection, Destination, Sql));
				}
				catch (COMException ex) {
					// Only this one HRESULT is retried. Any other COMException, and any exception
					// of another type, leaves the loop on the first failure.
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		public Excel.QueryTable Item(Object Index)
		{
			Index = Unwrap(Index);

			UInt32 remainingTries = 10;
			while (true) {
				try {
					return (Excel.QueryTable) Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		/// <summary>
		/// The iterator is lazy: items are fetched and passed to Resolve one at a time as the
		/// caller advances. No retry loop surrounds the foreach, so a COMException during
		/// enumeration reaches the caller directly.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (Object item in wrappedObject)
				yield return Resolve(item);
		}

		public Excel.Application Application
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Excel.XlCreator Creator
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Object Parent
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Int32 Count
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						// Resolve returns Object, so this is an unboxing cast and throws
						// InvalidCastException unless Resolve hands back a boxed Int32.
						return (Int32) Resolve(wrappedObject.Count);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
    
		/// <summary>
		/// The default metadata name for an indexer is Item, which would clash with the Item method
		/// above. Renaming it lets both exist in the class.
		/// </summary>
		[IndexerName("IndexerName")]
		public Excel.QueryTable this[Object Index]
		{
			get {
				Index = Unwrap(Index);

				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.QueryTable) Resolve(wrappedObject[Index]);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Calls made through the Excel.QueryTables interface are routed to the public indexer, so
		/// they get the same unwrapping, Resolve and retry.
		/// </summary>
		Excel.QueryTable Excel.QueryTables.this[Object Index]
		{
			get { return this[Index]; }
		}
    }

	/// <summary>
	/// Wraps a single query parameter. Setters retry the same way the getters do, and leave the
	/// loop with break because they return no value.
	/// </summary>
	public class BandagedParameter : ExcelBandageBase, Excel.Parameter
	{
		private const Int32 VBA_E_IGNORE = unchecked((Int32) 0x800AC472);

		private Excel.Parameter // Wrapped instance
			wrappedObject;
		
		public override object WrappedObject // Property
		{
			get { return wrappedObject; }
			set { wrappedObject = (Excel.Parameter) value; }
		}
		
		public override Boolean Equals(Object obj)
		{
			// NOTE: Would prefer to overload this one, but can't for COM
			//       objects, even in C# 4.0.
			return ((Object) wrappedObject).Equals(Unwrap(obj));
		}

		public override Int32 GetHashCode()
		{
			return ((Object) wrappedObject).GetHashCode();
		}

		/// <summary>
		/// Both arguments are unwrapped before the loop. The enum argument is cast back after
		/// Unwrap, which throws if Unwrap returns anything other than an XlParameterType.
		/// </summary>
		public void SetParam(Excel.XlParameterType Type, Object Value)
		{
			Type = (Excel.XlParameterType) Unwrap(Type);
			Value = Unwrap(Value);

			UInt32 remainingTries = 10;
			while (true) {
				try {
					wrappedObject.SetParam(Type, Value);
					// Break is the only normal way out of the loop. Without it, a successful call
					// would run SetParam again.
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		public Excel.Application Application
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Excel.XlCreator Creator
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Object Parent
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Excel.XlParameterDataType DataType
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlParameterDataType) Resolve(wrappedObject.DataType);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
			
			// The value is assigned as given, without Unwrap. Only a VBA_E_IGNORE failure causes
			// the assignment to be repeated.
			set {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						wrappedObject.DataType = value;
						break;
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Excel.XlParameterType Type
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlParameterType) Resolve(wrappedObject.Type);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public String PromptString
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (String) Resolve(wrappedObject.PromptString);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Returned as Object after Resolve, with no cast, so the caller sees whatever type Resolve
		/// produces.
		/// </summary>
		public Object Value
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Value);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Excel.Range SourceRange
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Range) Resolve(wrappedObject.SourceRange);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public String Name
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (String) Resolve(wrappedObject.Name);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
			
			// If every attempt fails with VBA_E_IGNORE, the name is left unchanged and the last
			// COMException reaches the caller.
			set {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						wrappedObject.Name = value;
						break;
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Boolean RefreshOnChange
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Boolean) Resolve(wrappedObject.RefreshOnChange);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
			
			set {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						wrappedObject.RefreshOnChange = value;
						break;
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
    }

	/// <summary>
	/// Collection wrapper for parameters. It has the same retry pattern as the query-table
	/// collection and adds Delete.
	/// </summary>
	public class BandagedParameters : ExcelBandageBase, Excel.Parameters, System.Collections.IEnumerable
	{
		private const Int32 VBA_E_IGNORE = unchecked((Int32) 0x800AC472);

		private Excel.Parameters // Wrapped instance
			wrappedObject;
		
		public override object WrappedObject // Property
		{
			get { return wrappedObject; }
			set { wrappedObject = (Excel.Parameters) value; }
		}
		
		public override Boolean Equals(Object obj)
		{
			// NOTE: Would prefer to overload this one, but can't for COM
			//       objects, even in C# 4.0.
			return ((Object) wrappedObject).Equals(Unwrap(obj));
		}

		public override Int32 GetHashCode()
		{
			return ((Object) wrappedObject).GetHashCode();
		}

		/// <summary>
		/// The name is unwrapped and cast back to String before the loop. The data type is passed
		/// as Object, exactly as Unwrap returns it.
		/// </summary>
		public Excel.Parameter Add(String Name, Object iDataType)
		{
			Name = (String) Unwrap(Name);
			iDataType = Unwrap(iDataType);

			UInt32 remainingTries = 10;
			while (true) {
				try {
					return (Excel.Parameter) Resolve(wrappedObject.Add(Name, iDataType));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		public Excel.Parameter Item(Object Index)
		{
			Index = Unwrap(Index);

			UInt32 remainingTries = 10;
			while (true) {
				try {
					return (Excel.Parameter) Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so the loop ends through break on success. The
		/// whole Delete call is repeated on each VBA_E_IGNORE failure.
		/// </summary>
		public void Delete()
		{
			UInt32 remainingTries = 10;
			while (true) {
				try {
					wrappedObject.Delete();
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		/// <summary>
		/// Resolve is applied lazily to each item. An exception thrown while iterating is not
		/// retried.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (Object item in wrappedObject)
				yield return Resolve(item);
		}

		public Excel.Application Application
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Excel.XlCreator Creator
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Object Parent
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Int32 Count
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Int32) Resolve(wrappedObject.Count);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
    
		/// <summary>
		/// Renamed for the same reason as the query-table indexer: the Item method would otherwise
		/// collide with the default indexer name.
		/// </summary>
		[IndexerName("IndexerName")]
		public Excel.Parameter this[Object Index]
		{
			get {
				Index = Unwrap(Index);

				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Parameter) Resolve(wrappedObject[Index]);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Forwards interface indexer calls to the public indexer so they go through the same retry
		/// path.
		/// </summary>
		Excel.Parameter Excel.Parameters.this[Object Index]
		{
			get { return this[Index]; }
		}
    }

	/// <summary>
	/// Read-only wrapper: no member takes an argument, so Unwrap is never called. Each getter
	/// retries independently of the others.
	/// </summary>
	public class BandagedODBCError : ExcelBandageBase, Excel.ODBCError
	{
		private const Int32 VBA_E_IGNORE = unchecked((Int32) 0x800AC472);

		private Excel.ODBCError // Wrapped instance
			wrappedObject;
		
		public override object WrappedObject // Property
		{
			get { return wrappedObject; }
			set { wrappedObject = (Excel.ODBCError) value; }
		}
		
		public override Boolean Equals(Object obj)
		{
			// NOTE: Would prefer to overload this one, but can't for COM
			//       objects, even in C# 4.0.
			return ((Object) wrappedObject).Equals(Unwrap(obj));
		}

		public override Int32 GetHashCode()
		{
			return ((Object) wrappedObject).GetHashCode();
		}

		public Excel.Application Application
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Excel.XlCreator Creator
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Object Parent
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// The result of Resolve is cast to String. The cast succeeds for null and throws for any
		/// non-string value.
		/// </summary>
		public String SqlState
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (String) Resolve(wrappedObject.SqlState);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public String ErrorString
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (String) Resolve(wrappedObject.ErrorString);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
    }

	/// <summary>
	/// Unlike the other two collections, lookups here take an Int32 index rather than an Object.
	/// </summary>
	public class BandagedODBCErrors : ExcelBandageBase, Excel.ODBCErrors, System.Collections.IEnumerable
	{
		private const Int32 VBA_E_IGNORE = unchecked((Int32) 0x800AC472);

		private Excel.ODBCErrors // Wrapped instance
			wrappedObject;
		
		public override object WrappedObject // Property
		{
			get { return wrappedObject; }
			set { wrappedObject = (Excel.ODBCErrors) value; }
		}
		
		public override Boolean Equals(Object obj)
		{
			// NOTE: Would prefer to overload this one, but can't for COM
			//       objects, even in C# 4.0.
			return ((Object) wrappedObject).Equals(Unwrap(obj));
		}

		public override Int32 GetHashCode()
		{
			return ((Object) wrappedObject).GetHashCode();
		}

		/// <summary>
		/// The Int32 is boxed for Unwrap and cast back, so the unboxing cast throws
		/// InvalidCastException unless Unwrap returns a boxed Int32.
		/// </summary>
		public Excel.ODBCError Item(Int32 Index)
		{
			Index = (Int32) Unwrap(Index);

			UInt32 remainingTries = 10;
			while (true) {
				try {
					return (Excel.ODBCError) Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == VBA_E_IGNORE) {
						if (--remainingTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					} else
						throw;
				}
			}
		}

		/// <summary>
		/// Items are yielded lazily through Resolve, with no retry around the enumeration.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (Object item in wrappedObject)
				yield return Resolve(item);
		}

		public Excel.Application Application
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Excel.XlCreator Creator
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
		public Object Parent
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		public Int32 Count
		{
			get {
				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Int32) Resolve(wrappedObject.Count);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}
		
    
		/// <summary>
		/// The renamed metadata name avoids a clash with Item(Int32). The index goes through the
		/// same box-and-unbox round trip as it does in Item.
		/// </summary>
		[IndexerName("IndexerName")]
		public Excel.ODBCError this[Int32 Index]
		{
			get {
				Index = (Int32) Unwrap(Index);

				UInt32 remainingTries = 10;
				while (true) {
					try {
						return (Excel.ODBCError) Resolve(wrappedObject[Index]);
					}
					catch (COMException ex) {
						if (ex.ErrorCode == VBA_E_IGNORE) {
							if (--remainingTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						} else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Calls made through the Excel.ODBCErrors interface reach the retrying public indexer.
		/// </summary>
		Excel.ODBCError Excel.ODBCErrors.this[Int32 Index]
		{
			get { return this[Index]; }
		}
    }
}
