/*
 * Wraps an Excel leader-lines interop object, forwarding every member to the wrapped instance and
 * retrying a call that fails with one specific COM error code. Delete and Select here are void, so
 * they only forward the call and return. The properties pass their results through the inherited
 * Resolve and cast them. The only state is the single wrapped reference, set through
 * WrappedObject.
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
    public class BandagedILeaderLines : ExcelBandageBase, Microsoft.Office.Interop.Excel.ILeaderLines
    {
        Microsoft.Office.Interop.Excel.ILeaderLines wrappedObject;
        /// <summary>
        /// A failed cast in the setter throws before the field changes.
        /// </summary>
        public override object WrappedObject {get {return wrappedObject;} set {wrappedObject = (Microsoft.Office.Interop.Excel.ILeaderLines)value;} }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int  GetHashCode()      { return wrappedObject.GetHashCode(); }
		#region ILeaderLines Members

		public void Delete()
		{
			// There are ten attempts in total: nine failures with the matching code sleep 50 ms
			// each, and the tenth rethrows.
			uint attempts = 10;
			while(true)
			{
				// The explicit return after the call is what ends the otherwise endless loop on
				// success.
				try { wrappedObject.Delete(); return; }
				catch(COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--attempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// Any other COMException leaves on its first occurrence, without a retry.
					throw;
				}
			}
		}

		public void Select()
		{
			uint attempts = 10;
			while(true)
			{
				// Nothing is passed to Resolve here, because this Select is declared void.
				try { wrappedObject.Select(); return; }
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
					// Parent is returned as object without a cast, so whatever Resolve produces
					// reaches the caller unchanged.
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
