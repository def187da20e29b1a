/*
 * Wraps an Excel watches collection and forwards each IWatches member to it with the same retry
 * loop: up to ten attempts, 50 ms apart, while the call fails with COMException code 0x800AC472.
 * Add and the item lookups unwrap their argument once before looping. Returned objects pass
 * through Resolve before the cast to Watch. Enumeration resolves each item lazily and has no
 * retry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIWatches: ExcelBandageBase, IWatches
	{
		/// <summary>
		/// Null until WrappedObject is set; no member checks it.
		/// </summary>
		private IWatches wrappedObject = null;
		public override object WrappedObject
		{
			get => wrappedObject;
			set => wrappedObject = (IWatches)value;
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
		/// Source is unwrapped before the loop, so every retry resends the same value.
		/// </summary>
		public Watch Add( object Source )
		{
			Source = Unwrap( Source );
			uint retry_count = 10;
			while(true)
			{
				try
				{
					return (Watch)Resolve( wrappedObject.Add( Source ) );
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
		/// Lazy iterator that resolves items one at a time; a failing enumeration is not retried.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach(var item in wrappedObject)
				yield return Resolve( item );
		}
		/// <summary>
		/// Forwarded on the collection itself, breaking out of the loop after one successful call.
		/// </summary>
		public void Delete()
		{
			uint retry_count = 10;
			while(true)
			{
				try
				{
					wrappedObject.Delete();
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
		/// The custom name stops the compiled accessor from being called get_Item, which would
		/// collide with the get_Item(object) method below.
		/// </summary>
		[IndexerName("IndexerName")]
		public Watch this[object Index]
		{
			get
			{
				Index = Unwrap( Index );
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return (Watch)Resolve( wrappedObject[Index] );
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
		/// Uses the underlying get_Item rather than its indexer, but unwraps and retries the same
		/// way.
		/// </summary>
		public Watch get_Item( object Index )
		{
			Index = Unwrap( Index );
			uint retry_count = 10;
			while(true)
			{
				try
				{
					return (Watch)Resolve( wrappedObject.get_Item( Index ) );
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
		/// Explicit interface member that defers to the indexer, inheriting its Unwrap and retry.
		/// </summary>
		Watch IWatches.get__Default( object Index )
		{
			return this[Index];
		}
	}
}
