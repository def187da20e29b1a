/*
 * Presents an Excel XPath COM object through the XPath interface. Each method call and property
 * read is forwarded to a privately held instance inside a loop that retries up to ten times, 50 ms
 * apart, on one specific COM error code. SetValue passes all four arguments through Unwrap before
 * the loop, and property results pass through Resolve before their cast. WrappedObject must be
 * assigned before any member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	public class BandagedXPath : ExcelBandageBase, XPath
	{
		private XPath wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (XPath)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Inside this method the parameter named XPath refers to the string argument, not to the
		/// interface type.
		/// </summary>
		public void SetValue(XmlMap Map, string XPath, object SelectionNamespace, object Repeating)
		{
			// All four arguments are unwrapped once, up front, so a retried call resends exactly
			// the same values.
			Map = (XmlMap)Unwrap(Map);
			// The cast back to string throws InvalidCastException if Unwrap returns anything else.
			// That happens before the first attempt, outside the retry handling.
			XPath = (string)Unwrap(XPath);
			SelectionNamespace = Unwrap(SelectionNamespace);
			Repeating = Unwrap(Repeating);
			uint attemptsRemaining = 10;
			while (true)
			{
				try
				{
					 wrappedObject.SetValue(Map,XPath,SelectionNamespace,Repeating);
					 // Leaves the loop after the first successful call; without it, while (true)
					 // would call SetValue again.
					 return;
				}
				catch (COMException ex)
				{
					// Any other COM error code leaves at once. A matching code is retried until
					// ten calls in total have failed.
					if (ex.ErrorCode == -2146777998)
					{
						attemptsRemaining--;
						if (attemptsRemaining == 0)
							throw;
						Thread.Sleep(50);
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Same retry scheme as SetValue but with no arguments to prepare. A clear that keeps
		/// failing with the retried code is attempted ten times before the exception escapes.
		/// </summary>
		public void Clear()
		{
			uint attemptsRemaining = 10;
			while (true)
			{
				try
				{
					 wrappedObject.Clear();
					 return;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						attemptsRemaining--;
						if (attemptsRemaining == 0)
							throw;
						Thread.Sleep(50);
					}
					else
						throw;
				}
			}
		}

		public Application Application
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public string _Default
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Reads the wrapped _Default property, separate from Value below although
						// both return a string after Resolve.
						return (string)Resolve(wrappedObject._Default);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public string Value
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.Value);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XmlMap Map
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// The XmlMap cast follows Resolve, so the caller receives whatever Resolve
						// produced for the wrapped map.
						return (XmlMap)Resolve(wrappedObject.Map);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public bool Repeating
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Unboxing to bool throws InvalidCastException outside the retry handling
						// if Resolve returns any other type.
						return (bool)Resolve(wrappedObject.Repeating);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
	}
}
