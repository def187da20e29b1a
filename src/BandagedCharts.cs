using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedCharts : ExcelBandageBase, Microsoft.Office.Interop.Excel.Charts, System.Collections.IEnumerable
    {
		
	    private Microsoft.Office.Interop.Excel.Charts wrappedObject;

	    public override object WrappedObject
	    {
		    get { return wrappedObject;}
		    set { wrappedObject = (Microsoft.Office.Interop.Excel.Charts)value; }
	    }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }


        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }


		public Microsoft.Office.Interop.Excel.Chart Add(object Before, object After, object Count)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			Count = ExcelBandageBase.Unwrap(Count);
			uint retries = 10;

				Microsoft.Office.Interop.Excel.Chart result;
				while (true) {
					try {
						result = (Microsoft.Office.Interop.Excel.Chart)ExcelBandageBase.Resolve(wrappedObject.Add(Before, After, Count));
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

		public  void Copy(object Before, object After)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.Copy(Before, After);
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

		public  void _Dummy7()
		{
			uint retries = 10;

				while (true) {
					try {
						wrappedObject._Dummy7();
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

		public  void Move(object Before, object After)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.Move(Before, After);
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

        public IEnumerator GetEnumerator(){
            foreach(object obj in wrappedObject) {
                yield return ExcelBandageBase.Resolve(obj);
            }
        }

		public  void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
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

		public  void PrintPreview(object EnableChanges)
		{
			EnableChanges = ExcelBandageBase.Unwrap(EnableChanges);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.PrintPreview(EnableChanges);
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

		public  void Select(object Replace)
		{
			Replace = ExcelBandageBase.Unwrap(Replace);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.Select(Replace);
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

		public  void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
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

		public  void PrintOut_2(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
			uint retries = 10;

				while (true) {
					try {
						wrappedObject.PrintOut_2(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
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

		public Microsoft.Office.Interop.Excel.Chart Add2(object Before, object After, object Count, object NewLayout)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			Count = ExcelBandageBase.Unwrap(Count);
			NewLayout = ExcelBandageBase.Unwrap(NewLayout);
			uint retries = 10;

				Microsoft.Office.Interop.Excel.Chart result;
				while (true) {
					try {
						result = (Microsoft.Office.Interop.Excel.Chart)ExcelBandageBase.Resolve(wrappedObject.Add2(Before, After, Count, NewLayout));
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

		public int Count
		{
			get {
				uint retries = 10;

					int result;
					while (true) {
						try {
							result = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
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

		public Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks
		{
			get {
				uint retries = 10;

					Microsoft.Office.Interop.Excel.HPageBreaks result;
					while (true) {
						try {
							result = (Microsoft.Office.Interop.Excel.HPageBreaks)ExcelBandageBase.Resolve(wrappedObject.HPageBreaks);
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

		public Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks
		{
			get {
				uint retries = 10;

					Microsoft.Office.Interop.Excel.VPageBreaks result;
					while (true) {
						try {
							result = (Microsoft.Office.Interop.Excel.VPageBreaks)ExcelBandageBase.Resolve(wrappedObject.VPageBreaks);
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

		public object Visible
		{
			get {
				uint retries = 10;

					object result;
					while (true) {
						try {
							result = ExcelBandageBase.Resolve(wrappedObject.Visible);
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
							wrappedObject.Visible = value;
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

		public object get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint retries = 10;

				object result;
				while (true) {
					try {
						result = ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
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

		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public object this[object Index]
		{
			get { 
				Index = ExcelBandageBase.Unwrap(Index);
				uint retries = 10;

					object result;
					while (true) {
						try {
							result = ExcelBandageBase.Resolve(wrappedObject[Index]);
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

		object Microsoft.Office.Interop.Excel.Charts.get__Default(object Index) 
		{ 
			return this[Index]; 
		}
   }
}
