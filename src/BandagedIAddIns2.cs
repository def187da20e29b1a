/*
 * Wraps an Excel add-ins collection held in wrappedObject and forwards each member to it. Add,
 * get_Item, the indexer and the property getters follow the same path. Their arguments go through
 * ExcelBandageBase.Unwrap. The wrapped call then runs inside a retry loop. Its result goes through
 * ExcelBandageBase.Resolve and is cast to the declared type. The loop retries only COMExceptions
 * carrying one specific error code, pausing 50 ms between tries. WrappedObject must be set before
 * any other member is used.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using Excel = Microsoft.Office.Interop.Excel;

    public class BandagedIAddIns2 : ExcelBandageBase, Microsoft.Office.Interop.Excel.IAddIns2, IEnumerable
    {
        /// <summary>
        /// The wrapped COM collection. Every member reads it, so until WrappedObject is set each
        /// call throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IAddIns2 wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            // The cast throws InvalidCastException for a value that does not implement IAddIns2;
            // null passes the cast.
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.IAddIns2)(value));
            }
        }

        /// <summary>
        /// Equality and the hash code both come from wrappedObject, so they agree with each other;
        /// the other side is run through Unwrap before comparing.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

		public Microsoft.Office.Interop.Excel.AddIn Add(string Filename, object CopyFile)
		{
			// Arguments are unwrapped once, before the loop, so every retry sends the same values.
			Filename = (string)ExcelBandageBase.Unwrap(Filename);
			CopyFile = ExcelBandageBase.Unwrap(CopyFile);
			// Retry budget: each retryable failure decrements it before the check. Failures one to
			// nine sleep and retry, and the tenth drops it to 0 and rethrows. That allows at most
			// 10 calls and about 450 ms of sleeping.
			uint num = 10u;
			Microsoft.Office.Interop.Excel.AddIn result;
			while (true)
			{
				try
				{
					result = (Microsoft.Office.Interop.Excel.AddIn)ExcelBandageBase.Resolve(this.wrappedObject.Add(Filename, CopyFile));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this error code is retried. Any other COM error, and any non-COM
					// exception, propagates on the first try; the bare throw keeps the original
					// stack trace.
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

		/// <summary>
		/// As an iterator this runs nothing until the first MoveNext. Enumeration has no retry
		/// loop, so a COM error while walking reaches the caller directly. Each element goes
		/// through Resolve.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object wrapped in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(wrapped);
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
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

		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// This cast unboxes, so Resolve must return a boxed int or it throws
						// InvalidCastException.
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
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

		public Microsoft.Office.Interop.Excel.AddIn get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Microsoft.Office.Interop.Excel.AddIn result;
			while (true)
			{
				try
				{
					result = (Microsoft.Office.Interop.Excel.AddIn)ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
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

		/// <summary>
		/// Renaming the indexer stops the compiler from generating a get_Item accessor, which would
		/// clash with the get_Item method above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Microsoft.Office.Interop.Excel.AddIn this[object Index]
		{
			get
			{
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10u;
				Microsoft.Office.Interop.Excel.AddIn result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.AddIn)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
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

        /// <summary>
        /// Forwards to the public indexer, so callers going through IAddIns2 get the same unwrap,
        /// retry and resolve steps.
        /// </summary>
        Microsoft.Office.Interop.Excel.AddIn Microsoft.Office.Interop.Excel.IAddIns2.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
