/*
 * Wraps an Excel ModelTable with the same loop as BandagedDataFeedConnection. Each method and
 * property getter calls the wrapped member; on a COMException with ErrorCode 0x800AC472 it sleeps
 * 50 ms and tries again, up to 10 calls, and any other exception passes straight out. Every
 * property here is read-only, and its value comes back through Resolve, cast to the declared type.
 * WrappedObject must be assigned first, because every member dereferences wrappedObject.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using MSExcel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the interop ModelTable interface, so the wrapper can replace the raw object
	/// wherever that interface is taken.
	/// </summary>
	public class BandagedModelTable : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelTable
	{
		/// <summary>
		/// Null until WrappedObject is set; every other member depends on it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ModelTable wrappedObject;

		#region Bandage Properties
		public override object WrappedObject
		{
			get { return wrappedObject; }
			// Throws InvalidCastException for any value that does not implement ModelTable.
			set { wrappedObject = (Microsoft.Office.Interop.Excel.ModelTable)value; }
		}
		#endregion //Bandage Properties

		#region Overriden Methods
		public override bool Equals(object obj)
		{
			// Delegates to the wrapped object's Equals after passing obj through Unwrap;
			// GetHashCode below follows the same object.
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		#endregion //Overriden Methods

		#region ModelTable Methods
		/// <summary>
		/// Forwards to the wrapped _Dummy7 under the 10-call, 50 ms retry loop.
		/// </summary>
		public void _Dummy7()
		{
			uint attempts = 10;
			for (;/*EVER*/;)
			{
				try
				{
					wrappedObject._Dummy7();
					break;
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
		/// Retries the wrapped Refresh; after the 10th matching failure the COMException goes to
		/// the caller.
		/// </summary>
		public void Refresh()
		{
			uint attempts = 10;
			for (;/*EVER*/;)
			{
				try
				{
					wrappedObject.Refresh();
					break;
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
		#endregion //ModelTable Methods

		#region ModelTable Properties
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

		public string Name
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// A null from Resolve passes the string cast; a non-string throws
						// InvalidCastException.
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

		public string SourceName
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (string)Resolve(wrappedObject.SourceName);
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

		public MSExcel.ModelTableColumns ModelTableColumns
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// The cast is to the ModelTableColumns interface, which
						// BandagedModelTableColumns also implements, so Resolve's value passes
						// whether or not it is one of those wrappers.
						return (MSExcel.ModelTableColumns)Resolve(wrappedObject.ModelTableColumns);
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

		public MSExcel.WorkbookConnection SourceWorkbookConnection
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// Cast to the WorkbookConnection interface, not to a concrete type.
						return (MSExcel.WorkbookConnection)Resolve(wrappedObject.SourceWorkbookConnection);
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

		public int RecordCount
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// Unboxes to int, so a null from Resolve throws NullReferenceException and
						// is not retried.
						return (int)Resolve(wrappedObject.RecordCount);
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
		#endregion //ModelTable Properties
	}
}
