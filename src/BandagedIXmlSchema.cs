/*
 * Wraps an Excel XML schema so that each property read is forwarded to the wrapped interop object
 * and retried when it fails with one particular COMException code. Every getter repeats one loop.
 * It reads the property, passes the value through ExcelBandageBase.Resolve and casts it to the
 * declared type. On the matched error it sleeps 50 ms and tries again, up to ten attempts, while
 * other errors propagate at once. Equality and hashing go to the wrapped object, so wrappers
 * around the same schema match.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedIXmlSchema : ExcelBandageBase, IXmlSchema
	{
		/// <summary>
		/// The interop schema that the getters read from.
		/// </summary>
		private IXmlSchema wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// Throws InvalidCastException if the value does not implement IXmlSchema.
				this.wrappedObject = (IXmlSchema)value;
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

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Each matched failure decrements this before the next try; once it reaches 0 the
				// exception is rethrown, so there are at most 10 calls.
				uint num = 10U;
				Microsoft.Office.Interop.Excel.Application result;
				for (;;)
				{
					try
                    {
						result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// A COMException with any other code is not retried and surfaces to the
						// caller unchanged.
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint num = 10U;
				XlCreator result;
				for (;;)
				{
					try
					{
						result = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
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
				uint num = 10U;
				object result;
				for (;;)
				{
					try
					{
						// Returned as object, so the resolved value needs no cast.
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		public XmlNamespace Namespace
		{
			get
			{
				uint num = 10U;
				XmlNamespace result;
				for (;;)
				{
					try
					{
						// The resolved value must be an XmlNamespace, or the cast throws
						// InvalidCastException, which the loop does not catch.
						result = (XmlNamespace)ExcelBandageBase.Resolve(this.wrappedObject.Namespace);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		public string XML
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.XML);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		public string Name
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						// Name follows the same loop as XML: it is resolved, then cast to string.
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
	}
}
