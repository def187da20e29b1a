/*
 * Wraps an Excel up-bars interop object and makes every member retry when the underlying COM call
 * fails with one particular error code, pausing 50 ms between tries. Each member reads the single
 * wrapped field set through WrappedObject and calls the interop member of the same name. It then
 * routes the result through the inherited Resolve before casting it to the declared type. Besides
 * Border and Format it also exposes Interior and Fill, which follow the same retry pattern.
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
    public class BandagedIUpBars : ExcelBandageBase, Microsoft.Office.Interop.Excel.IUpBars
    {
        Microsoft.Office.Interop.Excel.IUpBars wrappedObject;
        /// <summary>
        /// The cast in the setter makes assigning a non-IUpBars object throw InvalidCastException.
        /// </summary>
        public override object WrappedObject {get {return wrappedObject;} set {wrappedObject = (Microsoft.Office.Interop.Excel.IUpBars)value;} }
        /// <summary>
        /// The comparison is between the wrapped object and the unwrapped argument, so the
        /// wrapper's own identity plays no part.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int  GetHashCode()      { return wrappedObject.GetHashCode(); }
		#region IUpBars Members

		public object Select()
		{
			// With 10 attempts and a 50 ms pause after each of the first nine matching failures, a
			// call that keeps failing rethrows after roughly 450 ms plus the time of the calls
			// themselves.
			uint attempts = 10;
			while(true)
			{
				try { return Resolve(wrappedObject.Select()); }
				catch(COMException e)
				{
					// Only the matching code enters the retry branch, and other codes fall through
					// to the rethrow below.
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
						// The continue restarts the loop for a fresh call to the interop member.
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

		public Interior Interior
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					// A non-Interior result from Resolve throws InvalidCastException, which
					// escapes the COMException handler and is not retried.
					try { return (Interior)Resolve(wrappedObject.Interior); }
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

		public ChartFillFormat Fill
		{
			get
			{
				uint attempts = 10;
				while(true)
				{
					// Fill follows the same pattern, and a null from Resolve passes through the
					// cast as null.
					try { return (ChartFillFormat)Resolve(wrappedObject.Fill); }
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
