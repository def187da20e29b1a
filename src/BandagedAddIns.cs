/*
 * Wraps the Excel AddIns collection, forwarding Add, Count, item lookup and enumeration to the
 * wrapped collection. Every call except enumeration is retried while Excel throws COMException
 * 0x800AC472, up to 10 attempts with 50 ms pauses. Arguments go through Unwrap before the first
 * attempt, and results go through Resolve. The interface's default member forwards to the indexer,
 * while get_Item runs its own loop against the wrapped collection's get_Item.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using Microsoft.VisualBasic;
using Office = Microsoft.Office.Core;


namespace ExcelBandage 
{
	public class BandagedAddIns :
		ExcelBandageBase,
		AddIns
	{
		private AddIns wrappedObject;
		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			set { this.wrappedObject = (AddIns)value; }
		}

		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public AddIn Add(string Filename, object CopyFile)
		{
			// Arguments are unwrapped once, before the loop, so every retry hands Excel the same
			// values.
			Filename = (string)Unwrap(Filename);
			CopyFile = (object)Unwrap(CopyFile);
			uint numberOfTries = 10;
			while (true)
			{
				try
				{
					return (AddIn)Resolve(this.wrappedObject.Add(Filename, CopyFile));
				}
				catch (COMException ex)
				{
					if ((uint)ex.ErrorCode == 0x800AC472U)
					{
						if (--numberOfTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// An iterator: nothing reaches Excel until the first MoveNext, each element is passed
			// through Resolve as it is yielded, and COM errors raised while enumerating are not
			// retried.
			foreach (object value in this.wrappedObject)
			{
				yield return Resolve(value);
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (XlCreator)Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public int Count
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// Count is unboxed to int, which throws InvalidCastException if Resolve
						// yields any other type.
						return (int)Resolve(this.wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Explicit interface implementation for callers using the AddIns interface; it forwards to
		/// the indexer below and so gets its Unwrap and retry.
		/// </summary>
		AddIn Microsoft.Office.Interop.Excel.AddIns.get__Default(object Index)
		{ return this[Index]; }

		public Microsoft.Office.Interop.Excel.AddIn get_Item(object Index)
		{
			Index = (object)Unwrap(Index);
			uint numberOfTries = 10;
			while (true)
			{
				try
				{
					return (AddIn)Resolve(this.wrappedObject.get_Item(Index));
				}
				catch (COMException ex)
				{
					if ((uint)ex.ErrorCode == 0x800AC472U)
					{
						if (--numberOfTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// IndexerName makes the compiler emit this indexer under a name other than the default
		/// Item. An Item indexer taking object would generate a get_Item(object) accessor that
		/// clashes with the public get_Item method above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public new Microsoft.Office.Interop.Excel.AddIn this[object Index]
		{
			get
			{
				Index = (object)Unwrap(Index);
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (AddIn)Resolve(this.wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
	}
}
