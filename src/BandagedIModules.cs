/*
 * Wraps an Excel Interop IModules collection so that every member call is forwarded to the wrapped
 * COM object through the same retry loop. Arguments go through ExcelBandageBase.Unwrap before the
 * call, and returned values go through ExcelBandageBase.Resolve before they reach the caller. Each
 * loop retries only on one specific COMException error code, sleeping 50 ms between attempts, and
 * rethrows after the tenth failure. Any other exception propagates at once. The wrapped object
 * must be set through WrappedObject before any member is used, because every member dereferences
 * it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	/// <summary>
	/// Also implements the non-generic IEnumerable, so the wrapper can be used directly in a
	/// foreach loop.
	/// </summary>
	public class BandagedIModules : ExcelBandageBase, IModules, System.Collections.IEnumerable
	{
		/// <summary>
		/// The COM collection that receives every forwarded call; it holds no other state.
		/// </summary>
		private IModules wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for a non-null value that does not
				// implement IModules, so only Excel module collections can be stored.
				this.wrappedObject = (IModules)value;
			}
		}
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper compare equal to another wrapper around the
			// same object, or to the raw COM object itself.
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode()
		{
			// Delegates to the wrapped object so the hash agrees with Equals, which also compares
			// the wrapped objects.
			return this.wrappedObject.GetHashCode();
		}
		public Module Add(object Before, object After, object Count)
		{
			// Callers may pass wrappers or raw objects; unwrapping them first means the COM call
			// only ever sees raw Interop objects.
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			Count = ExcelBandageBase.Unwrap(Count);
			// Attempt budget: the counter is decremented before it is tested, so the first failure
			// leaves 9 and the tenth leaves 0. That gives at most 10 calls and 9 sleeps, about 450
			// ms of waiting in total.
			uint num = 10u;
			while (true)
			{
				Module result;
				try
				{
					// The return sits inside the try block, so a successful call leaves the loop
					// at once; the cast requires Resolve to hand back something that is a Module.
					result = (Module)ExcelBandageBase.Resolve(this.wrappedObject.Add(Before, After, Count));
					return result;
				}
				catch (COMException ex)
				{
					// Only this one error code is treated as retryable; any other COM failure is
					// rethrown on the first attempt.
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						// Rethrowing with a bare throw keeps the original COM stack trace and
						// error code for the caller.
						throw;
					}
					// Blocks the calling thread for 50 ms before the next attempt.
					System.Threading.Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// Has no return value, so the loop uses continue to retry and return to leave after a call
		/// that did not throw.
		/// </summary>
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				// Reached only when the forwarded call did not throw.
				return;
			}
		}
		/// <summary>
		/// Takes no arguments, so no unwrapping step comes before the retry loop.
		/// </summary>
		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Delete();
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// Forwarded as it stands under the same retry rule, with no arguments to unwrap.
		/// </summary>
		public void _Dummy7()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy7();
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// Both position arguments are unwrapped before the COM call, in the same way as Copy.
		/// </summary>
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// An iterator: items are fetched lazily from the wrapped collection and each one is passed
		/// through Resolve as it is yielded. Enumeration is not inside a retry loop, so a
		/// COMException raised while iterating reaches the caller directly.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object item in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(item);
			}
		}
		/// <summary>
		/// All seven arguments are unwrapped in order before the single forwarded call.
		/// </summary>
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// Same shape as _Dummy7: no arguments, the same retry rule.
		/// </summary>
		public void _Dummy12()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy12();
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// The single argument is unwrapped before the retried call.
		/// </summary>
		public void Select(object Replace)
		{
			Replace = ExcelBandageBase.Unwrap(Replace);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.Select(Replace);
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// Same as _PrintOut, plus an eighth argument that is also unwrapped.
		/// </summary>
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// Same as PrintOut, plus a ninth argument, IgnorePrintAreas, that is also unwrapped.
		/// </summary>
		public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
		{
			From = ExcelBandageBase.Unwrap(From);
			To = ExcelBandageBase.Unwrap(To);
			Copies = ExcelBandageBase.Unwrap(Copies);
			Preview = ExcelBandageBase.Unwrap(Preview);
			ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
			PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
			Collate = ExcelBandageBase.Unwrap(Collate);
			PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
			IgnorePrintAreas = ExcelBandageBase.Unwrap(IgnorePrintAreas);
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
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
					System.Threading.Thread.Sleep(50);
					continue;
				}
				return;
			}
		}
		/// <summary>
		/// Unlike Add, the result is returned as object without a cast, so any value Resolve
		/// produces reaches the caller unchanged.
		/// </summary>
		public object Add2(object Before, object After, object Count, object NewLayout)
		{
			Before = ExcelBandageBase.Unwrap(Before);
			After = ExcelBandageBase.Unwrap(After);
			Count = ExcelBandageBase.Unwrap(Count);
			NewLayout = ExcelBandageBase.Unwrap(NewLayout);
			uint num = 10u;
			while (true)
			{
				object result;
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Add2(Before, After, Count, NewLayout));
					return result;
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
					System.Threading.Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// Every property getter below uses the same retry loop around a single read of the wrapped
		/// property.
		/// </summary>
		public Application Application
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					Application result;
					try
					{
						// The cast to Application throws InvalidCastException if Resolve yields
						// some other type.
						result = (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
						return result;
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
						System.Threading.Thread.Sleep(50);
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
					XlCreator result;
					try
					{
						// Casting to the XlCreator enum requires Resolve to return a boxed value
						// of that enum type.
						result = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
						return result;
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
						System.Threading.Thread.Sleep(50);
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
					object result;
					try
					{
						// Returned as object, so no cast can fail here.
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
						return result;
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
						System.Threading.Thread.Sleep(50);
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
					int result;
					try
					{
						// An unboxing cast: it succeeds only if Resolve returns a boxed int.
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
						return result;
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
						System.Threading.Thread.Sleep(50);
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
					HPageBreaks result;
					try
					{
						// Read and resolved each time the getter is called; nothing is cached.
						result = (HPageBreaks)ExcelBandageBase.Resolve(this.wrappedObject.HPageBreaks);
						return result;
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
						System.Threading.Thread.Sleep(50);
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
					VPageBreaks result;
					try
					{
						// Same pattern as HPageBreaks, for the vertical breaks.
						result = (VPageBreaks)ExcelBandageBase.Resolve(this.wrappedObject.VPageBreaks);
						return result;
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
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}
		/// <summary>
		/// The only property here with a setter, and it retries in the same way as the getter.
		/// </summary>
		public object Visible
		{
			get
			{
				uint num = 10u;
				while (true)
				{
					object result;
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject.Visible);
						return result;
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
						System.Threading.Thread.Sleep(50);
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
						// The assigned value is forwarded as given, without passing through
						// Unwrap.
						this.wrappedObject.Visible = value;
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
						System.Threading.Thread.Sleep(50);
						continue;
					}
					return;
				}
			}
		}
		/// <summary>
		/// Index may be a number or a name; it is unwrapped so a wrapped argument reaches the COM
		/// call as the raw object.
		/// </summary>
		public object get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			while (true)
			{
				object result;
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
					return result;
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
					System.Threading.Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// Does the same work as get_Item, but through indexer syntax on the wrapped object.
		/// </summary>
		[IndexerName("IndexerName")]
		public object this[object Index]
		{
			get
			{
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10u;
				while (true)
				{
					object result;
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject[Index]);
						return result;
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
						System.Threading.Thread.Sleep(50);
					}
				}
			}
		}
		/// <summary>
		/// The explicit interface indexer forwards to the public indexer above, so calls made
		/// through an IModules reference also get unwrapping, resolving and retries.
		/// </summary>
		object IModules.this[object Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
