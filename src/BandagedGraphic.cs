/*
 * Wraps an Excel interop Graphic behind the same interface and forwards every property read and
 * write to the one wrapped instance held in a private field. Each accessor runs its COM call
 * inside a loop. A COMException carrying one specific error code causes a 50 ms sleep and another
 * attempt, up to ten attempts in all; any other error is rethrown at once. Values read back pass
 * through the base class's Resolve before being cast to the interface's type, while values written
 * go to the wrapped object unchanged. WrappedObject must be assigned first, because every member
 * dereferences the field.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implementing the interop Graphic interface lets this wrapper be passed anywhere a Graphic is
    /// expected, with each call reaching the wrapped object through the retry loop.
    /// </summary>
    public class BandagedGraphic : ExcelBandageBase, Microsoft.Office.Interop.Excel.Graphic
    {
        /// <summary>
        /// Assigned only through the WrappedObject setter and null until then; all members below
        /// read it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Graphic wrappedObject;
        public override object WrappedObject
        {
		   	get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for a value that is not a Graphic, while a
				// null value passes the cast and leaves the field null.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.Graphic)value;
			}
        }

        public override bool Equals(Object obj)
        {
            // Equality is decided by the wrapped object's Equals applied to Unwrap(obj), not by
            // reference equality of this wrapper.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object, the same object Equals compares, so the two stay
            // consistent when wrappers are used as dictionary or set keys.
            return this.wrappedObject.GetHashCode();
        }


        public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Ten is the total number of attempts, not the number of retries: the first try
				// plus nine retries, with nine 50 ms sleeps, about 450 ms of waiting before the
				// last failure is rethrown.
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The cast applies to Resolve's result, not to the raw COM value.
						// Returning from inside try ends the loop on success, so a getter needs no
						// break.
						return (Microsoft.Office.Interop.Excel.Application) Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// Only this one error code is retried; every other COMException falls
						// through to the rethrow, and exceptions of other types are not caught
						// here at all.
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							// Pre-decrement trace: failures one to nine leave the counter at 9
							// down to 1 and loop again, and the tenth failure makes it 0 and skips
							// the retry. Because it stops at 0, the unsigned counter never wraps.
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						// A bare throw rethrows the caught exception with its original stack trace
						// rather than starting a new one.
						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Same ten-attempt rule as Application; only the result type of the cast
						// differs.
						return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Object Parent
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The cast to Object is a no-op, so the caller receives whatever Resolve
						// returns for the parent.
						return (Object) Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Single Brightness
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The float from COM is handed to Resolve before being cast back to
						// Single.
						return (Single) Resolve(this.wrappedObject.Brightness);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The value goes to COM unchanged, with no Resolve or Unwrap step. A
						// retried write repeats the whole assignment.
						this.wrappedObject.Brightness = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					// Reached only after an assignment that did not throw; without this break the
					// while(true) loop would assign the property again forever.
					break;
				}
            }
        }
        public Microsoft.Office.Core.MsoPictureColorType ColorType
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Core.MsoPictureColorType) Resolve(this.wrappedObject.ColorType);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The enum value is forwarded as given and not checked against the defined
						// MsoPictureColorType members.
						this.wrappedObject.ColorType = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Single Contrast
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Single) Resolve(this.wrappedObject.Contrast);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Same retry-then-break shape as the Brightness setter.
						this.wrappedObject.Contrast = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Single CropBottom
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Single) Resolve(this.wrappedObject.CropBottom);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Each crop setter retries on its own counter, so a retried failure on
						// CropBottom has no effect on the attempts left for any other property.
						this.wrappedObject.CropBottom = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					// Exits after a successful write, as in every setter in this class.
					break;
				}
            }
        }
        public Single CropLeft
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Single) Resolve(this.wrappedObject.CropLeft);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						this.wrappedObject.CropLeft = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Single CropRight
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Each getter call starts again at ten attempts; nothing about earlier
						// failures is kept between calls.
						return (Single) Resolve(this.wrappedObject.CropRight);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						this.wrappedObject.CropRight = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Single CropTop
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Single) Resolve(this.wrappedObject.CropTop);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						this.wrappedObject.CropTop = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public String Filename
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The cast to String accepts a null result from Resolve and returns it as
						// null.
						return (String) Resolve(this.wrappedObject.Filename);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The string is written as given; a null or empty name goes to COM
						// unchanged.
						this.wrappedObject.Filename = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Single Height
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Single) Resolve(this.wrappedObject.Height);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The height is forwarded as given, so any range checking is left to the
						// COM side.
						this.wrappedObject.Height = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Microsoft.Office.Core.MsoTriState LockAspectRatio
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Core.MsoTriState) Resolve(this.wrappedObject.LockAspectRatio);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The MsoTriState value is passed through unchanged.
						this.wrappedObject.LockAspectRatio = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					break;
				}
            }
        }
        public Single Width
		{
		   	get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Single) Resolve(this.wrappedObject.Width);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
			set
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Same retry rule as Height: ten attempts in total, 50 ms between them,
						// and other errors rethrown at once.
						this.wrappedObject.Width = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
					// Leaves the loop once the write succeeds.
					break;
				}
            }
        }
    }
}
