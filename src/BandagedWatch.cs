/*
 * Wraps an Excel interop Watch behind the same interface and forwards Delete and four read-only
 * properties to the one wrapped instance held in a private field. Each call retries up to ten
 * times, with 50 ms pauses, when a COMException carries one specific error code, and rethrows
 * anything else at once. Property results pass through the base class's Resolve before being cast.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedWatch : ExcelBandageBase, Microsoft.Office.Interop.Excel.Watch
    {
        private Microsoft.Office.Interop.Excel.Watch wrappedObject;
        public override object WrappedObject
        {
		   	get
			{
				return this.wrappedObject;
			}
			set
			{
				// Throws InvalidCastException for a non-Watch value; null leaves the field null,
				// and later calls would then dereference null.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.Watch)value;
			}
        }

        public override bool Equals(Object obj)
        {
            // Equality follows the wrapped object's Equals against Unwrap(obj).
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }


        public void Delete()
        {
		uint retryCount = 10;

		while (true)
		{
			try
			{
				// A failure with the retried code calls Delete again, up to ten attempts in total.
				this.wrappedObject.Delete();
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
			// Stops the loop once Delete returns without throwing.
			break;
		}
  }
        public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application) Resolve(this.wrappedObject.Application);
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
        public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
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
        public Object Source
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Source is returned as Resolve gives it; the Object cast is a no-op.
						return (Object) Resolve(this.wrappedObject.Source);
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
    }
}
