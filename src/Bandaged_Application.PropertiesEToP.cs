/*
 * Exposes a block of Excel application properties by forwarding each get and set to the wrapped
 * application object held in wrappedObject. Every read passes the raw COM value through Resolve
 * and casts the result to the type the interface declares, while every write assigns the caller's
 * value straight through. Each accessor wraps its one COM call in the same retry loop: a
 * COMException carrying one particular error code leads to a 50 ms pause and another attempt, up
 * to ten attempts in all, and any other error is rethrown at once. The accessors keep no state of
 * their own between calls; each depends only on wrappedObject.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

using _Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public partial class Bandaged_Application : ExcelBandageBase, Microsoft.Office.Interop.Excel._Application
	{
		#region IApplication_Properties

		/// <summary>
		/// Read-write bool. The getter and the setter each run their own retry loop with their own
		/// counter, so failed attempts in one never use up attempts of the other.
		/// </summary>
		public bool EnableTipWizard
		{
			get
			{
				// The counter is a fresh local on every access, so the ten-attempt limit applies
				// to this one call and is never shared across calls or threads.
				uint num_tries = 10;
				// The loop ends only through the return inside the try or through one of the
				// throws in the catch.
				while(true)
				{
					try
				{
// The COM read, Resolve and the cast all sit inside the try, so a retry repeats the whole read.
// Only COMException is caught, so any other exception from Resolve or the cast, such as an invalid
// cast, escapes on the first attempt without any retry.
return (System.Boolean)Resolve(wrappedObject.EnableTipWizard);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					// ErrorCode holds the HRESULT of the failed COM call. Only this one code
					// counts as retryable; every other COM failure goes to the else branch.
					if(ex.ErrorCode == -2146777998)
					{
						// Pre-decrement trace: the first failure takes the counter from 10 to 9
						// and the tenth takes it to 0, which rethrows. That gives ten attempts and
						// nine sleeps, about 450 ms of waiting before giving up. Because the check
						// happens at 0, the unsigned counter never wraps.
						if(--num_tries == 0)
						{
							// A bare throw rethrows the same exception with its original stack
							// trace, so the caller sees the last COMException from the tenth
							// attempt, not a wrapped one.
							throw;
						}
						// Thread.Sleep blocks the calling thread for a fixed 50 ms. The delay does
						// not grow between attempts.
						System.Threading.Thread.Sleep(50);
						// Jumps back to the top of the loop, which enters the try again and
						// repeats the COM call.
						continue;
					}
					else
					{
						// A COM error with any other code is rethrown at once, with no delay and
						// no further attempts.
						throw;
					}
				}
				break;
				}
			}

			// The setter follows the same retry rules as the getter but has no value to return.
			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
// The value goes to the wrapped object unchanged and does not pass through Resolve. A retry
// assigns the same value again.
wrappedObject.EnableTipWizard = value;
				// Leaves the setter as soon as one assignment succeeds, so a successful write is
				// never repeated.
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only: only a getter exists. It returns the Office core FileSearch object produced
		/// by Resolve from the wrapped object's value.
		/// </summary>
		public Microsoft.Office.Core.FileSearch FileSearch
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
// A reference cast of null yields null, so a null result from Resolve reaches the caller as null
// rather than failing here.
return (Microsoft.Office.Core.FileSearch)Resolve(wrappedObject.FileSearch);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only, typed as the Office core IFind interface. The cast to that interface is the
		/// last step before returning.
		/// </summary>
		public Microsoft.Office.Core.IFind FileFind
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (Microsoft.Office.Core.IFind)Resolve(wrappedObject.FileFind);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool, forwarded in both directions under the shared retry pattern.
		/// </summary>
		public bool FixedDecimal
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.FixedDecimal);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.FixedDecimal = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write int. This wrapper does not check the range of the value.
		/// </summary>
		public int FixedDecimalPlaces
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Int32)Resolve(wrappedObject.FixedDecimalPlaces);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
// Any value the wrapped object rejects comes back as a COMException. That exception is rethrown at
// once unless it carries the retryable code.
wrappedObject.FixedDecimalPlaces = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write double. Reads are cast to System.Double after Resolve.
		/// </summary>
		public double Height
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Double)Resolve(wrappedObject.Height);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
// The double is assigned as given, with no clamping or rounding in this wrapper.
wrappedObject.Height = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool. A failed write leaves the setting as the wrapped object has it, because
		/// nothing here records or restores the earlier value.
		/// </summary>
		public bool IgnoreRemoteRequests
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.IgnoreRemoteRequests);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.IgnoreRemoteRequests = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool with independent retry budgets for get and set.
		/// </summary>
		public bool Interactive
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.Interactive);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.Interactive = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool. Its reads and writes are separate COM calls, so a set followed by a get
		/// costs two round trips, each with up to ten attempts.
		/// </summary>
		public bool Iteration
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.Iteration);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.Iteration = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool forwarded through the same loop.
		/// </summary>
		public bool LargeButtons
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.LargeButtons);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.LargeButtons = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write double, handled exactly like Height.
		/// </summary>
		public double Left
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Double)Resolve(wrappedObject.Left);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.Left = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string. The getter casts Resolve's result to System.String.
		/// </summary>
		public string LibraryPath
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.LibraryPath);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Typed as object, so the cast to System.Object changes nothing and whatever Resolve
		/// returns passes through as it is.
		/// </summary>
		public object MailSession
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Object)Resolve(wrappedObject.MailSession);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only. The result is cast to the XlMailSystem enum after Resolve.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlMailSystem MailSystem
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (Microsoft.Office.Interop.Excel.XlMailSystem)Resolve(wrappedObject.MailSystem);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only bool. Each read queries the wrapped object again, because nothing here is
		/// cached.
		/// </summary>
		public bool MathCoprocessorAvailable
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.MathCoprocessorAvailable);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write double, forwarded in both directions.
		/// </summary>
		public double MaxChange
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Double)Resolve(wrappedObject.MaxChange);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.MaxChange = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write int with no range check in this wrapper.
		/// </summary>
		public int MaxIterations
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Int32)Resolve(wrappedObject.MaxIterations);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.MaxIterations = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only int. Reading MemoryFree, MemoryTotal and MemoryUsed together makes three
		/// independent COM calls, each with its own retries, so the three values need not come from
		/// the same moment.
		/// </summary>
		public int MemoryFree
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Int32)Resolve(wrappedObject.MemoryFree);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only int, fetched by its own COM call as described for MemoryFree.
		/// </summary>
		public int MemoryTotal
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Int32)Resolve(wrappedObject.MemoryTotal);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only int, fetched separately from the other two memory figures.
		/// </summary>
		public int MemoryUsed
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Int32)Resolve(wrappedObject.MemoryUsed);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only bool.
		/// </summary>
		public bool MouseAvailable
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.MouseAvailable);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool under the shared retry loop.
		/// </summary>
		public bool MoveAfterReturn
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.MoveAfterReturn);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.MoveAfterReturn = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write XlDirection. Reads are cast to the enum after Resolve, while writes pass the
		/// enum value through unchanged.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlDirection MoveAfterReturnDirection
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (Microsoft.Office.Interop.Excel.XlDirection)Resolve(wrappedObject.MoveAfterReturnDirection);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.MoveAfterReturnDirection = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only. It returns the RecentFiles object produced by Resolve, cast to the interop
		/// type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.RecentFiles RecentFiles
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (Microsoft.Office.Interop.Excel.RecentFiles)Resolve(wrappedObject.RecentFiles);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string.
		/// </summary>
		public string Name
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.Name);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string from a separate COM call on every read.
		/// </summary>
		public string NetworkTemplatesPath
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.NetworkTemplatesPath);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only. The ODBCErrors object passes through Resolve before the cast.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ODBCErrors ODBCErrors
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (Microsoft.Office.Interop.Excel.ODBCErrors)Resolve(wrappedObject.ODBCErrors);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write int. The setter forwards the value with no check in this wrapper.
		/// </summary>
		public int ODBCTimeout
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Int32)Resolve(wrappedObject.ODBCTimeout);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.ODBCTimeout = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string. The setter passes null or empty strings to the wrapped object as they
		/// are; whether they are accepted is decided there.
		/// </summary>
		public string OnCalculate
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnCalculate);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnCalculate = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string, handled the same way as OnCalculate.
		/// </summary>
		public string OnData
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnData);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnData = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string forwarded in both directions.
		/// </summary>
		public string OnDoubleClick
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnDoubleClick);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnDoubleClick = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string with independent retry budgets for get and set.
		/// </summary>
		public string OnEntry
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnEntry);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnEntry = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string under the shared retry pattern.
		/// </summary>
		public string OnSheetActivate
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnSheetActivate);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnSheetActivate = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string, forwarded like OnSheetActivate.
		/// </summary>
		public string OnSheetDeactivate
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnSheetDeactivate);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnSheetDeactivate = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write string. The setter assigns the value unchanged.
		/// </summary>
		public string OnWindow
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OnWindow);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.OnWindow = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string.
		/// </summary>
		public string OperatingSystem
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OperatingSystem);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string, read from the wrapped object on every access.
		/// </summary>
		public string OrganizationName
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.OrganizationName);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string.
		/// </summary>
		public string Path
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.Path);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-only string. The value is whatever Resolve returns for the wrapped object's
		/// separator, cast to System.String.
		/// </summary>
		public string PathSeparator
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.String)Resolve(wrappedObject.PathSeparator);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		/// <summary>
		/// Read-write bool, the last accessor in this region, following the same get and set retry
		/// rules as the rest.
		/// </summary>
		public bool PivotTableSelection
		{
			get
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
return (System.Boolean)Resolve(wrappedObject.PivotTableSelection);
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}

			set
			{
				uint num_tries = 10;
				while(true)
				{
					try
				{
wrappedObject.PivotTableSelection = value;
				return;
				}
				catch(System.Runtime.InteropServices.COMException ex)
				{
					if(ex.ErrorCode == -2146777998)
					{
						if(--num_tries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
					{
						throw;
					}
				}
				break;
				}
			}
		}

		#endregion IApplication_Properties
	}
}
