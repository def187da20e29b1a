/*
 * Wraps an Excel Toolbar COM object so that each member forwards to it and retries when a call
 * fails with one specific COM error code. Every member runs the same loop: it tries the call, and
 * on a COMException with that code it counts down from 10, sleeps 50 ms and tries again, while any
 * other exception is rethrown at once. Each getter passes the COM result through the base class's
 * Resolve before returning it, and setters and methods return nothing. The wrapped object is held
 * in a single field set through WrappedObject, which must be assigned before any other member is
 * used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the interop Toolbar interface itself, so a BandagedToolbar can be handed to any
	/// code that expects a Toolbar.
	/// </summary>
	public class BandagedToolbar : ExcelBandageBase, Microsoft.Office.Interop.Excel.Toolbar
	{
		/// <summary>
		/// Gives the base class untyped access to the wrapped object; the setter casts, so
		/// assigning anything that is not a Toolbar throws InvalidCastException, while null is
		/// stored as is.
		/// </summary>
		public override object WrappedObject 
		{ 
			get { return wrappedObject; }
			set { wrappedObject = (Toolbar) value; }
		}
		/// <summary>
		/// The only state in the class; every member dereferences it, so each call throws
		/// NullReferenceException until WrappedObject has been set.
		/// </summary>
		private Toolbar wrappedObject;
		/// <summary>
		/// Equality is decided by the wrapped COM object, compared against the unwrapped argument,
		/// and GetHashCode below delegates the same way so the two stay consistent in hashed
		/// collections.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Tries the delete up to 10 times: the counter starts at 10 and is decremented on each
		/// matching failure before the check, so failures 1 to 9 sleep and loop and the 10th
		/// rethrows, giving at most 9 waits of 50 ms, about 450 ms in all.
		/// </summary>
		public void Delete()
		{
			uint RetryCount = 10;
			while (true)
			{
				try
				{
					wrappedObject.Delete();
					// The loop ends only on success; without this break the delete would run
					// again.
					break;
				}
				catch (COMException x)
				{
					// Only this one COM error code is retried; any other COMException is rethrown
					// at once, and exceptions of other types are not caught at all.
					if (x.ErrorCode == -2146777998)
					{
						if (--RetryCount == 0)
						{
							// A bare throw keeps the original COM exception and its stack trace
							// for the caller.
							throw;
						}
						Thread.Sleep(50); // wait for 50 ms, and retry.
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Same retry scheme as Delete, applied to Reset.
		/// </summary>
		public void Reset()
		{
			uint RetryCount = 10;
			while (true)
			{
				try
				{
					wrappedObject.Reset();
					break;
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--RetryCount == 0)
						{
							throw;
						}
						Thread.Sleep(50); // wait for 50 ms, and retry.
						continue;
					}
					throw;
				}
			}
		}
		public Application Application
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						// The return leaves the loop directly on success; Resolve's result is
						// cast, so a value of another type raises InvalidCastException, which is
						// not retried.
						return (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public XlCreator Creator
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public object Parent
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						// Parent is returned as whatever Resolve yields, with no cast, because the
						// property is typed object.
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public bool BuiltIn
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						// Unboxing cast: Resolve must return a boxed bool here, or the getter
						// throws InvalidCastException.
						return (bool) Resolve(wrappedObject.BuiltIn);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public int Height
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Height);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			// Setters forward value unchanged, without Unwrap, and retry the assignment under the
			// same 10-attempt limit.
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Height = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public int Left
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Left);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Left = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Name has only a getter, so the toolbar cannot be renamed through this wrapper.
		/// </summary>
		public string Name
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (string) Resolve(wrappedObject.Name);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public int Position
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Position);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Position = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The protection setting is both read and written through the retry loop; the getter casts
		/// Resolve's result back to XlToolbarProtection.
		/// </summary>
		public XlToolbarProtection Protection
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (XlToolbarProtection) Resolve(wrappedObject.Protection);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Protection = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Returns the buttons collection as Resolve hands it back, cast to the interop
		/// ToolbarButtons interface.
		/// </summary>
		public ToolbarButtons ToolbarButtons
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (ToolbarButtons) Resolve(wrappedObject.ToolbarButtons);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public int Top
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Top);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Top = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public bool Visible
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (bool) Resolve(wrappedObject.Visible);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Visible = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Width, like Height, Left and Top, reads and writes an int through the same retry loop.
		/// </summary>
		public int Width
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Width);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						wrappedObject.Width = value;
						break;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
	}
}
