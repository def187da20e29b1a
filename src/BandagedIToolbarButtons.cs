/*
 * Wraps an Excel IToolbarButtons collection, adding retries around Add, the Application, Creator,
 * Parent and Count reads and item lookup when COM fails with one specific error code. The single
 * wrapped field, set through WrappedObject, backs every member. Arguments go through the base
 * Unwrap before each call, and results go through Resolve before being cast. Enumeration yields
 * each item through Resolve but has no retry loop.
 */
namespace ExcelBandage
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Threading;

	using Microsoft.Office.Interop.Excel;

	public class BandagedIToolbarButtons : ExcelBandageBase, IToolbarButtons, System.Collections.IEnumerable
	{
		private IToolbarButtons wrappedObject;
		public override Object WrappedObject
		{
			set
			{
				this.wrappedObject = (IToolbarButtons)value;
			}
			get
			{
				return this.wrappedObject;
			}
		}

		public override bool Equals(Object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		/// <summary>
		/// All eight optional arguments are unwrapped once before the loop, so each retry resends
		/// the same values; the new button returned by COM is passed through Resolve and cast to
		/// ToolbarButton.
		/// </summary>
		public  Microsoft.Office.Interop.Excel.ToolbarButton Add(Object Button, Object Before, Object OnAction, Object Pushed, Object Enabled, Object StatusBar, Object HelpFile, Object HelpContextID)
		{
			Button = Unwrap(Button);
			Before = Unwrap(Before);
			OnAction = Unwrap(OnAction);
			Pushed = Unwrap(Pushed);
			Enabled = Unwrap(Enabled);
			StatusBar = Unwrap(StatusBar);
			HelpFile = Unwrap(HelpFile);
			HelpContextID = Unwrap(HelpContextID);
			// At most 10 attempts with 50 ms sleeps between them, about 450 ms in all, before the
			// matching COM error is rethrown; other codes are rethrown at once.
			uint retries = 10;
								do
								{
									try {
					return (Microsoft.Office.Interop.Excel.ToolbarButton)Resolve(wrappedObject.Add(Button, Before, OnAction, Pushed, Enabled, StatusBar, HelpFile, HelpContextID));
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// Lazy iterator: the wrapped collection is walked only as the caller advances, and each
		/// element goes through Resolve; COM errors during the walk are not retried.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (Object item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}

		public  Microsoft.Office.Interop.Excel.Application Application
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  object Parent
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return Resolve(wrappedObject.Parent); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		public  int Count
		{
			get { 
				uint retries = 10;
								do
				{
					try {
						return (int)Resolve(wrappedObject.Count); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		/// <summary>
		/// The index is unwrapped and unboxed back to int, then the lookup is retried like the
		/// properties; the Resolve result must be castable to ToolbarButton.
		/// </summary>
		public  Microsoft.Office.Interop.Excel.ToolbarButton get_Item(int Index)
		{
			Index = (int)Unwrap(Index);
			uint retries = 10;
								do
				{
					try {
					return (Microsoft.Office.Interop.Excel.ToolbarButton)Resolve(wrappedObject.get_Item(Index));
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}
		/// <summary>
		/// The indexer is given this name because the default Item name would emit a get_Item
		/// accessor that clashes with the get_Item(int) method above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public  Microsoft.Office.Interop.Excel.ToolbarButton this[int Index]
		{
			get { 
				Index = (int)Unwrap(Index);
				uint retries = 10;
								do
				{
					try {
						return (Microsoft.Office.Interop.Excel.ToolbarButton)Resolve(wrappedObject[Index]); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
				} while (true);
				
			}
		}
		/// <summary>
		/// Explicit implementation of the interface indexer that forwards to the public one, so
		/// calls made through IToolbarButtons still unwrap, retry and resolve.
		/// </summary>
		Microsoft.Office.Interop.Excel.ToolbarButton Microsoft.Office.Interop.Excel.IToolbarButtons.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
