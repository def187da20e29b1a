/*
 * Wraps an Excel XML data binding so that each IXmlDataBinding member forwards to the wrapped
 * interop object and is retried when it fails with one specific COMException code. Each member
 * runs the same loop. It calls the wrapped object and passes the result through
 * ExcelBandageBase.Resolve. On the matched error it sleeps 50 ms and tries again, giving up after
 * ten attempts, while any other exception propagates at once. Arguments go through
 * ExcelBandageBase.Unwrap first, so callers may pass either wrappers or raw interop objects.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIXmlDataBinding : ExcelBandageBase, IXmlDataBinding
	{
		/// <summary>
		/// The interop object that the members below forward to; it is set through WrappedObject.
		/// </summary>
		private IXmlDataBinding wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException when the value does not implement
				// IXmlDataBinding, so the field holds only that interface or null.
				this.wrappedObject = (IXmlDataBinding)value;
			}
		}

		public override bool Equals(object obj)
		{
			// Unwrapping obj lets a wrapper compare equal to another wrapper around the same
			// object, or to the raw object itself.
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Uses the wrapped object's hash, so wrappers that Equals treats as equal also hash
			// alike.
			return this.wrappedObject.GetHashCode();
		}

		public XlXmlImportResult Refresh()
		{
			// Attempt budget: each matched failure decrements it, and the failure that brings it
			// to 0 is rethrown. That allows at most 10 calls and 9 sleeps, about 450 ms of
			// waiting.
			uint num = 10U;
			XlXmlImportResult result;
			for (;;)
			{
				try
				{
					result = (XlXmlImportResult)ExcelBandageBase.Resolve(this.wrappedObject.Refresh());
				}
				catch (COMException ex)
				{
					// A COMException with any other code is rethrown immediately, and the bare
					// throw keeps its original stack trace.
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

		public void LoadSettings(string Url)
		{
			// Unwrapped once, before the loop, so every retry sends the same value.
			Url = (string)ExcelBandageBase.Unwrap(Url);
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject.LoadSettings(Url);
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
		}

		public void ClearSettings()
		{
			uint num = 10U;
			for (;;)
			{
				try
					{
					this.wrappedObject.ClearSettings();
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
		}

		/// <summary>
		/// The getters below repeat the Refresh loop, resolving the returned value before casting
		/// it to the declared type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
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
						// Parent is declared as object, so the resolved value is returned without
						// a cast.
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

		public string _Default
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject._Default);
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

		public string SourceUrl
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.SourceUrl);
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
