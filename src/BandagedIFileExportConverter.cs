/*
 * Wraps a single Excel file export converter held in wrappedObject and exposes its read-only
 * properties. Each getter calls the wrapped object inside a retry loop, passes the raw value
 * through ExcelBandageBase.Resolve and casts it to the declared type. Only COMExceptions with one
 * specific error code are retried, up to 10 calls with 50 ms pauses; anything else propagates at
 * once.
 */
namespace ExcelBandage {
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    
    
    public class BandagedIFileExportConverter : ExcelBandageBase, Microsoft.Office.Interop.Excel.IFileExportConverter {
        
        /// <summary>
        /// Stays null until WrappedObject is set; every getter, Equals and GetHashCode dereference
        /// it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IFileExportConverter wrappedObject;
        
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // A value that is not an IFileExportConverter throws InvalidCastException here.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.IFileExportConverter)(value));
            }
        }
        
        /// <summary>
        /// Compares the wrapped object with the unwrapped argument, matching GetHashCode, which
        /// also uses wrappedObject.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Decremented before the zero check, so failures one to nine sleep and retry, and
				// the tenth rethrows.
				uint num = 10u;
				Microsoft.Office.Interop.Excel.Application result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.XlCreator result;
				while (true)
				{
					try
					{
						// XlCreator is an enum, so this cast unboxes. Resolve must return a boxed
						// value of that enum or of its underlying type.
						result = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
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
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// No cast here: whatever Resolve returns is handed back as is.
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public string Extensions
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						// A reference cast, so a null from Resolve comes back as null instead of
						// failing.
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Extensions);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public string Description
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Description);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public int FileFormat
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// An unboxing cast: Resolve must yield a boxed int, or
						// InvalidCastException is thrown.
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.FileFormat);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
	}
}
