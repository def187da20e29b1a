/*
 * Wraps an Excel calculated-member COM object and forwards each ICalculatedMember member to it
 * through one retry loop. A call that fails with a COMException whose error code is 0x800AC472 is
 * tried again after 50 ms, for up to ten calls in total, and then the exception is rethrown.
 * Values read back go through the base class's Resolve before being cast to the interface's type,
 * while written values are passed on unchanged. WrappedObject must be assigned before any other
 * member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedICalculatedMember: ExcelBandageBase, ICalculatedMember
	{
		/// <summary>
		/// Null until WrappedObject is assigned; every member dereferences it without a check, so
		/// use before assignment throws NullReferenceException.
		/// </summary>
		private ICalculatedMember wrappedObject = null;
		/// <summary>
		/// The setter casts to ICalculatedMember, so assigning an object that does not implement it
		/// throws InvalidCastException before the field changes.
		/// </summary>
		public override object WrappedObject
		{
			get => wrappedObject;
			set => wrappedObject = (ICalculatedMember)value;
		}

		/// <summary>
		/// Delegates equality to the wrapped object, comparing it with whatever Unwrap returns for
		/// the argument; this call has no retry loop.
		/// </summary>
		public override bool Equals( object obj )
		{
			return wrappedObject.Equals( Unwrap( obj ) );
		}
		/// <summary>
		/// Hashes the wrapped object rather than the wrapper, keeping hash codes consistent with
		/// Equals, which also defers to the wrapped object.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public void Delete()
		{
			// Counts attempts left, not retries, because the first call already uses one. Trace
			// for ten failures in a row: the count goes 10→9→…→0, so the call runs ten times with
			// nine 50 ms waits (450 ms) between runs, and the last error is then rethrown.
			uint retry_count = 10;
			while(true)
			{
				try
				{
					wrappedObject.Delete();
					// Leaves the loop after a successful call; without it the delete would run
					// again on every pass.
					break;
				}
				catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
				{
					// Rethrows the original exception with its stack once attempts run out. A
					// COMException with any other code, or any other exception, fails the filter
					// and escapes on the first failure.
					if(--retry_count == 0)
						throw;
					Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// Getters use the same loop as Delete but return from inside the try, so a success ends
		/// the loop without a break.
		/// </summary>
		public Application Application
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						// The cast comes after Resolve, so a result that is not an Application
						// throws InvalidCastException; the filter does not catch that, so it is
						// not retried.
						return (Application)Resolve( wrappedObject.Application );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public XlCreator Creator
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (XlCreator)Resolve( wrappedObject.Creator );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		/// <summary>
		/// Returned without a cast, since Parent is typed object.
		/// </summary>
		public object Parent
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return Resolve( wrappedObject.Parent );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string Name
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.Name );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string Formula
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.Formula );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string SourceName
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.SourceName );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public int SolveOrder
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						// Unboxing cast, which needs Resolve to return a boxed int; any other type
						// throws InvalidCastException.
						return (int)Resolve( wrappedObject.SolveOrder );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public bool IsValid
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (bool)Resolve( wrappedObject.IsValid );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string _Default
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject._Default );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public XlCalculatedMemberType Type
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (XlCalculatedMemberType)Resolve( wrappedObject.Type );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public bool Dynamic
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (bool)Resolve( wrappedObject.Dynamic );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string DisplayFolder
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.DisplayFolder );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public bool HierarchizeDistinct
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (bool)Resolve( wrappedObject.HierarchizeDistinct );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
			// Setters write the value as given, with no Unwrap, and break out on success. A write
			// rejected with the filtered code is attempted again with the same value.
			set
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						wrappedObject.HierarchizeDistinct = value;
						break;
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public bool FlattenHierarchies
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (bool)Resolve( wrappedObject.FlattenHierarchies );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						wrappedObject.FlattenHierarchies = value;
						break;
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string MeasureGroup
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.MeasureGroup );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string ParentHierarchy
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.ParentHierarchy );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public string ParentMember
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (string)Resolve( wrappedObject.ParentMember );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		/// <summary>
		/// Same read loop as the other getters. Only HierarchizeDistinct and FlattenHierarchies
		/// have setters in this class.
		/// </summary>
		public XlCalcMemNumberFormatType NumberFormat
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (XlCalcMemNumberFormatType)Resolve( wrappedObject.NumberFormat );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
		}
	}
}
