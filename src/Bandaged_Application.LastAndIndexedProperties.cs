/*
 * Forwards a set of Excel application properties and indexed getters to the object held in
 * wrappedObject, retrying a call while COM reports one particular error code. Every accessor
 * follows the same steps: pass the arguments through Unwrap, make the call on wrappedObject, pass
 * any returned value through Resolve and cast it, and return. When that one error code appears,
 * the call is repeated after a 50 ms pause, for at most ten attempts in all. Any other
 * COMException, and the tenth failure with that code, is rethrown unchanged, so callers see the
 * same exceptions the wrapped object raises.
 */
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.Logging;
using Microsoft.VisualBasic.MyServices;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using System;

namespace ExcelBandage
{	
	public partial class Bandaged_Application : ExcelBandageBase, Excel._Application
	{
		/// <summary>
		/// Read and write are retried independently, each with its own attempt counter, so a failed
		/// read does not shorten the retries of a later write.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlFileValidationPivotMode FileValidationPivot
		{
			get
			{
				// Attempt counter: after the k-th failure n becomes 10 - k, so failures 1 to 9
				// sleep and retry, and failure 10 leaves n at 0 and rethrows; that is ten attempts
				// and at most nine 50 ms pauses, about 450 ms of waiting.
				uint n = 10u;
				Excel.XlFileValidationPivotMode result;
				while (true)
				{
					try
					{
						// The loop is left normally only through this break, after result has been
						// assigned; any exception here skips the break and goes to the handler.
						result = (Excel.XlFileValidationPivotMode) (Resolve(wrappedObject.FileValidationPivot));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						// Only this single error code is retried; every other COM failure escapes
						// on the first attempt.
						if (e.ErrorCode == -2146777998)
						{
							// The counter is checked before it can wrap, since the throw happens
							// when it reaches 0, and throw without an operand keeps the original
							// stack trace.
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                // Reached only after a successful call, so result is always assigned here.
                return result;
            }
			
			// The incoming value is handed to the wrapped object as is, without Unwrap.
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						// A retry repeats the same assignment with the same value.
						wrappedObject.FileValidationPivot = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Same retry loop as FileValidationPivot; the Resolve result is unboxed to bool, which
		/// throws InvalidCastException if Resolve returns anything else.
		/// </summary>
		public bool ShowQuickAnalysis
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						// Only the error code checked below triggers a retry, so a failed cast is
						// not retried.
						result = (bool) (Resolve(wrappedObject.ShowQuickAnalysis));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						// A setter returns nothing, so success is marked only by reaching this
						// break.
						wrappedObject.ShowQuickAnalysis = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Read-only: there is only a getter, and the returned object is whatever Resolve gives
		/// back for the wrapped value, cast to Excel.QuickAnalysis.
		/// </summary>
		public Excel.QuickAnalysis QuickAnalysis
		{
			get
			{
				uint n = 10u;
				Excel.QuickAnalysis result;
				while (true)
				{
					try
					{
						// A Resolve result that is not an Excel.QuickAnalysis makes the cast throw
						// InvalidCastException, which is not retried.
						result = (Excel.QuickAnalysis) (Resolve(wrappedObject.QuickAnalysis));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
        }
		/// <summary>
		/// Same read and write pattern, with separate ten-attempt loops.
		/// </summary>
		public bool FlashFill
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool) (Resolve(wrappedObject.FlashFill));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						wrappedObject.FlashFill = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Same pattern; the value read or written passes through unchanged apart from Resolve on
		/// reads.
		/// </summary>
		public bool EnableMacroAnimations
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool) (Resolve(wrappedObject.EnableMacroAnimations));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						wrappedObject.EnableMacroAnimations = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Same pattern as the other bool properties.
		/// </summary>
		public bool ChartDataPointTrack
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool) (Resolve(wrappedObject.ChartDataPointTrack));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						wrappedObject.ChartDataPointTrack = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Same pattern as the other bool properties.
		/// </summary>
		public bool FlashFillMode
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool) (Resolve(wrappedObject.FlashFillMode));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						wrappedObject.FlashFillMode = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Same pattern as the other bool properties.
		/// </summary>
		public bool MergeInstances
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool) (Resolve(wrappedObject.MergeInstances));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						wrappedObject.MergeInstances = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Same pattern as the other bool properties.
		/// </summary>
		public bool EnableCheckFileExtensions
		{
			get
			{
				uint n = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool) (Resolve(wrappedObject.EnableCheckFileExtensions));; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
                return result;
            }
			
			set
			{
				uint n = 10u;
				while (true)
				{
					try
					{
						wrappedObject.EnableCheckFileExtensions = value;; break;;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
						}
						else { throw; }
					}
				}
			}
        }
		/// <summary>
		/// Both arguments are unwrapped once, before the loop, so each retry passes the same
		/// unwrapped values and Unwrap is not called again.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range get_Range(System.Object Cell1, System.Object Cell2)
		{
			Cell1 = Unwrap(Cell1);
			Cell2 = Unwrap(Cell2);
			
			uint n = 10u;
			Excel.Range result;
			while (true)
			{
				try
				{
					// The result is cast to Excel.Range after Resolve; a failed cast ends the call
					// at once instead of being retried.
					result = (Excel.Range) (Resolve(wrappedObject.get_Range(Cell1, Cell2)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Index is boxed to object for Unwrap and unboxed back to int, so Unwrap must return an
		/// int here or the cast throws before any COM call is made.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Menu get_ShortcutMenus(System.Int32 Index)
		{
			Index = (int) Unwrap(Index);
			
			uint n = 10u;
			Excel.Menu result;
			while (true)
			{
				try
				{
					// The Menu returned goes through Resolve before the cast, like every other
					// returned object in this class.
					result = (Excel.Menu) (Resolve(wrappedObject.get_ShortcutMenus(Index)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Returns object with no cast, so any value Resolve produces reaches the caller unchecked.
		/// </summary>
		public System.Object get_Caller(System.Object Index)
		{
			Index = Unwrap(Index);
			
			uint n = 10u;
			System.Object result;
			while (true)
			{
				try
				{
					// Only a failed COM call with the checked code leads to a retry; the value
					// from Resolve is passed out as is.
					result = (Resolve(wrappedObject.get_Caller(Index)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Same single-index pattern as get_Caller: one Unwrap, a retried call and an uncast
		/// result.
		/// </summary>
		public System.Object get_ClipboardFormats(System.Object Index)
		{
			Index = Unwrap(Index);
			
			uint n = 10u;
			System.Object result;
			while (true)
			{
				try
				{
					result = (Resolve(wrappedObject.get_ClipboardFormats(Index)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Two-index getter: both indices are unwrapped before the first attempt and reused on
		/// every retry.
		/// </summary>
		public System.Object get_FileConverters(System.Object Index1, System.Object Index2)
		{
			Index1 = Unwrap(Index1);
			Index2 = Unwrap(Index2);
			
			uint n = 10u;
			System.Object result;
			while (true)
			{
				try
				{
					result = (Resolve(wrappedObject.get_FileConverters(Index1, Index2)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Same single-index pattern; the result is returned as object.
		/// </summary>
		public System.Object get_International(System.Object Index)
		{
			Index = Unwrap(Index);
			
			uint n = 10u;
			System.Object result;
			while (true)
			{
				try
				{
					result = (Resolve(wrappedObject.get_International(Index)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Same single-index pattern; the result is returned as object.
		/// </summary>
		public System.Object get_PreviousSelections(System.Object Index)
		{
			Index = Unwrap(Index);
			
			uint n = 10u;
			System.Object result;
			while (true)
			{
				try
				{
					result = (Resolve(wrappedObject.get_PreviousSelections(Index)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// Same two-index pattern as get_FileConverters.
		/// </summary>
		public System.Object get_RegisteredFunctions(System.Object Index1, System.Object Index2)
		{
			Index1 = Unwrap(Index1);
			Index2 = Unwrap(Index2);
			
			uint n = 10u;
			System.Object result;
			while (true)
			{
				try
				{
					result = (Resolve(wrappedObject.get_RegisteredFunctions(Index1, Index2)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			return result;
		}
		/// <summary>
		/// The enum argument goes through the same Unwrap step as the other arguments for a uniform
		/// call shape.
		/// </summary>
		public Microsoft.Office.Core.FileDialog get_FileDialog(Microsoft.Office.Core.MsoFileDialogType fileDialogType)
		{
			// The enum is boxed for Unwrap and cast back; if Unwrap returns a value of another
			// type the cast throws before any attempt is made.
			fileDialogType = (Microsoft.Office.Core.MsoFileDialogType) Unwrap(fileDialogType);
			
			uint n = 10u;
			Microsoft.Office.Core.FileDialog result;
			while (true)
			{
				try
				{
					// The cast targets the Office core FileDialog type, not an Excel type, since
					// the wrapped getter returns that type.
					result = (Microsoft.Office.Core.FileDialog) (Resolve(wrappedObject.get_FileDialog(fileDialogType)));; break;;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--n > 0u) { Thread.Sleep(50); /* retry */ } else { throw; }
					}
					else { throw; }
				}
			}
			// Reached only after a successful attempt, so result always holds the cast Resolve
			// output.
			return result;
		}
	}
}
