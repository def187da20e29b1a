/*
 * Wraps an Excel IAddIn COM object and forwards each property to it, retrying any call that fails
 * with one particular COM error code. Every getter reads the member from wrappedObject, passes the
 * raw value through the base class's Resolve and casts it to the declared type. Every member
 * repeats the same loop: up to 10 attempts with a 50 ms pause between them, while any other
 * exception leaves at once.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace ExcelBandage
{
	public class BandagedIAddIn : ExcelBandageBase, IAddIn
	{
		/// <summary>
		/// Sole state of the wrapper; every member dereferences it, so it has to be assigned
		/// through WrappedObject before anything else is called.
		/// </summary>
		private IAddIn wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// A value that does not implement IAddIn throws InvalidCastException here and the
				// previous object stays in place; null passes the cast.
				wrappedObject = (IAddIn)value;
			}
		}

		/// <summary>
		/// The argument goes through Unwrap first, and the wrapped object's own Equals decides;
		/// GetHashCode also defers to it, so the two stay consistent.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public Application Application
		{
			get
			{
				// Retry budget: ten failures in a row drop num 10, 9, ... 1, sleeping after each
				// of the first nine, and the tenth rethrows, so there are at most 10 attempts and
				// about 450 ms of waiting.
				uint num = 10U;
				Application result;
				for (;;)
				{
					try
					{
						// If Resolve hands back something other than an Application, the cast
						// throws InvalidCastException, which the catch below does not see and so
						// is never retried.
						result = (Application)Resolve(wrappedObject.Application);
						break;
					}
					catch (COMException ex)
					{
						// Only this one error code counts as transient; any other COMException is
						// rethrown on the first attempt, and the bare throw keeps the original
						// stack trace.
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						// Decrement before the test, so the tenth failing attempt takes num from 1
						// to 0 and rethrows instead of sleeping again.
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						// Blocks the calling thread, so a property read under repeated failures
						// can stall for up to nine of these pauses.
						Thread.Sleep(50);
					}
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
						// Unboxing to the XlCreator enum; the runtime also accepts a boxed int
						// here because an enum unboxes from its underlying type.
						result = (XlCreator)Resolve(wrappedObject.Creator);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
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
						result = Resolve(wrappedObject.Parent);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string Author
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						// Casting null to string yields null, so a null result from Resolve comes
						// back as null rather than raising.
						result = (string)Resolve(wrappedObject.Author);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string Comments
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Comments);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string FullName
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.FullName);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public bool Installed
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						// Unboxing to bool: a null from Resolve raises NullReferenceException,
						// which is not a COMException and so escapes without retry.
						result = (bool)Resolve(wrappedObject.Installed);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				// Writes get the same 10-attempt loop as reads; value goes to the COM property
				// directly, without passing through Unwrap.
				uint num = 10U;
				for (;;)
				{
					try
					{
						wrappedObject.Installed = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public string Keywords
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Keywords);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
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
						result = (string)Resolve(wrappedObject.Name);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string Path
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Path);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string Subject
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Subject);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string Title
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Title);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string progID
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.progID);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public string CLSID
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)Resolve(wrappedObject.CLSID);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public bool IsOpen
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						// Same unboxing as Installed: the resolved value must be a boxed bool, or
						// the cast throws outside the retry.
						result = (bool)Resolve(wrappedObject.IsOpen);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}
	}
}
