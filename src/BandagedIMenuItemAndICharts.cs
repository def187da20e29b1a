using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIMenuItem : ExcelBandageBase, Microsoft.Office.Interop.Excel.IMenuItem
	{
		private Microsoft.Office.Interop.Excel.IMenuItem wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.IMenuItem)value;
			}
		}

		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Delete();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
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
				uint num = 10u;
				while (true)
				{
					try
					{
						return (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public string Caption
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.Caption);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.Caption = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public bool Checked
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Checked);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.Checked = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public bool Enabled
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.Enabled = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public int HelpContextID
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.HelpContextID);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.HelpContextID = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public string HelpFile
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.HelpFile);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.HelpFile = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public int Index
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Index);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public string OnAction
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.OnAction);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.OnAction = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public string StatusBar
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.StatusBar);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.StatusBar = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}
	}

	public class BandagedICharts : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICharts, IEnumerable
	{
		private Microsoft.Office.Interop.Excel.ICharts wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ICharts)value;
			}
		}

		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public Chart Add(object Before, object After, object Count)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			Count = ExcelBandageBase.Unwrap(Count);
			uint num = 10u;
			while (true)
			{
				try
				{
					return (Chart)ExcelBandageBase.Resolve(this.wrappedObject.Add(Before, After, Count));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public void Copy(object Before, object After)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Copy(Before, After);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Delete();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void _Dummy7()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy7();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void Move(object Before, object After)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Move(Before, After);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public IEnumerator GetEnumerator()
		{
			foreach (object obj in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(obj);
			}
			yield break;
		}

		public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void PrintPreview(object EnableChanges)
		{
			EnableChanges = ExcelBandageBase.Unwrap(EnableChanges);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintPreview(EnableChanges);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void Select(object Replace)
		{
			Replace = ExcelBandageBase.Unwrap(Replace);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Select(Replace);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void PrintOut_2(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintOut_2(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public Chart Add2(object Before, object After, object Count, object NewLayout)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			Count = ExcelBandageBase.Unwrap(Count);
			NewLayout = ExcelBandageBase.Unwrap(NewLayout);
			uint num = 10u;
			while (true)
			{
				try
				{
					return (Chart)ExcelBandageBase.Resolve(this.wrappedObject.Add2(Before, After, Count, NewLayout));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public Application Application
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public int Count
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public HPageBreaks HPageBreaks
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (HPageBreaks)ExcelBandageBase.Resolve(this.wrappedObject.HPageBreaks);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public VPageBreaks VPageBreaks
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return (VPageBreaks)ExcelBandageBase.Resolve(this.wrappedObject.VPageBreaks);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public object Visible
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve(this.wrappedObject.Visible);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.Visible = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public object get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			while (true)
			{
				try
				{
					return ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
			}
		}

		[IndexerName("IndexerName")]
		public object this[object Index]
		{
			get
			{
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10u;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve(this.wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
	}

}
