/*
 * Wraps an Excel Corners COM object and forwards each member to it, retrying a call while Excel
 * reports one particular COM error code. Select and the Application, Creator, Parent and Name
 * getters all use the same loop: call the wrapped object, pass the result through
 * ExcelBandageBase.Resolve, cast it to the declared type and return it. Every member reads the
 * wrappedObject field, so WrappedObject must be set before any of them is called.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{	
	/// <summary>
	/// Bandaged Wrapper for Microsoft.Office.Interop.Excel.Corners
	/// </summary>
	public class BandagedCorners : ExcelBandageBase, Excel.Corners
	{

		//Fields and Properties
		private Excel.Corners wrappedObject;
		/// <summary>
		/// The setter casts the incoming value to Excel.Corners, so assigning an object of another
		/// type throws InvalidCastException. Null passes the cast and is stored.
		/// </summary>
		public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Excel.Corners)value; } }


		//Functions
		public override bool Equals(object obj) { return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)); }
		/// <summary>
		/// The hash comes from the wrapped object, which keeps it consistent with Equals. Equals
		/// compares the wrapped object against ExcelBandageBase.Unwrap(obj), not against the
		/// wrapper itself.
		/// </summary>
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }

		
		public object Select()
		{
			// The counter is decremented before the test. Failures one through nine each sleep 50
			// ms, and the tenth rethrows, so there are at most 10 calls and about 450 ms of
			// waiting.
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
					// Only this one error code is retried. Any other COMException, and any
					// exception that is not a COMException, leaves the loop at once.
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
				// Uses the same retry loop as Select. A successful read is cast to
				// Excel.Application after Resolve, and a failed cast is not retried.
				uint numberOfAttempts = 10;
				Excel.Application returnValue;
				while(true)
				{
					try
					{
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
	}
}
