/*
 * Puts a retrying front on an Excel gridlines interop object. Each member forwards to the wrapped
 * object, and a COMException with one specific error code makes it sleep and try again, up to a
 * fixed count. The object is stored once through WrappedObject and shared by every member.
 * Returned values go through the inherited Resolve and are cast to the member's type, and Equals
 * and GetHashCode forward to the same object.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using _Application = Microsoft.Office.Interop.Excel.Application;
using _Chart = Microsoft.Office.Interop.Excel.Chart;
using _Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
namespace ExcelBandage
{
    public class BandagedIGridlines : ExcelBandageBase, Microsoft.Office.Interop.Excel.IGridlines
    {
        /// <summary>
        /// This is null until WrappedObject is assigned, and every member dereferences it without a
        /// check.
        /// </summary>
        Microsoft.Office.Interop.Excel.IGridlines wrappedObject;
        public override object WrappedObject {get {return wrappedObject;} set {wrappedObject = (Microsoft.Office.Interop.Excel.IGridlines)value;} }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int  GetHashCode()      { return wrappedObject.GetHashCode(); }
		#region IGridlines Members

		public object Select()
		{
			// The counter starts at 10 and is decremented before the test, so the loop makes at
			// most 10 attempts with 9 pauses of 50 ms between them.
			uint attempts = 10;
			while(true)
			{
				try { return Resolve(wrappedObject.Select()); }
				catch(COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						// Decrementing before the comparison is what makes the tenth failure, not
						// the eleventh, the one that rethrows.
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// Any other error code skips the retry and propagates on the first failure.
					throw;
				}
			}
		}

		public object Delete()
		{
			uint attempts = 10;
			while(true)
			{
				try { return Resolve(wrappedObject.Delete()); }
				catch(COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public _Application Application
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					try { return (_Application)Resolve(wrappedObject.Application); }
					catch(COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					try { return (XlCreator)Resolve(wrappedObject.Creator); }
					catch(COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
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
				uint attempts = 10;
				while(true)
				{
					try { return Resolve(wrappedObject.Parent); }
					catch(COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Name
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					// Resolve's result is cast to string. A null result stays null, while a
					// non-string value throws InvalidCastException outside the retry.
					try { return (string)Resolve(wrappedObject.Name); }
					catch(COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Border Border
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					try { return (Border)Resolve(wrappedObject.Border); }
					catch(COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public ChartFormat Format
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					try { return (ChartFormat)Resolve(wrappedObject.Format); }
					catch(COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--attempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
		#endregion
    }
}
