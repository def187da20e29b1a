/*
 * Wraps an Excel custom-property object and forwards each ICustomProperty member to it. A call is
 * retried up to ten times, 50 ms apart, while it fails with COMException code 0x800AC472, and it
 * is rethrown after the tenth failure. Read values go through Resolve. Name and Value can also be
 * written, and those writes send the value unchanged.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedICustomProperty: ExcelBandageBase, ICustomProperty
	{
		/// <summary>
		/// Null until WrappedObject is assigned; every member uses it unchecked.
		/// </summary>
		private ICustomProperty wrappedObject = null;
		public override object WrappedObject
		{
			get => wrappedObject;
			set => wrappedObject = (ICustomProperty)value;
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
		/// Exits the loop by break after one successful call; a failure with any other code escapes
		/// at once.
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
			set
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						wrappedObject.Name = value;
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
		/// <summary>
		/// Value is typed object, so the read returns Resolve's result without a cast.
		/// </summary>
		public object Value
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return Resolve( wrappedObject.Value );
					}
					catch(COMException e) when(e.ErrorCode == unchecked((int)0x800AC472))
					{
						if(--retry_count == 0)
							throw;
						Thread.Sleep(50);
					}
				}
			}
			// The written value is not passed through Unwrap, unlike the method arguments in the
			// collection wrappers.
			set
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						// A write rejected with the filtered code is retried with the same value;
						// a success breaks out.
						wrappedObject.Value = value;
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
		/// <summary>
		/// Read-only, using the same loop as Value's getter.
		/// </summary>
		public object _Default
		{
			get
			{
				uint retry_count = 10;
				while(true)
				{
					try
					{
						return Resolve( wrappedObject._Default );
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
