/*
 * Wraps an Excel ModelTableColumn whose Excel members are all read-only properties. Each property
 * is read under the 10-call, 50 ms retry on COMException code 0x800AC472, and its value is
 * returned through Resolve. Equality and hashing follow the wrapped object.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using MSExcel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedModelTableColumn : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelTableColumn
	{
		/// <summary>
		/// Null until WrappedObject is assigned, and every property reads from it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ModelTableColumn wrappedObject;

		#region Bandage Properties
		public override object WrappedObject
		{
			get { return wrappedObject; }
			// Throws InvalidCastException for a value that does not implement ModelTableColumn.
			set { wrappedObject = (Microsoft.Office.Interop.Excel.ModelTableColumn)value; }
		}
		#endregion //Bandage Properties

		#region Overriden Methods
		public override bool Equals(object obj)
		{
			// Compares the wrapped object with the Unwrap result of obj, so identity comes from
			// the COM object, not from the wrapper.
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		#endregion //Overriden Methods

		#region ModelTableColumn Methods
		#endregion //ModelTableColumn Methods

		#region ModelTableColumn Properties
		public MSExcel.Application Application
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// A COMException with code 0x800AC472 causes up to nine 50 ms sleeps
						// before the tenth failure is rethrown.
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

		public string Name
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// The string cast lets null through; any other non-string throws
						// InvalidCastException outside the retry handling.
						return (string)Resolve(wrappedObject.Name);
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

		public int DataType
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// Returned as a plain int with no enum cast. The unbox throws
						// NullReferenceException if Resolve returns null.
						return (int)Resolve(wrappedObject.DataType);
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
		#endregion //ModelTableColumn Properties
	}
}
