/*
 * Wraps a single Excel recent-file entry held in wrappedObject, forwarding Open, Delete and its
 * read-only properties to it. Each result is passed through the base class's Resolve. Every
 * forwarding member repeats one retry loop: a COMException carrying one particular error code is
 * followed by a 50 ms sleep and another attempt, up to 10 attempts. Any other exception propagates
 * immediately.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIRecentFile : ExcelBandageBase, IRecentFile
	{
		private IRecentFile wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// Throws InvalidCastException if value does not implement IRecentFile; a null
				// value is stored as null.
				wrappedObject = (IRecentFile)value;
			}
		}

		/// <summary>
		/// Equality and hashing both defer to the wrapped entry, with the other operand unwrapped
		/// first.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

	    public Workbook Open()
		{
			// Failures one to nine each sleep 50 ms and loop; the tenth failure rethrows, so Open
			// is attempted at most 10 times.
			var i = 10u;

			while (true)
			{
				try
				{
					return (Workbook) Resolve(wrappedObject.Open());
				}
				catch (global::System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--i == 0) throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

	    public void Delete()
		{
			var i = 10u;

			while (true)
			{
				try
				{
					// If this succeeds, control falls out of the try to the break below.
					wrappedObject.Delete();
				}
				catch (global::System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--i == 0) throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// Ends the loop after a successful Delete; without it the loop would call Delete
				// again on the same entry.
				break;
			}
		}

	    public Application Application
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (Application) Resolve((wrappedObject.Application));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public XlCreator Creator
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (XlCreator) Resolve((wrappedObject.Creator));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public object Parent
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return Resolve((wrappedObject.Parent));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public string Name
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						// The cast throws if Resolve returns a non-string object; a null result
						// comes back as null.
						return (string) Resolve(wrappedObject.Name);
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public string Path
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (string) Resolve(wrappedObject.Path);
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public int Index
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (int) Resolve((wrappedObject.Index));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
	}
}
