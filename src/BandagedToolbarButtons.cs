/*
 * Wraps an Excel ToolbarButtons collection so that adding, counting and looking up buttons retries
 * a COM call that fails with one specific error code. Each retry comes after a 50 ms sleep, with
 * at most ten attempts, and any other error is rethrown at once. Arguments go through the base
 * class's Unwrap before the call. Results go through Resolve and are then cast. The collection is
 * held in one field assigned via WrappedObject.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using EbExcel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedToolbarButtons : ExcelBandageBase, 
		EbExcel.ToolbarButtons, IEnumerable
    {
        /// <summary>
        /// This is null until WrappedObject is assigned, and every member dereferences it.
        /// </summary>
        private EbExcel.ToolbarButtons wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
             wrappedObject = (EbExcel.ToolbarButtons)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// All eight arguments are unwrapped once before the loop, so a retry resends identical
		/// values. The returned button is resolved and cast, which throws InvalidCastException if
		/// Resolve yields a non-null object that is not a ToolbarButton.
		/// </summary>
		public EbExcel.ToolbarButton Add(object Button, object Before, object OnAction, object Pushed, object Enabled, object StatusBar, object HelpFile, object HelpContextID)
		{
			Button = Unwrap(Button);
			Before = Unwrap(Before);
			OnAction = Unwrap(OnAction);
			Pushed = Unwrap(Pushed);
			Enabled = Unwrap(Enabled);
			StatusBar = Unwrap(StatusBar);
			HelpFile = Unwrap(HelpFile);
			HelpContextID = Unwrap(HelpContextID);
			// The tenth matching failure is rethrown, after nine 50 ms sleeps.
			uint retryCountMax = 10;
			EbExcel.ToolbarButton returnVal;
			while (true)
			{
				try {
					returnVal = (EbExcel.ToolbarButton)Resolve(wrappedObject.Add(Button, Before, OnAction, Pushed, Enabled, StatusBar, HelpFile, HelpContextID));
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

		/// <summary>
		/// This iterator runs lazily and has no retry loop, so COM errors during enumeration go
		/// straight to the caller. Each item is passed through Resolve as it is yielded.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (var item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}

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

		public int Count
		{
			get
			{
				uint retryCountMax = 10;
				int returnVal;
				while (true)
				{
					try {
						// The unbox requires Resolve to return a boxed int. Null or another type
						// throws, and that exception is not retried.
						returnVal = (int)Resolve(wrappedObject.Count);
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

		public EbExcel.ToolbarButton get_Item(int Index)
		{
			// The int is boxed for Unwrap and unboxed back, so Unwrap must return an int for it.
			Index = (int)Unwrap(Index);
			uint retryCountMax = 10;
			EbExcel.ToolbarButton returnVal;
			while (true)
			{
				try {
					returnVal = (EbExcel.ToolbarButton)Resolve(wrappedObject.get_Item(Index));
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

		/// <summary>
		/// Without this rename the indexer's getter would compile as get_Item(int) and collide with
		/// the get_Item method above.
		/// </summary>
		[IndexerName("IndexerName")]
		public EbExcel.ToolbarButton this[int Index]
		{
			get
			{
				Index = (int)Unwrap(Index);
				uint retryCountMax = 10;
				EbExcel.ToolbarButton returnVal;
				while (true)
				{
					try {
						returnVal = (EbExcel.ToolbarButton)Resolve(wrappedObject[Index]);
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
		/// Interface callers are routed to the public indexer, so they get the same unwrap, retry
		/// and Resolve steps.
		/// </summary>
		EbExcel.ToolbarButton EbExcel.ToolbarButtons.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
