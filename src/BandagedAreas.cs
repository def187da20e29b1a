/*
 * Wraps an Excel Areas collection so that each property read and item lookup is retried when the
 * COM call fails with the one error code checked below. The interop collection sits in a single
 * field assigned through WrappedObject. Every member forwards to that field. Arguments pass
 * through Unwrap from the base class, and results pass through Resolve before being cast. Each
 * call is attempted up to ten times, with a 50 ms pause between attempts.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using EbExcel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedAreas : ExcelBandageBase, 
		EbExcel.Areas, IEnumerable
    {
        /// <summary>
        /// This is the only state the wrapper holds. It is null until WrappedObject is assigned, so
        /// any member used before then throws NullReferenceException.
        /// </summary>
        private EbExcel.Areas wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
             // The cast throws InvalidCastException for any non-null value that is not an Areas.
             wrappedObject = (EbExcel.Areas)value;
			}
		}

		/// <summary>
		/// Equality is judged on the wrapped object against Unwrap(obj). GetHashCode hashes the
		/// same wrapped object, so the two stay consistent.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public IEnumerator GetEnumerator()
		{
			// This runs lazily, once enumeration starts, and has no retry loop, so a COM error
			// here reaches the caller at once. Each item is passed through Resolve before it is
			// yielded.
			foreach (var item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}

		public EbExcel.Application Application
		{
			get
			{
				// The counter is decremented before it is tested, so the tenth matching failure is
				// rethrown. That makes ten attempts at most, with nine 50 ms sleeps (450 ms)
				// between them. Any other exception leaves on its first occurrence.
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
	                // This line is reached only after a successful call, which is what makes
	                // returnVal definitely assigned at the return.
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

		public EbExcel.Range get_Item(int Index)
		{
			// Index is boxed for Unwrap and unboxed back, so Unwrap must hand back an int.
			Index = (int)Unwrap(Index);
			uint retryCountMax = 10;
			EbExcel.Range returnVal;
			while (true)
			{
				try {
					returnVal = (EbExcel.Range)Resolve(wrappedObject.get_Item(Index));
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
		/// Renaming the indexer keeps its compiled getter from being named get_Item(int), which
		/// would collide with the get_Item method above.
		/// </summary>
		[IndexerName("IndexerName")]
		public EbExcel.Range this[int Index]
		{
			get
			{
				Index = (int)Unwrap(Index);
				uint retryCountMax = 10;
				EbExcel.Range returnVal;
				while (true)
				{
					try {
						returnVal = (EbExcel.Range)Resolve(wrappedObject[Index]);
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
		/// Callers typed as the interface land in the public indexer and so get the same retry
		/// loop.
		/// </summary>
		EbExcel.Range EbExcel.Areas.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
