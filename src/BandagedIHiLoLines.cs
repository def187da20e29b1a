/*
 * Puts an Excel high-low lines interop object behind a wrapper that retries calls failing with one
 * known COM error code. A caller assigns the target through WrappedObject. After that, each
 * property and method reads that one field, invokes the matching interop member, and hands the
 * result to the inherited Resolve before casting it. Retries stay local to each call: every member
 * has its own counter, so one member's failures never shorten another's budget.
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
    public class BandagedIHiLoLines : ExcelBandageBase, Microsoft.Office.Interop.Excel.IHiLoLines
    {
        Microsoft.Office.Interop.Excel.IHiLoLines wrappedObject;
        public override object WrappedObject {get {return wrappedObject;} set {wrappedObject = (Microsoft.Office.Interop.Excel.IHiLoLines)value;} }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// Hashing the wrapped object rather than the wrapper keeps GetHashCode in step with Equals
        /// above.
        /// </summary>
        public override int  GetHashCode()      { return wrappedObject.GetHashCode(); }
		#region IHiLoLines Members

		public object Select()
		{
			// For example, if the call fails with the retried code three times and then succeeds,
			// the caller waits about 150 ms and gets the fourth call's result.
			uint attempts = 10;
			while(true)
			{
				try { return Resolve(wrappedObject.Select()); }
				catch(COMException e)
				{
					// ErrorCode exposes the HRESULT as a signed int, which is why the constant is
					// written as a negative number.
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
						// Thread.Sleep blocks the calling thread for the whole pause.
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
					// The Border returned is whatever Resolve produces from the interop value,
					// cast back to the interop Border interface.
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
