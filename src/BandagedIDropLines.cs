/*
 * Wraps an Excel drop-lines interop object and retries each forwarded call while it fails with one
 * specific COM error code. The wrapped reference lives in a single field assigned through
 * WrappedObject. Every method and property calls into that field, passes any result through the
 * inherited Resolve, then casts it to the declared type. Equality and hashing also defer to the
 * wrapped object, so WrappedObject has to be set before any member is used.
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
    public class BandagedIDropLines : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDropLines
    {
        Microsoft.Office.Interop.Excel.IDropLines wrappedObject;
        /// <summary>
        /// The setter casts before assigning, so a value of another type throws
        /// InvalidCastException and the field keeps its old reference.
        /// </summary>
        public override object WrappedObject {get {return wrappedObject;} set {wrappedObject = (Microsoft.Office.Interop.Excel.IDropLines)value;} }
        /// <summary>
        /// The argument goes through Unwrap first, and GetHashCode below defers to the same wrapped
        /// object, so both rest on the wrapped object's own equality.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int  GetHashCode()      { return wrappedObject.GetHashCode(); }
		#region IDropLines Members

		public object Select()
		{
			// Failures one to nine with the matching code each sleep 50 ms and loop, and the tenth
			// brings the counter to 0 and rethrows. That makes at most 10 calls and about 450 ms
			// of sleeping.
			uint attempts = 10;
			while(true)
			{
				try { return Resolve(wrappedObject.Select()); }
				catch(COMException e)
				{
					// Only this code is retried. Any other COMException is rethrown at once, and
					// the bare throw keeps the original stack trace.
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
					// If the resolved value is not an Application, the cast throws
					// InvalidCastException, which this catch does not handle, so it is never
					// retried.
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
