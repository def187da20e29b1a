/*
 * Presents an Excel list data format COM object through the ListDataFormat interface by holding
 * the real object in a private field and forwarding every property read to it. Each getter runs
 * the same loop: it calls the wrapped property, passes the result through Resolve from the base
 * class and casts it to the declared type. When the call fails with one specific COM error code,
 * the getter sleeps briefly and tries again. WrappedObject must be assigned before any other
 * member is used, because every member dereferences the field. Equality and hashing both defer to
 * the wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	/// <summary>
	/// Inherits Resolve, Unwrap and the WrappedObject slot from ExcelBandageBase and implements
	/// ListDataFormat purely by delegation. Nothing is cached here, so every read goes back to the
	/// COM object.
	/// </summary>
	public class BandagedListDataFormat : ExcelBandageBase, ListDataFormat
	{
		/// <summary>
		/// Null until WrappedObject is set. Any member read before then throws
		/// NullReferenceException.
		/// </summary>
		private ListDataFormat wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException when the assigned value does not implement
				// ListDataFormat, so the field holds only that interface type or null.
				wrappedObject = (ListDataFormat)value;
			}
		}

		/// <summary>
		/// The argument passes through Unwrap before the comparison, and the wrapped object's own
		/// Equals decides the result. GetHashCode below hashes that same object.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public Application Application
		{
			get
			{
				// Counts total calls, not retries. With 10, the property is tried at most ten
				// times and slept on nine times, about 450 ms of waiting in the worst case before
				// the last COMException escapes.
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// Only this single error code is retried. Any other COMException, and any
						// non-COM exception, leaves the getter on the first failure.
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							// The check comes after the decrement, so the tenth matching failure
							// rethrows the original exception instead of sleeping again.
							if (attemptsRemaining == 0)
								throw;
							// Blocks the calling thread for 50 ms between attempts.
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XlListDataType _Default
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Reads the wrapped _Default property, which is separate from the Type
						// property further down even though both return XlListDataType.
						return (XlListDataType)Resolve(wrappedObject._Default);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object Choices
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Choices);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public int DecimalPlaces
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// The unboxing cast needs Resolve to return a boxed int. Any other type
						// throws InvalidCastException, which escapes at once because the catch
						// takes only COMException.
						return (int)Resolve(wrappedObject.DecimalPlaces);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object DefaultValue
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.DefaultValue);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public bool IsPercent
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.IsPercent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public int lcid
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.lcid);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public int MaxCharacters
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.MaxCharacters);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object MaxNumber
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Returned as object with no cast, so whatever Resolve yields reaches the
						// caller unchanged. The same holds for MinNumber, DefaultValue and
						// Choices.
						return Resolve(wrappedObject.MaxNumber);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object MinNumber
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.MinNumber);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public bool Required
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Required);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XlListDataType Type
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (XlListDataType)Resolve(wrappedObject.Type);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public bool ReadOnly
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.ReadOnly);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public bool AllowFillIn
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Same retry pattern as the getters above; only the bool cast differs.
						return (bool)Resolve(wrappedObject.AllowFillIn);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
	}
}
