/*
 * Wraps an Excel interop Comment so that each member call is forwarded to the wrapped object and
 * retried when it fails with one particular COM error code. Every member follows the same path.
 * Arguments go through Unwrap. The wrapped call then runs inside a loop that allows up to ten
 * attempts, sleeping 50 ms between them. Returned values go through Resolve before being cast to
 * the interface's type. The only state is the wrapped Comment, which WrappedObject sets and every
 * other member reads, so it must be assigned before any other call.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedComment : ExcelBandageBase, Comment
	{
		/// <summary>
		/// The wrapped interop object. It is null until WrappedObject is set, and every member
		/// except that property dereferences it.
		/// </summary>
		private Comment wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for a value that does not implement
				// Comment. A null value passes the cast and only fails at the next member call.
				wrappedObject = (Comment) value;
			}
		}

		public override bool Equals(object obj)
		{
			// The argument goes through Unwrap first, and the wrapped object's own Equals decides
			// the result.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Hashes the wrapped object, so hashing agrees with Equals, which also defers to it.
			return wrappedObject.GetHashCode();
		}

		public string Text(object Text, object Start, object Overwrite)
		{
			// The arguments are unwrapped once, outside the retry loop, so every attempt sends the
			// same values.
			Text = Unwrap(Text);
			Start = Unwrap(Start);
			Overwrite = Unwrap(Overwrite);
			// Attempt budget of ten. If the matching error occurs every time, the counter goes 10,
			// 9, down to 1 with a sleep after each failure. The tenth failure brings it to 0 and
			// is rethrown. At most 9 × 50 = 450 ms is spent sleeping.
			uint num = 10u;
			string result;
			while (true)
			{
				try
				{
					// Resolve runs inside the try, so a COMException it raises is retried just
					// like one from the wrapped call.
					result = (string) Resolve(wrappedObject.Text(Text, Start, Overwrite));
				}
				catch (COMException ex)
				{
					// Only this one error code is retried. Any other COMException, and any
					// exception of another type, leaves the method on the first attempt.
					if (ex.ErrorCode == -2146777998)
					{
						// The counter is decremented before the comparison, so the unsigned value
						// stops at 0 and never wraps around.
						if ((num -= 1u) == 0)
						{
							throw;
						}
						// Blocks the calling thread for 50 ms before the next attempt.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				// Reached only after an attempt that returned without throwing.
				break;
			}
			return result;
		}

		public void Delete()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Delete has no result. A retry after a matching error simply calls Delete
					// again, and nothing is undone between attempts.
					wrappedObject.Delete();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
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
		}

		public Comment Next()
		{
			uint num = 10u;
			Comment result;
			while (true)
			{
				try
				{
					result = (Comment) Resolve(wrappedObject.Next());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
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

		public Comment Previous()
		{
			uint num = 10u;
			Comment result;
			while (true)
			{
				try
				{
					result = (Comment) Resolve(wrappedObject.Previous());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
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

		public Application Application
		{
			get
			{
				uint num = 10u;
				Application result;
				while (true)
				{
					try
					{
						result = (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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

		public XlCreator Creator
		{
			get
			{
				uint num = 10u;
				XlCreator result;
				while (true)
				{
					try
					{
						result = (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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
						// Parent is returned as object without a cast, so its type is whatever
						// Resolve yields.
						result = Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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

		public string Author
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						result = (string) Resolve(wrappedObject.Author);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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

		public Shape Shape
		{
			get
			{
				uint num = 10u;
				Shape result;
				while (true)
				{
					try
					{
						result = (Shape) Resolve(wrappedObject.Shape);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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

		public bool Visible
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						// Unboxing to bool throws InvalidCastException if Resolve gives anything
						// but a boxed bool. That exception is not a COMException and is not
						// retried.
						result = (bool) Resolve(wrappedObject.Visible);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// The setter hands the value on as given, without Unwrap, under the same
						// ten-attempt loop.
						wrappedObject.Visible = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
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
			}
		}
	}
}
