/*
 * Wraps an Excel IToolbar COM object, forwarding its two methods and each property to the wrapped
 * instance. Reads pass the raw value through the base class's Resolve and cast it; writes assign
 * value straight to the COM property. Every call, read or write, sits in the same retry loop. A
 * COMException with the one checked error code is retried for up to 10 attempts in all, sleeping
 * 50 ms between them, and any other failure leaves at once.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace ExcelBandage
{
	public class BandagedIToolbar : ExcelBandageBase, IToolbar
	{
		/// <summary>
		/// Set only through WrappedObject; the methods and properties below all dereference it.
		/// </summary>
		private IToolbar wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast rejects anything that is not an IToolbar with InvalidCastException,
				// leaving the earlier wrapped object untouched.
				wrappedObject = (IToolbar)value;
			}
		}

		public override bool Equals(object obj)
		{
			// Equality is the wrapped object's, applied to the unwrapped argument, and GetHashCode
			// below defers the same way so the two stay consistent.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// No return value, so the loop just breaks after the first call that completes; a retried
		/// Delete issues the whole COM call again.
		/// </summary>
		public void Delete()
		{
			// Counter example: failures on attempts 1 to 9 leave num at 9 down to 1 and each
			// sleeps; the tenth failure makes it 0 and rethrows.
			uint num = 10U;
			for (;;)
			{
				try
				{
					wrappedObject.Delete();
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

		/// <summary>
		/// Same shape as Delete: the call is repeated on the checked error code, and any other
		/// exception propagates on the spot.
		/// </summary>
		public void Reset()
		{
			uint num = 10U;
			for (;;)
			{
				try
				{
					wrappedObject.Reset();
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

		public Application Application
		{
			get
			{
				uint num = 10U;
				Application result;
				for (;;)
				{
					try
					{
						result = (Application)Resolve(wrappedObject.Application);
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

		public bool BuiltIn
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						// Unboxes to bool, so the resolved value must be a boxed bool; an
						// InvalidCastException here is outside the catch and not retried.
						result = (bool)Resolve(wrappedObject.BuiltIn);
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

		public int Height
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)Resolve(wrappedObject.Height);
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
				// The setter loop captures value once, so each retry writes the same height.
				uint num = 10U;
				for (;;)
				{
					try
					{
						wrappedObject.Height = value;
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

		public int Left
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						// Unboxing cast: a boxed int is required, so a double or short from
						// Resolve would throw rather than convert.
						result = (int)Resolve(wrappedObject.Left);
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
				uint num = 10U;
				for (;;)
				{
					try
					{
						wrappedObject.Left = value;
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

		public int Position
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)Resolve(wrappedObject.Position);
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
				uint num = 10U;
				for (;;)
				{
					try
					{
						// The written value goes to the COM object without Unwrap, as with the
						// other int setters.
						wrappedObject.Position = value;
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

		public XlToolbarProtection Protection
		{
			get
			{
				uint num = 10U;
				XlToolbarProtection result;
				for (;;)
				{
					try
					{
						// Enum unboxing accepts either a boxed XlToolbarProtection or a boxed int,
						// since the enum unboxes from its underlying type.
						result = (XlToolbarProtection)Resolve(wrappedObject.Protection);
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
				uint num = 10U;
				for (;;)
				{
					try
					{
						// The enum value is assigned as is; retries resend the same protection
						// setting.
						wrappedObject.Protection = value;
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

		public ToolbarButtons ToolbarButtons
		{
			get
			{
				uint num = 10U;
				ToolbarButtons result;
				for (;;)
				{
					try
					{
						// The button collection comes back from Resolve and is cast to
						// ToolbarButtons; if Resolve yields another type, the cast throws without
						// retry.
						result = (ToolbarButtons)Resolve(wrappedObject.ToolbarButtons);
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

		public int Top
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)Resolve(wrappedObject.Top);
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
				uint num = 10U;
				for (;;)
				{
					try
					{
						// Each accessor keeps its own counter, so a read followed by a write can
						// take up to 20 attempts in all.
						wrappedObject.Top = value;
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

		public bool Visible
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						// Reading Visible unboxes to bool the same way as BuiltIn, and a cast
						// failure is likewise not retried.
						result = (bool)Resolve(wrappedObject.Visible);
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
				uint num = 10U;
				for (;;)
				{
					try
					{
						// Writes the visibility flag straight through; only the checked COM error
						// code makes this assignment run again.
						wrappedObject.Visible = value;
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

		public int Width
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)Resolve(wrappedObject.Width);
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
				uint num = 10U;
				for (;;)
				{
					try
					{
						// Last of the dimension setters; as with the others, after 10 failed
						// attempts the final COMException reaches the caller.
						wrappedObject.Width = value;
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
	}
}
