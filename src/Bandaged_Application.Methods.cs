/*
 * A partial wrapper class that forwards each Excel `_Application` method to the `wrappedObject` it
 * holds. Every method follows the same steps. First it passes each argument through `Unwrap`, then
 * calls the same-named method on `wrappedObject`, then passes any result through `Resolve` and
 * casts it to the declared return type. A `COMException` carrying one specific error code is
 * retried up to ten attempts, with a 50 ms pause between attempts. Any other exception reaches the
 * caller on the first failure.
 */
using System.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Office.Interop.Excel;
using _Worksheet = Microsoft.Office.Interop.Excel._Worksheet;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;

namespace ExcelBandage {
	public partial class Bandaged_Application : ExcelBandageBase , Microsoft.Office.Interop.Excel._Application {
		#region "Methods"

		/// <summary>
		/// Forwards all fifteen arguments unchanged in position; each one may be null and is handed
		/// to `Unwrap` as is.
		/// </summary>
		public object Dummy4(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15) {
			// Arguments are unwrapped once, before the loop, so every retry sends the very same
			// unwrapped values rather than unwrapping again.
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);
			Arg6 = Unwrap(Arg6);
			Arg7 = Unwrap(Arg7);
			Arg8 = Unwrap(Arg8);
			Arg9 = Unwrap(Arg9);
			Arg10 = Unwrap(Arg10);
			Arg11 = Unwrap(Arg11);
			Arg12 = Unwrap(Arg12);
			Arg13 = Unwrap(Arg13);
			Arg14 = Unwrap(Arg14);
			Arg15 = Unwrap(Arg15);
			// `currentTry` holds the attempts left, and it is pre-decremented only after a
			// matching failure. Starting at 10: failure 1 leaves 9 and sleeps, and so on, until
			// failure 10 reaches 0 and rethrows. That gives at most 10 calls, 9 sleeps and 450 ms
			// of sleeping. The start value must be at least 1, because decrementing a `uint` 0
			// wraps to `uint.MaxValue` rather than hitting 0.
			uint currentTry = 10;
			while (true) {
				try {
					// `Resolve` runs inside the `try`, so a matching `COMException` thrown by
					// `Resolve` itself also causes the whole wrapped call to be issued again.
					return Resolve(wrappedObject.Dummy4(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15));
				}
				catch (COMException ex) {
					// `ErrorCode` is a signed int, so the code is compared as a negative number.
					// Only this one value is treated as retryable.
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							// A bare `throw;` rethrows the caught exception with its original
							// stack trace once the attempts are used up.
							throw;
						}
						// `Thread.Sleep` blocks the calling thread for the whole pause; nothing
						// else runs on it between attempts.
						System.Threading.Thread.Sleep(50);
					}
					else {
						// Any other COM error goes straight to the caller with no retry and no
						// pause. Non-COM exceptions are not caught at all.
						throw;
					}
				}
			}
		}

		public object Dummy5(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13) {
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);
			Arg6 = Unwrap(Arg6);
			Arg7 = Unwrap(Arg7);
			Arg8 = Unwrap(Arg8);
			Arg9 = Unwrap(Arg9);
			Arg10 = Unwrap(Arg10);
			Arg11 = Unwrap(Arg11);
			Arg12 = Unwrap(Arg12);
			Arg13 = Unwrap(Arg13);
			// Same counter rules as the fifteen-argument version: ten calls at most, then the last
			// matching exception propagates.
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Dummy5(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// With no arguments there is no unwrapping step, so the method goes straight to the retry
		/// loop.
		/// </summary>
		public object Dummy6() {
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Dummy6());
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public object Dummy7() {
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Dummy7());
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The single argument is unwrapped before the loop and reused on every attempt.
		/// </summary>
		public object Dummy8(object Arg1) {
			Arg1 = Unwrap(Arg1);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Dummy8(Arg1));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public object Dummy9() {
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Dummy9());
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Returns `bool`, so the result of `Resolve` is unboxed.
		/// </summary>
		public bool Dummy10(object arg) {
			arg = Unwrap(arg);
			uint currentTry = 10;
			while (true) {
				try {
					// The unboxing cast needs `Resolve` to return a boxed bool. A null result
					// throws `NullReferenceException` and another type throws
					// `InvalidCastException`. Neither is a `COMException`, so neither is retried.
					return (bool)Resolve(wrappedObject.Dummy10(arg));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public void Dummy11() {
			uint currentTry = 10;
			while (true) {
				try {
					// A void wrapper has no result, so `Resolve` is never called.
					wrappedObject.Dummy11();
					// This `return` is the only exit from `while (true)` on success; without it a
					// successful call would be repeated forever.
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public void DeleteChartAutoFormat(string Name) {
			// `Unwrap` returns an object that is cast back to `string`. A null comes back as null;
			// a non-string throws `InvalidCastException` before Excel is called.
			Name = (string)Unwrap(Name);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.DeleteChartAutoFormat(Name);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public void DeleteCustomList(int ListNum) {
			// The `int` is boxed on its way into `Unwrap` and unboxed by the cast. `Unwrap` must
			// hand back a boxed `int`, or the cast throws before any attempt.
			ListNum = (int)Unwrap(ListNum);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.DeleteCustomList(ListNum);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public void DoubleClick() {
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.DoubleClick();
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		public void _FindFile() {
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject._FindFile();
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The list number is unboxed the same way; the contents come back as an untyped object
		/// after `Resolve`.
		/// </summary>
		public object GetCustomListContents(int ListNum) {
			ListNum = (int)Unwrap(ListNum);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.GetCustomListContents(ListNum));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// `ListArray` is passed as an object and unwrapped as a whole; the number found comes back
		/// through `Resolve` and is unboxed to `int`.
		/// </summary>
		public int GetCustomListNum(object ListArray) {
			ListArray = Unwrap(ListArray);
			uint currentTry = 10;
			while (true) {
				try {
					// The `int` cast happens inside the `try`, but a failed unboxing is not a
					// `COMException` and so escapes on the first attempt.
					return (int)Resolve(wrappedObject.GetCustomListNum(ListArray));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// All five optional arguments are forwarded in their original order; the choice returned
		/// is an untyped object after `Resolve`.
		/// </summary>
		public object GetOpenFilename(object FileFilter, object FilterIndex, object Title, object ButtonText, object MultiSelect) {
			FileFilter = Unwrap(FileFilter);
			FilterIndex = Unwrap(FilterIndex);
			Title = Unwrap(Title);
			ButtonText = Unwrap(ButtonText);
			MultiSelect = Unwrap(MultiSelect);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.GetOpenFilename(FileFilter, FilterIndex, Title, ButtonText, MultiSelect));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Same shape as `GetOpenFilename`, with `InitialFilename` first. The result is an untyped
		/// object after `Resolve`.
		/// </summary>
		public object GetSaveAsFilename(object InitialFilename, object FileFilter, object FilterIndex, object Title, object ButtonText) {
			InitialFilename = Unwrap(InitialFilename);
			FileFilter = Unwrap(FileFilter);
			FilterIndex = Unwrap(FilterIndex);
			Title = Unwrap(Title);
			ButtonText = Unwrap(ButtonText);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.GetSaveAsFilename(InitialFilename, FileFilter, FilterIndex, Title, ButtonText));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Void wrapper; both arguments are unwrapped once before the loop.
		/// </summary>
		public void Goto(object Reference, object Scroll) {
			Reference = Unwrap(Reference);
			Scroll = Unwrap(Scroll);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.Goto(Reference, Scroll);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Void wrapper with two object arguments, each unwrapped once before the loop.
		/// </summary>
		public void Help(object HelpFile, object HelpContextID) {
			HelpFile = Unwrap(HelpFile);
			HelpContextID = Unwrap(HelpContextID);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.Help(HelpFile, HelpContextID);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The `double` round-trips through `Unwrap` as a boxed value. The result must also come
		/// back from `Resolve` as a boxed `double`; a boxed `int` or `float` would fail the cast.
		/// </summary>
		public double InchesToPoints(double Inches) {
			Inches = (double)Unwrap(Inches);
			uint currentTry = 10;
			while (true) {
				try {
					return (double)Resolve(wrappedObject.InchesToPoints(Inches));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// `Prompt` is the only typed argument and is cast back to `string`; the seven optional
		/// ones stay as objects. All eight are unwrapped before the first attempt.
		/// </summary>
		public object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type) {
			Prompt = (string)Unwrap(Prompt);
			Title = Unwrap(Title);
			Default = Unwrap(Default);
			Left = Unwrap(Left);
			Top = Unwrap(Top);
			HelpFile = Unwrap(HelpFile);
			HelpContextID = Unwrap(HelpContextID);
			Type = Unwrap(Type);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.InputBox(Prompt, Title, Default, Left, Top, HelpFile, HelpContextID, Type));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// No arguments, no result: only the call itself is retried.
		/// </summary>
		public void Calculate() {
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.Calculate();
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// `String` here is the parameter's name. The cast uses the `string` keyword, which still
		/// refers to `System.String`.
		/// </summary>
		public void DDEExecute(int Channel, string String) {
			Channel = (int)Unwrap(Channel);
			String = (string)Unwrap(String);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.DDEExecute(Channel, String);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The result is unboxed to `int` after `Resolve`; any non-int result throws outside the
		/// retry handling.
		/// </summary>
		public int DDEInitiate(string App, string Topic) {
			App = (string)Unwrap(App);
			Topic = (string)Unwrap(Topic);
			uint currentTry = 10;
			while (true) {
				try {
					return (int)Resolve(wrappedObject.DDEInitiate(App, Topic));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// `Channel` is unboxed back to `int`; `Item` and `Data` stay untyped.
		/// </summary>
		public void DDEPoke(int Channel, object Item, object Data) {
			Channel = (int)Unwrap(Channel);
			Item = Unwrap(Item);
			Data = Unwrap(Data);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.DDEPoke(Channel, Item, Data);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Both arguments are typed, so each is cast back after unwrapping. The result stays an
		/// untyped object.
		/// </summary>
		public object DDERequest(int Channel, string Item) {
			Channel = (int)Unwrap(Channel);
			Item = (string)Unwrap(Item);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.DDERequest(Channel, Item));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Void wrapper taking one `int`, unboxed after `Unwrap` like the other channel arguments.
		/// </summary>
		public void DDETerminate(int Channel) {
			Channel = (int)Unwrap(Channel);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.DDETerminate(Channel);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The name or expression is unwrapped and forwarded; whatever comes back goes through
		/// `Resolve` without a cast, so any result type is allowed.
		/// </summary>
		public object Evaluate(object Name) {
			Name = Unwrap(Name);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Evaluate(Name));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as `Evaluate` but forwarded to `_Evaluate` on the wrapped object.
		/// </summary>
		public object _Evaluate(object Name) {
			Name = Unwrap(Name);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject._Evaluate(Name));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The text argument is cast back to `string` after `Unwrap`. The result passes through
		/// `Resolve` untyped.
		/// </summary>
		public object ExecuteExcel4Macro(string String) {
			String = (string)Unwrap(String);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.ExecuteExcel4Macro(String));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The first two arguments are typed as `Range` and must stay `Range` after `Unwrap`.
		/// Arguments 3 to 30 are untyped and forwarded in position.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range Intersect(Microsoft.Office.Interop.Excel.Range Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
			// A reference cast of null yields null, so an unset range passes through; an object
			// that is not a `Range` throws `InvalidCastException`.
			Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
			Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);
			Arg6 = Unwrap(Arg6);
			Arg7 = Unwrap(Arg7);
			Arg8 = Unwrap(Arg8);
			Arg9 = Unwrap(Arg9);
			Arg10 = Unwrap(Arg10);
			Arg11 = Unwrap(Arg11);
			Arg12 = Unwrap(Arg12);
			Arg13 = Unwrap(Arg13);
			Arg14 = Unwrap(Arg14);
			Arg15 = Unwrap(Arg15);
			Arg16 = Unwrap(Arg16);
			Arg17 = Unwrap(Arg17);
			Arg18 = Unwrap(Arg18);
			Arg19 = Unwrap(Arg19);
			Arg20 = Unwrap(Arg20);
			Arg21 = Unwrap(Arg21);
			Arg22 = Unwrap(Arg22);
			Arg23 = Unwrap(Arg23);
			Arg24 = Unwrap(Arg24);
			Arg25 = Unwrap(Arg25);
			Arg26 = Unwrap(Arg26);
			Arg27 = Unwrap(Arg27);
			Arg28 = Unwrap(Arg28);
			Arg29 = Unwrap(Arg29);
			Arg30 = Unwrap(Arg30);
			uint currentTry = 10;
			while (true) {
				try {
					// The cast to `Range` accepts null from `Resolve` but throws for any other
					// type. That throw is not retried.
					return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Intersect(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Unwraps `Macro` and all thirty arguments before the first attempt; each retry forwards
		/// them unchanged and in the same order.
		/// </summary>
		public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
			Macro = Unwrap(Macro);
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);
			Arg6 = Unwrap(Arg6);
			Arg7 = Unwrap(Arg7);
			Arg8 = Unwrap(Arg8);
			Arg9 = Unwrap(Arg9);
			Arg10 = Unwrap(Arg10);
			Arg11 = Unwrap(Arg11);
			Arg12 = Unwrap(Arg12);
			Arg13 = Unwrap(Arg13);
			Arg14 = Unwrap(Arg14);
			Arg15 = Unwrap(Arg15);
			Arg16 = Unwrap(Arg16);
			Arg17 = Unwrap(Arg17);
			Arg18 = Unwrap(Arg18);
			Arg19 = Unwrap(Arg19);
			Arg20 = Unwrap(Arg20);
			Arg21 = Unwrap(Arg21);
			Arg22 = Unwrap(Arg22);
			Arg23 = Unwrap(Arg23);
			Arg24 = Unwrap(Arg24);
			Arg25 = Unwrap(Arg25);
			Arg26 = Unwrap(Arg26);
			Arg27 = Unwrap(Arg27);
			Arg28 = Unwrap(Arg28);
			Arg29 = Unwrap(Arg29);
			Arg30 = Unwrap(Arg30);
			uint currentTry = 10;
			while (true) {
				try {
					// A retry issues the whole call again, not a continuation of the failed one.
					return Resolve(wrappedObject.Run(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Same arguments and steps as `Run`, forwarded to `_Run2` instead.
		/// </summary>
		public object _Run2(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
			Macro = Unwrap(Macro);
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);
			Arg6 = Unwrap(Arg6);
			Arg7 = Unwrap(Arg7);
			Arg8 = Unwrap(Arg8);
			Arg9 = Unwrap(Arg9);
			Arg10 = Unwrap(Arg10);
			Arg11 = Unwrap(Arg11);
			Arg12 = Unwrap(Arg12);
			Arg13 = Unwrap(Arg13);
			Arg14 = Unwrap(Arg14);
			Arg15 = Unwrap(Arg15);
			Arg16 = Unwrap(Arg16);
			Arg17 = Unwrap(Arg17);
			Arg18 = Unwrap(Arg18);
			Arg19 = Unwrap(Arg19);
			Arg20 = Unwrap(Arg20);
			Arg21 = Unwrap(Arg21);
			Arg22 = Unwrap(Arg22);
			Arg23 = Unwrap(Arg23);
			Arg24 = Unwrap(Arg24);
			Arg25 = Unwrap(Arg25);
			Arg26 = Unwrap(Arg26);
			Arg27 = Unwrap(Arg27);
			Arg28 = Unwrap(Arg28);
			Arg29 = Unwrap(Arg29);
			Arg30 = Unwrap(Arg30);
			uint currentTry = 10;
			while (true) {
				try {
					return Resolve(wrappedObject._Run2(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Both arguments are forwarded untyped after one unwrap each. The void call is retried
		/// under the same ten-attempt limit.
		/// </summary>
		public void SendKeys(object Keys, object Wait) {
			Keys = Unwrap(Keys);
			Wait = Unwrap(Wait);
			uint currentTry = 10;
			while (true) {
				try {
					wrappedObject.SendKeys(Keys, Wait);
					return;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--currentTry == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					}
					else {
						throw;
					}
				}
			}
		}

		#endregion "Methods"
	}
}
