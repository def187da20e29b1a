/*
 * Wraps an Excel calculated-members collection and forwards each ICalculatedMembers member to it,
 * using the same loop of up to ten attempts, 50 ms apart, on COMException code 0x800AC472.
 * Arguments to the Add methods and to the item lookups are passed through Unwrap once, before the
 * loop. Results pass through Resolve before the cast to CalculatedMember. Enumeration yields
 * Resolve applied to each underlying item but has no retry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedICalculatedMembers: ExcelBandageBase, ICalculatedMembers
	{
		/// <summary>
		/// Null until WrappedObject is set; no member checks it.
		/// </summary>
		private ICalculatedMembers wrappedObject = null;
		public override object WrappedObject
		{
			get => wrappedObject;
			set => wrappedObject = (ICalculatedMembers)value;
		}

		public override bool Equals( object obj )
		{
			return wrappedObject.Equals( Unwrap( obj ) );
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// An iterator: nothing runs until enumeration starts, and each item is resolved as it is
		/// reached. Errors from the underlying enumeration are not caught or retried.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach(var item in wrappedObject)
				yield return Resolve( item );
		}
		public CalculatedMember Add( string Name, string Formula, object SolveOrder, object Type )
		{
			// Arguments are unwrapped once, before the loop, so every attempt sends the same
			// values. The cast back to string throws InvalidCastException unless Unwrap returns a
			// string here.
			Name = (string)Unwrap( Name );
			Formula = (string)Unwrap( Formula );
			SolveOrder = Unwrap( SolveOrder );
			Type = Unwrap( Type );
			uint retry_count = 10;
			while(true)
			{
				try
				{
					return (CalculatedMember)Resolve( wrappedObject.Add( Name, Formula, SolveOrder, Type ) );
				}
				catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
				{
					if(--retry_count == 0)
						throw;
					Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// Formula is typed object here, unlike in Add, so it is unwrapped without a cast.
		/// </summary>
		public CalculatedMember Add2( string Name, object Formula, object SolveOrder, object Type, object Dynamic, object DisplayFolder, object HierarchizeDistinct )
		{
			Name = (string)Unwrap( Name );
			Formula = Unwrap( Formula );
			SolveOrder = Unwrap( SolveOrder );
			Type = Unwrap( Type );
			Dynamic = Unwrap( Dynamic );
			DisplayFolder = Unwrap( DisplayFolder );
			HierarchizeDistinct = Unwrap( HierarchizeDistinct );
			uint retry_count = 10;
			while(true)
			{
				try
				{
					return (CalculatedMember)Resolve( wrappedObject.Add2( Name, Formula, SolveOrder, Type, Dynamic, DisplayFolder, HierarchizeDistinct ) );
				}
				catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
				{
					if(--retry_count == 0)
						throw;
					Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// All nine arguments are unwrapped up front, and only Name is cast back.
		/// </summary>
		public CalculatedMember AddCalculatedMember( string Name, object Formula, object SolveOrder, object Type, object DisplayFolder, object MeasureGroup, object ParentHierarchy, object ParentMember, object NumberFormat )
		{
			Name = (string)Unwrap( Name );
			Formula = Unwrap( Formula );
			SolveOrder = Unwrap( SolveOrder );
			Type = Unwrap( Type );
			DisplayFolder = Unwrap( DisplayFolder );
			MeasureGroup = Unwrap( MeasureGroup );
			ParentHierarchy = Unwrap( ParentHierarchy );
			ParentMember = Unwrap( ParentMember );
			NumberFormat = Unwrap( NumberFormat );
			uint retry_count = 10;
			while(true)
			{
				try
				{
					return (CalculatedMember)Resolve( wrappedObject.AddCalculatedMember( Name, Formula, SolveOrder, Type, DisplayFolder, MeasureGroup, ParentHierarchy, ParentMember, NumberFormat ) );
				}
				catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
				{
					if(--retry_count == 0)
						throw;
					Thread.Sleep(50);
				}
			}
		}
		public Application Application
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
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
		/// <summary>
		/// Count is unboxed from Resolve's result, so Resolve has to return a boxed int.
		/// </summary>
		public int Count
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (int)Resolve( wrappedObject.Count );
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
		/// Calls the underlying get_Item directly, while the indexer below uses the underlying
		/// indexer; both unwrap Index first and retry the same way.
		/// </summary>
		public CalculatedMember get_Item( object Index )
		{
			Index = Unwrap( Index );
			uint retry_count = 10;
			while(true)
			{
				try
				{
					return (CalculatedMember)Resolve( wrappedObject.get_Item( Index ) );
				}
				catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
				{
					if(--retry_count == 0)
						throw;
					Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// The custom name stops the indexer's compiled accessor from being named get_Item, which
		/// would clash with the get_Item(object) method above that has the same signature.
		/// </summary>
		[IndexerName("IndexerName")]
		public CalculatedMember this[object Index]
		{
			get
			{
				Index = Unwrap( Index );
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (CalculatedMember)Resolve( wrappedObject[Index] );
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
		/// Explicit interface implementation that routes through the indexer, so it gets the same
		/// Unwrap and retry.
		/// </summary>
		CalculatedMember ICalculatedMembers.get__Default( object Index )
		{
			return this[Index];
		}
	}
}
