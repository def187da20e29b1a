/*
 * Wraps an Excel IXPath object, forwarding its SetValue and Clear actions and its read-only
 * properties to the held object. Arguments pass through ExcelBandageBase.Unwrap before the call,
 * and results pass through Resolve after it. Every call runs in the same retry loop: a
 * COMException with code -2146777998 triggers a 50 ms wait and another attempt, for at most ten
 * calls. Anything else is rethrown.
 */
using System.Runtime.InteropServices;
using System.Threading;

using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;
using VBIDE = Microsoft.Vbe.Interop;

namespace ExcelBandage
{
	public class BandagedIXPath : ExcelBandageBase, Excel.IXPath
	{
		/// <summary>
		/// Every member calls through this field, so WrappedObject must be assigned first.
		/// </summary>
		private Excel.IXPath wrappedObject;


		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Excel.IXPath)value; }
		}

		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Unwraps all four arguments first, then calls the held object's SetValue inside the retry
		/// loop.
		/// </summary>
		public void SetValue(Excel.XmlMap Map, string XPath, object SelectionNamespace, object Repeating)
		{
			Map = (Excel.XmlMap)ExcelBandageBase.Unwrap(Map);
			// The string cast means Unwrap must hand back a string or null here; anything else
			// throws before any COM call is made.
			XPath = (string)ExcelBandageBase.Unwrap(XPath);
			SelectionNamespace = ExcelBandageBase.Unwrap(SelectionNamespace);
			Repeating = ExcelBandageBase.Unwrap(Repeating);
			// Arguments are unwrapped once, outside the loop, so every retry sends the same
			// values.
			uint timeout = 10u;
			do
			{
				try
				{
					this.wrappedObject.SetValue(Map, XPath, SelectionNamespace, Repeating);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --timeout > 0)
					{
						Thread.Sleep(50);
						continue;
					}

					throw;
				}

				// Reached only after the call succeeds; without this return the always-true loop
				// would call SetValue again.
				return;
			} while (true);
		}

		public void Clear()
		{
			uint timeout = 10u;
			do
			{
				try
				{
					// Clear takes no arguments, so only the retry loop surrounds it.
					this.wrappedObject.Clear();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --timeout > 0)
					{
						Thread.Sleep(50);
						continue;
					}

					throw;
				}

				// As in SetValue, this return ends the loop after a successful call.
				return;
			} while (true);
		}

		public Excel.Application Application
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						return (Excel.Application)ExcelBandageBase.Resolve(
							this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object Parent
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Returned as object with no cast, exactly as Resolve yields it.
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public string _Default
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// _Default and Value are separate reads, both cast to string, which
						// accepts null.
						return (string)ExcelBandageBase.Resolve(this.wrappedObject._Default);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public string Value
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.Value);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public Excel.XmlMap Map
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Map is cast to the XmlMap interface type.
						return (Excel.XmlMap)ExcelBandageBase.Resolve(this.wrappedObject.Map);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public bool Repeating
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Repeating is unboxed to bool; a mismatched type throws
						// InvalidCastException, which the loop does not catch.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Repeating);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

	}

}
