/*
 * Wraps an Excel ToolbarButton so that each of its methods and property accessors can outlast
 * repeated COM failures carrying one specific error code. On that code the call is retried up to
 * ten times with a 50 ms sleep between attempts, and any other error is rethrown at once. Object
 * arguments pass through the base class's Unwrap before the call. Returned values pass through
 * Resolve and are then cast to the declared type. The button itself is held in one field, assigned
 * via WrappedObject, and that assignment must happen before any other member is used.
 */
using EbExcel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedToolbarButton : ExcelBandageBase,
	EbExcel.ToolbarButton
    {
        /// <summary>
        /// This field is null until WrappedObject is set. Every member dereferences it, so use
        /// before assignment throws NullReferenceException.
        /// </summary>
        private EbExcel.ToolbarButton wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
             // A value that is not null and not a ToolbarButton makes this cast throw
             // InvalidCastException, and the field is then left unchanged.
             wrappedObject = (EbExcel.ToolbarButton)value;
			}
		}

		/// <summary>
		/// Equality compares the wrapped object against Unwrap(obj). GetHashCode below uses the
		/// same wrapped object, which keeps equal wrappers hashing alike.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public void Copy(EbExcel.Toolbar Toolbar, int Before)
		{
			// Both arguments are unwrapped once, before the loop, so every retry passes exactly
			// the same Toolbar and Before. The int is boxed for Unwrap and unboxed back, so Unwrap
			// must return an int for it.
			Toolbar = (EbExcel.Toolbar)Unwrap(Toolbar);
			Before = (int)Unwrap(Before);
			// Trace of the counter: failures one to nine each take it from 10 down to 1, and each
			// sleeps 50 ms and loops. The tenth failure takes it to 0 and rethrows. Using throw;
			// keeps the original COMException and its stack trace.
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.Copy(Toolbar, Before);
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            // A void call has no result to carry out, so break simply ends the loop once the
	            // call returns normally.
	            break;
            }
		}

		/// <summary>
		/// With no arguments there is nothing to unwrap; only the retry loop surrounds the call.
		/// </summary>
		public void CopyFace()
		{
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.CopyFace();
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            break;
            }
		}

		/// <summary>
		/// The call is repeated only when it threw the checked code. A call that returned normally,
		/// or failed with any other code, is never reissued.
		/// </summary>
		public void Delete()
		{
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.Delete();
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            break;
            }
		}

		public void Edit()
		{
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.Edit();
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            break;
            }
		}

		public void Move(EbExcel.Toolbar Toolbar, int Before)
		{
			// As in Copy, the arguments are unwrapped once and reused unchanged on every attempt.
			Toolbar = (EbExcel.Toolbar)Unwrap(Toolbar);
			Before = (int)Unwrap(Before);
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.Move(Toolbar, Before);
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            break;
            }
		}

		public void PasteFace()
		{
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.PasteFace();
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            break;
            }
		}

		/// <summary>
		/// This follows the same loop: ten attempts at most, with a 50 ms sleep only after a
		/// matching failure.
		/// </summary>
		public void Reset()
		{
			uint retryCountMax = 10;
			while (true)
			{
				try {
					wrappedObject.Reset();
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) // 0x800AC472
					{
					    if (--retryCountMax == 0) { throw; }
					    Thread.Sleep(50);
                        continue;
					}
	                else { throw; }
	            }
	            break;
            }
		}

		/// <summary>
		/// returnVal is assigned only inside the try. Because each catch path either continues or
		/// throws, the single break runs only after that assignment, and that is what lets the
		/// return compile.
		/// </summary>
		public EbExcel.Application Application
		{
			get
			{
				uint retryCountMax = 10;
				EbExcel.Application returnVal;
				while (true)
				{
					try {
						returnVal = (EbExcel.Application)Resolve(wrappedObject.Application);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}
		}

		/// <summary>
		/// Casting to the XlCreator enum unboxes Resolve's result, so Resolve must return that enum
		/// type, or a value the runtime accepts as its underlying int.
		/// </summary>
		public EbExcel.XlCreator Creator
		{
			get
			{
				uint retryCountMax = 10;
				EbExcel.XlCreator returnVal;
				while (true)
				{
					try {
						returnVal = (EbExcel.XlCreator)Resolve(wrappedObject.Creator);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}
		}

		/// <summary>
		/// There is no cast here, so whatever Resolve returns, including null, reaches the caller
		/// as is.
		/// </summary>
		public object Parent
		{
			get
			{
				uint retryCountMax = 10;
				object returnVal;
				while (true)
				{
					try {
						returnVal = Resolve(wrappedObject.Parent);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}
		}

		/// <summary>
		/// This is read-only. The (bool) unbox throws NullReferenceException if Resolve returns
		/// null, and InvalidCastException if it returns a non-bool.
		/// </summary>
		public bool BuiltIn
		{
			get
			{
				uint retryCountMax = 10;
				bool returnVal;
				while (true)
				{
					try {
						returnVal = (bool)Resolve(wrappedObject.BuiltIn);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}
		}

		public bool BuiltInFace
		{
			get
			{
				uint retryCountMax = 10;
				bool returnVal;
				while (true)
				{
					try {
						returnVal = (bool)Resolve(wrappedObject.BuiltInFace);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			// The setter assigns value straight to the wrapped button, without Unwrap, and retries
			// the assignment just as the getter retries the read.
			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.BuiltInFace = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// The getter and the setter each start their own counter at ten, so a read followed by a
		/// write may each wait up to 450 ms.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint retryCountMax = 10;
				bool returnVal;
				while (true)
				{
					try {
						returnVal = (bool)Resolve(wrappedObject.Enabled);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.Enabled = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// The (int) unbox needs Resolve to return a boxed int. Null or another type throws before
		/// the retry loop could matter.
		/// </summary>
		public int HelpContextID
		{
			get
			{
				uint retryCountMax = 10;
				int returnVal;
				while (true)
				{
					try {
						returnVal = (int)Resolve(wrappedObject.HelpContextID);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.HelpContextID = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// Casting to string lets a null from Resolve pass through as null, unlike the int and bool
		/// properties, where null would throw.
		/// </summary>
		public string HelpFile
		{
			get
			{
				uint retryCountMax = 10;
				string returnVal;
				while (true)
				{
					try {
						returnVal = (string)Resolve(wrappedObject.HelpFile);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.HelpFile = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// This is read-only. The value is unboxed from Resolve's result after each successful
		/// read.
		/// </summary>
		public int ID
		{
			get
			{
				uint retryCountMax = 10;
				int returnVal;
				while (true)
				{
					try {
						returnVal = (int)Resolve(wrappedObject.ID);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}
		}

		/// <summary>
		/// This is read-only. A failed unbox here is not a COMException, so it escapes on the first
		/// attempt without a retry.
		/// </summary>
		public bool IsGap
		{
			get
			{
				uint retryCountMax = 10;
				bool returnVal;
				while (true)
				{
					try {
						returnVal = (bool)Resolve(wrappedObject.IsGap);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}
		}

		/// <summary>
		/// The getter and setter form the same string pair as HelpFile. The setter hands value over
		/// unchanged.
		/// </summary>
		public string Name
		{
			get
			{
				uint retryCountMax = 10;
				string returnVal;
				while (true)
				{
					try {
						returnVal = (string)Resolve(wrappedObject.Name);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.Name = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// The string assigned here is handed straight to the wrapped button, with no conversion or
		/// check.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint retryCountMax = 10;
				string returnVal;
				while (true)
				{
					try {
						returnVal = (string)Resolve(wrappedObject.OnAction);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.OnAction = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// Only the COMException with the checked code loops. An exception thrown by Resolve or by
		/// the cast leaves immediately.
		/// </summary>
		public bool Pushed
		{
			get
			{
				uint retryCountMax = 10;
				bool returnVal;
				while (true)
				{
					try {
						returnVal = (bool)Resolve(wrappedObject.Pushed);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.Pushed = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// This has the same shape as the other string properties: the result is resolved and cast
		/// on read, and the raw value is assigned on write.
		/// </summary>
		public string StatusBar
		{
			get
			{
				uint retryCountMax = 10;
				string returnVal;
				while (true)
				{
					try {
						returnVal = (string)Resolve(wrappedObject.StatusBar);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.StatusBar = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}

		/// <summary>
		/// The getter unboxes an int from Resolve. A boxed value of another numeric type would
		/// throw InvalidCastException rather than convert.
		/// </summary>
		public int Width
		{
			get
			{
				uint retryCountMax = 10;
				int returnVal;
				while (true)
				{
					try {
						returnVal = (int)Resolve(wrappedObject.Width);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
				return returnVal;
			}

			// This is the last setter. As with the others, an error code other than the one
			// checked is rethrown on the first attempt.
			set
			{
				uint retryCountMax = 10;
				while (true)
				{
					try {
						wrappedObject.Width = value;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) // 0x800AC472
						{
						    if (--retryCountMax == 0) { throw; }
						    Thread.Sleep(50);
	                        continue;
						}
		                else { throw; }
	                }
	                break;
				}
			}
		}
    }
}
