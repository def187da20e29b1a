/*
 * Wraps an Excel SeriesLines COM object and forwards each member to it, retrying a call while
 * Excel reports one particular COM error code. Select, Delete and each getter call the wrapped
 * object, pass the result through ExcelBandageBase.Resolve and cast it to the declared type. Each
 * member starts its own budget of 10 calls. Two members called in sequence therefore never share a
 * counter, and a failure in one does not shorten the retries of the next.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{	
	/// <summary>
	/// Bandaged Wrapper for Microsoft.Office.Interop.Excel.SeriesLines
	/// </summary>
	public class BandagedSeriesLines : ExcelBandageBase, Excel.SeriesLines
	{

		//Fields and Properties
		private Excel.SeriesLines wrappedObject;
		/// <summary>
		/// The setter casts to Excel.SeriesLines, so a value of another type throws
		/// InvalidCastException. Null is stored as is, and any member called afterwards fails on
		/// the null field.
		/// </summary>
		public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Excel.SeriesLines)value; } }


		//Functions
		public override bool Equals(object obj) { return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)); }
		/// <summary>
		/// The hash is delegated to the wrapped object, so it agrees with Equals, which compares
		/// wrapped objects after ExcelBandageBase.Unwrap.
		/// </summary>
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }

		
		public object Select()
		{
			// Worked trace: the counter is 10 before the first call. After each matching failure
			// it drops to 9, 8 and so on down to 1, sleeping 50 ms each time. When the tenth
			// failure brings it to 0, the caught exception is rethrown unchanged.
			uint numberOfAttempts = 10;
			object returnValue;
			while(true)
			{
				try
				{
					returnValue = ExcelBandageBase.Resolve((object)wrappedObject.Select());
					break;
				}
				catch(System.Runtime.InteropServices.COMException comException)
				{
					if (comException.ErrorCode == -2146777998)
					{
						if ((--numberOfAttempts) == 0)
							throw;
						// Thread.Sleep blocks the calling thread for each 50 ms pause. A caller on
						// a UI thread stalls for up to roughly 450 ms before the final error
						// surfaces.
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}
			return returnValue;
		}
		
		public object Delete()
		{
			// Delete is retried like Select. If a failed attempt had already taken effect inside
			// Excel, the retry repeats the same call.
			uint numberOfAttempts = 10;
			object returnValue;
			while(true)
			{
				try
				{
					returnValue = ExcelBandageBase.Resolve((object)wrappedObject.Delete());
					break;
				}
				catch(System.Runtime.InteropServices.COMException comException)
				{
					if (comException.ErrorCode == -2146777998)
					{
						if ((--numberOfAttempts) == 0)
							throw;
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}
			return returnValue;
		}
		


		public Excel.Application Application 
		{
			get
			{
				uint numberOfAttempts = 10;
				Excel.Application returnValue;
				while(true)
				{
					try
					{
						// Uses the same loop as Select. The resolved value is cast to
						// Excel.Application, and a wrong type throws InvalidCastException, which
						// is not caught by the retry.
						returnValue = (Excel.Application)ExcelBandageBase.Resolve((object)wrappedObject.Application);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						if (comException.ErrorCode == -2146777998)
						{
							if ((--numberOfAttempts) == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return returnValue;
			}
		}

		public Excel.XlCreator Creator 
		{
			get
			{
				uint numberOfAttempts = 10;
				Excel.XlCreator returnValue;
				while(true)
				{
					try
					{
						returnValue = (Excel.XlCreator)ExcelBandageBase.Resolve((object)wrappedObject.Creator);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						if (comException.ErrorCode == -2146777998)
						{
							if ((--numberOfAttempts) == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return returnValue;
			}
		}

		public object Parent 
		{
			get
			{
				uint numberOfAttempts = 10;
				object returnValue;
				while(true)
				{
					try
					{
						returnValue = ExcelBandageBase.Resolve((object)wrappedObject.Parent);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						if (comException.ErrorCode == -2146777998)
						{
							if ((--numberOfAttempts) == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return returnValue;
			}
		}

		public string Name 
		{
			get
			{
				uint numberOfAttempts = 10;
				string returnValue;
				while(true)
				{
					try
					{
						// The string cast accepts null, so a null result from Resolve is returned
						// as null rather than failing.
						returnValue = (string)ExcelBandageBase.Resolve((object)wrappedObject.Name);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						if (comException.ErrorCode == -2146777998)
						{
							if ((--numberOfAttempts) == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return returnValue;
			}
		}

		public Excel.Border Border 
		{
			get
			{
				uint numberOfAttempts = 10;
				Excel.Border returnValue;
				while(true)
				{
					try
					{
						// Border, like Format below, is read-only here. Only the getter exists,
						// and it uses the same retry loop.
						returnValue = (Excel.Border)ExcelBandageBase.Resolve((object)wrappedObject.Border);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						if (comException.ErrorCode == -2146777998)
						{
							if ((--numberOfAttempts) == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return returnValue;
			}
		}

		public Excel.ChartFormat Format 
		{
			get
			{
				uint numberOfAttempts = 10;
				Excel.ChartFormat returnValue;
				while(true)
				{
					try
					{
						// The resolved value is cast to Excel.ChartFormat. A read that keeps
						// failing throws the last COMException after ten attempts.
						returnValue = (Excel.ChartFormat)ExcelBandageBase.Resolve((object)wrappedObject.Format);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						if (comException.ErrorCode == -2146777998)
						{
							if ((--numberOfAttempts) == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return returnValue;
			}
		}
	}
}
