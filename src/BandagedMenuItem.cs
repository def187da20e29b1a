using System;
using System.Linq;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedMenuItem : ExcelBandageBase, Microsoft.Office.Interop.Excel.MenuItem
    {
		
	    private Microsoft.Office.Interop.Excel.MenuItem wrappedObject;

	    public override object WrappedObject
	    {
		    get { return wrappedObject;}
		    set { wrappedObject = (Microsoft.Office.Interop.Excel.MenuItem)value; }
	    }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }


        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }


		public  void Delete()
		{
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.Delete();
						break;
					} catch (System.Runtime.InteropServices.COMException e) {
						if (e.ErrorCode == -2146777998)
						{
							if (--retries == 0) {
								throw;
							} 
							System.Threading.Thread.Sleep(50);
							continue;
						}
						
						throw;
					}
				}
		}


		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				uint retries = 10;

					Microsoft.Office.Interop.Excel.Application result;
					while (true) {
						try {
							result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get {
				uint retries = 10;

					Microsoft.Office.Interop.Excel.XlCreator result;
					while (true) {
						try {
							result = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
		}

		public object Parent
		{
			get {
				uint retries = 10;

					object result;
					while (true) {
						try {
							result = ExcelBandageBase.Resolve(wrappedObject.Parent);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
		}

		public string Caption
		{
			get {
				uint retries = 10;

					string result;
					while (true) {
						try {
							result = (string)ExcelBandageBase.Resolve(wrappedObject.Caption);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.Caption = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

		public bool Checked
		{
			get {
				uint retries = 10;

					bool result;
					while (true) {
						try {
							result = (bool)ExcelBandageBase.Resolve(wrappedObject.Checked);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.Checked = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

		public bool Enabled
		{
			get {
				uint retries = 10;

					bool result;
					while (true) {
						try {
							result = (bool)ExcelBandageBase.Resolve(wrappedObject.Enabled);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.Enabled = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

		public int HelpContextID
		{
			get {
				uint retries = 10;

					int result;
					while (true) {
						try {
							result = (int)ExcelBandageBase.Resolve(wrappedObject.HelpContextID);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.HelpContextID = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

		public string HelpFile
		{
			get {
				uint retries = 10;

					string result;
					while (true) {
						try {
							result = (string)ExcelBandageBase.Resolve(wrappedObject.HelpFile);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.HelpFile = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

		public int Index
		{
			get {
				uint retries = 10;

					int result;
					while (true) {
						try {
							result = (int)ExcelBandageBase.Resolve(wrappedObject.Index);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
		}

		public string OnAction
		{
			get {
				uint retries = 10;

					string result;
					while (true) {
						try {
							result = (string)ExcelBandageBase.Resolve(wrappedObject.OnAction);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.OnAction = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

		public string StatusBar
		{
			get {
				uint retries = 10;

					string result;
					while (true) {
						try {
							result = (string)ExcelBandageBase.Resolve(wrappedObject.StatusBar);
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
					return result;
			}
			set {
				uint retries = 10;

					while (true) {
						try {
							wrappedObject.StatusBar = value;
							break;
						} catch (System.Runtime.InteropServices.COMException e) {
							if (e.ErrorCode == -2146777998)
							{
								if (--retries == 0) {
									throw;
								} 
								System.Threading.Thread.Sleep(50);
								continue;
							}
							
							throw;
						}
					}
			}
		}

	}
}
