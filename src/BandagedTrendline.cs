/*
 * Wraps an Excel Trendline COM object and forwards every member to it, retrying a call while Excel
 * reports one particular COM error code. The three methods and each getter call the wrapped
 * object, pass the result through ExcelBandageBase.Resolve and cast it to the declared type. Each
 * setter assigns its value straight to the wrapped object without Resolve. Every member runs its
 * own loop with a fresh budget of 10 calls and 50 ms pauses, so a getter and setter pair never
 * share a counter. WrappedObject must be set before any member is used.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{	
	/// <summary>
	/// Bandaged Wrapper for Microsoft.Office.Interop.Excel.Trendline
	/// </summary>
	public class BandagedTrendline : ExcelBandageBase, Excel.Trendline
	{

		//Fields and Properties
		private Excel.Trendline wrappedObject;
		/// <summary>
		/// The setter casts to Excel.Trendline, so a value of another type throws
		/// InvalidCastException. Null passes the cast, and later member calls then fail on the null
		/// field.
		/// </summary>
		public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Excel.Trendline)value; } }


		//Functions
		public override bool Equals(object obj) { return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)); }
		/// <summary>
		/// The hash is delegated to the wrapped object, matching Equals, which compares the wrapped
		/// object with ExcelBandageBase.Unwrap(obj).
		/// </summary>
		public override int GetHashCode() { return wrappedObject.GetHashCode(); }

		
		public object ClearFormats()
		{
			// The budget is 10 calls. The pre-decrement means failures one to nine sleep and
			// retry, and the tenth rethrows the same exception with its stack intact.
			uint numberOfAttempts = 10;
			object returnValue;
			while(true)
			{
				try
				{
					returnValue = ExcelBandageBase.Resolve((object)wrappedObject.ClearFormats());
					break;
				}
				catch(System.Runtime.InteropServices.COMException comException)
				{
					// Only this exact error code is retried. Every other COMException, and any
					// other exception type, propagates on the first occurrence.
					if (comException.ErrorCode == -2146777998)
					{
						if ((--numberOfAttempts) == 0)
							throw;
						// Thread.Sleep blocks the caller for 50 ms between attempts. Nine pauses
						// add up to about 450 ms before the last failure is rethrown.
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
			uint numberOfAttempts = 10;
			object returnValue;
			while(true)
			{
				try
				{
					// Delete runs the same loop as ClearFormats. Each retry issues the call again,
					// so if an earlier failed attempt had already acted inside Excel, the call is
					// simply repeated.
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
		
		public object Select()
		{
			uint numberOfAttempts = 10;
			object returnValue;
			while(true)
			{
				try
				{
					// Select returns whatever Resolve hands back for the COM result, typed only as
					// object.
					returnValue = ExcelBandageBase.Resolve((object)wrappedObject.Select());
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
						// A successful read is cast to Excel.Application. A wrong type throws
						// InvalidCastException, which the loop does not catch, so it is never
						// retried.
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
						// Parent is returned as object after Resolve, with no cast, so any type
						// Resolve produces reaches the caller.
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

		public int Backward 
		{
			get
			{
				uint numberOfAttempts = 10;
				int returnValue;
				while(true)
				{
					try
					{
						// The (int) cast unboxes the object from Resolve. It succeeds only when
						// that object is a boxed int, and any other type throws
						// InvalidCastException without a retry.
						returnValue = (int)ExcelBandageBase.Resolve((object)wrappedObject.Backward);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The setter passes the value straight to the COM property. On a matching
						// failure it reassigns the same value up to 10 times in total.
						wrappedObject.Backward = value;
						break;
					}
					catch(System.Runtime.InteropServices.COMException comException)
					{
						// The setter has the same rule as the getters: only this code is retried,
						// and any other error ends the assignment immediately.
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

		public Excel.DataLabel DataLabel 
		{
			get
			{
				uint numberOfAttempts = 10;
				Excel.DataLabel returnValue;
				while(true)
				{
					try
					{
						// DataLabel is read-only here. The resolved value is cast to
						// Excel.DataLabel using the same loop as Border.
						returnValue = (Excel.DataLabel)ExcelBandageBase.Resolve((object)wrappedObject.DataLabel);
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

		public bool DisplayEquation 
		{
			get
			{
				uint numberOfAttempts = 10;
				bool returnValue;
				while(true)
				{
					try
					{
						// The (bool) cast unboxes the resolved value, so it must be a boxed bool.
						// Anything else throws InvalidCastException outside the retry.
						returnValue = (bool)ExcelBandageBase.Resolve((object)wrappedObject.DisplayEquation);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The assignment is retried as a whole. Ten consecutive matching failures
						// rethrow the last one, and the property keeps whatever value Excel holds.
						wrappedObject.DisplayEquation = value;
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
			}
		}

		public bool DisplayRSquared 
		{
			get
			{
				uint numberOfAttempts = 10;
				bool returnValue;
				while(true)
				{
					try
					{
						// The getter and setter run separate loops, so reading and then writing
						// DisplayRSquared can take up to 20 calls in total.
						returnValue = (bool)ExcelBandageBase.Resolve((object)wrappedObject.DisplayRSquared);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						wrappedObject.DisplayRSquared = value;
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
			}
		}

		public int Forward 
		{
			get
			{
				uint numberOfAttempts = 10;
				int returnValue;
				while(true)
				{
					try
					{
						// The int unboxing follows the same rule as Backward: Resolve must return
						// a boxed int.
						returnValue = (int)ExcelBandageBase.Resolve((object)wrappedObject.Forward);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The value is forwarded unchanged. Any range check is left to the COM
						// property, and its rejection is rethrown at once unless it carries the
						// retried code.
						wrappedObject.Forward = value;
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
			}
		}

		public int Index 
		{
			get
			{
				uint numberOfAttempts = 10;
				int returnValue;
				while(true)
				{
					try
					{
						// Index has only a getter, so callers cannot assign it through this
						// wrapper.
						returnValue = (int)ExcelBandageBase.Resolve((object)wrappedObject.Index);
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

		public double Intercept 
		{
			get
			{
				uint numberOfAttempts = 10;
				double returnValue;
				while(true)
				{
					try
					{
						// The (double) cast unboxes, so a boxed int or float from Resolve would
						// throw rather than convert.
						returnValue = (double)ExcelBandageBase.Resolve((object)wrappedObject.Intercept);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// A matching failure retries the same assignment, with up to 9 pauses of
						// 50 ms before the tenth failure is rethrown.
						wrappedObject.Intercept = value;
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
			}
		}

		public bool InterceptIsAuto 
		{
			get
			{
				uint numberOfAttempts = 10;
				bool returnValue;
				while(true)
				{
					try
					{
						// The resolved value must be a boxed bool for this unboxing cast to
						// succeed.
						returnValue = (bool)ExcelBandageBase.Resolve((object)wrappedObject.InterceptIsAuto);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						wrappedObject.InterceptIsAuto = value;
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
						// The string cast lets a null result through, so the getter can return
						// null.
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The string is assigned as given, including null or empty. Only the COM
						// property decides whether to accept it.
						wrappedObject.Name = value;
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
			}
		}

		public bool NameIsAuto 
		{
			get
			{
				uint numberOfAttempts = 10;
				bool returnValue;
				while(true)
				{
					try
					{
						// The getter reads NameIsAuto with the same retry budget of 10 calls as
						// the other bool properties.
						returnValue = (bool)ExcelBandageBase.Resolve((object)wrappedObject.NameIsAuto);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						wrappedObject.NameIsAuto = value;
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
			}
		}

		public int Order 
		{
			get
			{
				uint numberOfAttempts = 10;
				int returnValue;
				while(true)
				{
					try
					{
						// The resolved value is unboxed to int. A different boxed numeric type
						// throws InvalidCastException without a retry.
						returnValue = (int)ExcelBandageBase.Resolve((object)wrappedObject.Order);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// Order is written directly. A rejected value comes back as a COMException
						// and is rethrown unless its code is the retried one.
						wrappedObject.Order = value;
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
			}
		}

		public int Period 
		{
			get
			{
				uint numberOfAttempts = 10;
				int returnValue;
				while(true)
				{
					try
					{
						// The getter runs the same loop as Order: up to 10 calls, then the int
						// unboxing.
						returnValue = (int)ExcelBandageBase.Resolve((object)wrappedObject.Period);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The setter forwards Period unchanged and retries only on the single
						// matching error code.
						wrappedObject.Period = value;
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
			}
		}

		public Excel.XlTrendlineType Type 
		{
			get
			{
				uint numberOfAttempts = 10;
				Excel.XlTrendlineType returnValue;
				while(true)
				{
					try
					{
						// The resolved value is cast to Excel.XlTrendlineType. An object that
						// cannot be unboxed to that enum throws InvalidCastException outside the
						// retry.
						returnValue = (Excel.XlTrendlineType)ExcelBandageBase.Resolve((object)wrappedObject.Type);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The enum value is assigned directly with no check here, so any value,
						// even one outside the named members, reaches the COM property.
						wrappedObject.Type = value;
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
			}
		}

		public double Backward2 
		{
			get
			{
				uint numberOfAttempts = 10;
				double returnValue;
				while(true)
				{
					try
					{
						// The getter unboxes to double, unlike Backward, which unboxes to int.
						returnValue = (double)ExcelBandageBase.Resolve((object)wrappedObject.Backward2);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// The double is forwarded unchanged under the same 10-call budget.
						wrappedObject.Backward2 = value;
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
			}
		}

		public double Forward2 
		{
			get
			{
				uint numberOfAttempts = 10;
				double returnValue;
				while(true)
				{
					try
					{
						// The resolved value must be a boxed double for this cast to succeed.
						returnValue = (double)ExcelBandageBase.Resolve((object)wrappedObject.Forward2);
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
			set
			{
				uint numberOfAttempts = 10;
				while(true)
				{
					try
					{
						// A failed write is retried with the same value. The tenth matching
						// failure is rethrown to the caller.
						wrappedObject.Forward2 = value;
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
						// Format is read-only here. The resolved value is cast to
						// Excel.ChartFormat, and ten straight failures rethrow the last
						// COMException.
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
