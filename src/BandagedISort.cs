using System;
using Microsoft.Office.Interop.Excel;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage;

/// <summary>
/// This is a duplicate wrapper of <see cref="T:Microsoft.Office.Interop.Excel.Sort" />.
/// </summary>
[CLSCompliant(false), ComVisible(true)]
public class BandagedISort : ExcelBandageBase, ISort
{
	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.Sort" />.
	/// </summary>
	ISort? wrappedObject;

	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.Sort" />.
	/// </summary>
	public override object? WrappedObject
	{
		get => wrappedObject;

		// The cast throws InvalidCastException for any object that does not implement ISort.
		set => wrappedObject = (ISort?)value;
	}

	/// <summary>
	/// Determines whether the specified object is equal to the current object.
	/// </summary>
	/// <param name="obj">The object to compare with the current object.</param>
	/// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
	public override bool Equals(object obj)
	{
		// Equality is delegated to the wrapped object after unwrapping, so two wrappers of the
		// same Sort compare equal.
		return wrappedObject!.Equals(Unwrap(obj));
	}

	/// <summary>
	/// Returns the hash code for this object.
	/// </summary>
	/// <returns>A 32-bit signed integer hash code.</returns>
	public override int GetHashCode()
	{
		return wrappedObject!.GetHashCode();
	}

	/// <summary>
	/// Executes the SetRange method.
	/// Equivalent to <code>wrappedObject.SetRange(<paramref name="Rng"/>)</code>.
	/// </summary>
	/// <param name="Rng">
	/// Required <see cref="T:Microsoft.Office.Interop.Excel.Range" />. The range to be sorted.
	/// </param>
	public void SetRange(Range Rng)
	{
		// The range is unwrapped before the loop so the interop call always receives the raw
		// Range.
		Rng = (Range)Unwrap(Rng);

		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					// SetRange only records the range; nothing is sorted until Apply is called.
					wrappedObject!.SetRange(Rng);

					return;
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--maxTries == 0)
						{
							throw;
						}

						Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Executes the Apply method.
	/// Equivalent to <code>wrappedObject.Apply()</code>.
	/// </summary>
	public void Apply()
	{
		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					// Apply is retried only on the busy error; any other failure, such as an
					// invalid sort setup, is rethrown on the first attempt.
					wrappedObject!.Apply();

					return;
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--maxTries == 0)
						{
							throw;
						}

						Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Application property.
	/// Equivalent to <c>wrappedObject.Application</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public Microsoft.Office.Interop.Excel.Application? Application
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application?)Resolve(wrappedObject!.Application);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Creator property.
	/// Equivalent to <c>wrappedObject.Creator</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public XlCreator Creator
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (XlCreator)Resolve(wrappedObject!.Creator);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Parent property.
	/// Equivalent to <c>wrappedObject.Parent</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public object Parent
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return Resolve(wrappedObject!.Parent);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Rng property.
	/// Equivalent to <c>wrappedObject.Rng</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public Range? Rng
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (Range?)Resolve(wrappedObject!.Rng);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Header property. Returns or sets whether the first row
	/// includes column titles.
	/// Equivalent to <c>wrappedObject.Header</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Can <see cref="P:ExcelBandage.BandagedISort.Header" /> be set.
	/// </summary>
	public XlYesNoGuess Header
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// The result is unboxed to the enum, so Resolve must return a value of the
						// enum's underlying type.
						return (XlYesNoGuess)Resolve(wrappedObject!.Header);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}

		set
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// Setters retry with the same rule as getters: ten attempts, 50 ms apart,
						// for the busy error only.
						wrappedObject!.Header = value;

						return;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the MatchCase property.
	/// Equivalent to <c>wrappedObject.MatchCase</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Casts the returned value to <see cref="T:System.Boolean" />.
	/// Can <see cref="P:ExcelBandage.BandagedISort.MatchCase" /> be set.
	/// </summary>
	public bool MatchCase
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// The unboxing cast throws if Resolve returns anything other than a boxed
						// bool.
						return (bool)Resolve(wrappedObject!.MatchCase);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}

		set
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						wrappedObject!.MatchCase = value;

						return;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Orientation property.
	/// Equivalent to <c>wrappedObject.Orientation</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Can <see cref="P:ExcelBandage.BandagedISort.Orientation" /> be set.
	/// </summary>
	public XlSortOrientation Orientation
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (XlSortOrientation)Resolve(wrappedObject!.Orientation);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}

		set
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						wrappedObject!.Orientation = value;

						return;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the SortMethod property.
	/// Equivalent to <c>wrappedObject.SortMethod</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Can <see cref="P:ExcelBandage.BandagedISort.SortMethod" /> be set.
	/// </summary>
	public XlSortMethod SortMethod
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (XlSortMethod)Resolve(wrappedObject!.SortMethod);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}

		set
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						wrappedObject!.SortMethod = value;

						return;
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the SortFields property. Returns a <see cref="T:Microsoft.Office.Interop.Excel.SortFields" /> object that
	/// represents the sort fields that are used for sorting.
	/// Equivalent to <c>wrappedObject.SortFields</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public SortFields SortFields
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// The result goes through Resolve, so callers normally receive a wrapper
						// around the sort field collection rather than the raw one.
						return (SortFields)Resolve(wrappedObject!.SortFields);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}
}
