/*
 * Wraps an Excel Trendlines collection with the same retry rule as the legend key wrapper: a
 * forwarding call that fails with COMException code -2146777998 is retried after 50 ms, for at
 * most ten attempts. Arguments go through ExcelBandageBase.Unwrap before the call, and results
 * pass through Resolve before being cast. Enumeration is the one path without retries: it walks
 * the wrapped collection lazily and passes each element through Resolve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ExcelBandage
{
	/// <summary>
	/// Also implements the non-generic IEnumerable, so the collection can be used directly in
	/// foreach.
	/// </summary>
	public class BandagedITrendlines : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITrendlines, System.Collections.IEnumerable
	{
		/// <summary>
		/// Must be set through WrappedObject before use; every member dereferences it without a
		/// null check.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ITrendlines wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ITrendlines)value;
			}
		}
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Each argument is unwrapped once, before the loop, so every retry passes the same
		/// unwrapped values to the wrapped Add.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Trendline Add(Microsoft.Office.Interop.Excel.XlTrendlineType Type, object Order, object Period, object Forward, object Backward, object Intercept, object DisplayEquation, object DisplayRSquared, object Name)
		{
			// Unwrap takes and returns object, so the enum is boxed on the way in and must come
			// back as an XlTrendlineType or its underlying integer type for the cast to succeed.
			Type = (Microsoft.Office.Interop.Excel.XlTrendlineType)ExcelBandageBase.Unwrap(Type);
			Order = ExcelBandageBase.Unwrap(Order);
			Period = ExcelBandageBase.Unwrap(Period);
			Forward = ExcelBandageBase.Unwrap(Forward);
			Backward = ExcelBandageBase.Unwrap(Backward);
			Intercept = ExcelBandageBase.Unwrap(Intercept);
			DisplayEquation = ExcelBandageBase.Unwrap(DisplayEquation);
			DisplayRSquared = ExcelBandageBase.Unwrap(DisplayRSquared);
			Name = ExcelBandageBase.Unwrap(Name);
			uint num = 10u;
			Microsoft.Office.Interop.Excel.Trendline result;
			while (true)
			{
				try
				{
					// A retried attempt calls Add on the wrapped collection again with identical
					// arguments.
					result = (Microsoft.Office.Interop.Excel.Trendline)ExcelBandageBase.Resolve(this.wrappedObject.Add(Type, Order, Period, Forward, Backward, Intercept, DisplayEquation, DisplayRSquared, Name));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Index is unwrapped once before the retry loop, then looked up on the wrapped collection
		/// with the same ten-attempt rule as Add.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Trendline Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Microsoft.Office.Interop.Excel.Trendline result;
			while (true)
			{
				try
				{
					result = (Microsoft.Office.Interop.Excel.Trendline)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Deferred iterator: the wrapped collection is not touched until the first MoveNext.
		/// Neither obtaining the wrapped enumerator nor stepping through it is inside a retry loop,
		/// so the retried COM error propagates from enumeration unchanged.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object obj in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(obj);
			}
			yield break;
		}
		/// <summary>
		/// Same shape as Item: Index is unwrapped, then the default member is called with retries
		/// and the result is cast to Trendline.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Trendline _Default(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Microsoft.Office.Interop.Excel.Trendline result;
			while (true)
			{
				try
				{
					result = (Microsoft.Office.Interop.Excel.Trendline)ExcelBandageBase.Resolve(this.wrappedObject._Default(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				break;
			}
			return result;
		}
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.Application result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Each read goes back to the wrapped collection through the retry loop, so the value is
		/// not cached; the unboxing cast needs exactly a boxed int.
		/// </summary>
		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
	}
}
