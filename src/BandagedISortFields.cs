using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage;

/// <summary>
/// This is a duplicate wrapper of <see cref="T:Microsoft.Office.Interop.Excel.SortFields" />.
/// </summary>
[CLSCompliant(false), ComVisible(true)]
public class BandagedISortFields : ExcelBandageBase, ISortFields, IEnumerable
{
	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.SortFields" />.
	/// </summary>
	ISortFields? wrappedObject;

	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.SortFields" />.
	/// </summary>
	public override object? WrappedObject
	{
		// The getter hands back the raw interop object, not a wrapper, so callers reaching through
		// WrappedObject bypass the busy retry.
		get => wrappedObject;

		// The cast throws InvalidCastException for any object that does not implement ISortFields;
		// null is accepted and leaves later calls failing on the null-forgiving dereference.
		set => wrappedObject = (ISortFields?)value;
	}

	/// <summary>
	/// Determines whether the specified object is equal to the current object.
	/// </summary>
	/// <param name="obj">The object to compare with the current object.</param>
	/// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
	public override bool Equals(object obj)
	{
		// The argument is unwrapped first so that a wrapper compared with another wrapper, or with
		// the raw object, compares the underlying interop objects.
		return wrappedObject!.Equals(Unwrap(obj));
	}

	/// <summary>
	/// Returns the hash code for this object.
	/// </summary>
	/// <returns>A 32-bit signed integer hash code.</returns>
	public override int GetHashCode()
	{
		// Hashing the wrapped object keeps GetHashCode consistent with Equals, which also compares
		// the wrapped object.
		return wrappedObject!.GetHashCode();
	}

	/// <summary>
	/// Executes the Add method.
	/// Equivalent to <code>wrappedObject.Add(<paramref name="Key"/>, <paramref name="SortOn"/>, <paramref name="Order"/>, <paramref name="CustomOrder"/>, <paramref name="DataOption"/>)</code>.
	/// </summary>
	/// <param name="Key">
	/// Required <see cref="T:Microsoft.Office.Interop.Excel.Range" />. The <see cref="T:Microsoft.Office.Interop.Excel.Range" /> object in
	/// the worksheet that determines the sorting criteria. This should be a cell in a range and should include only one row
	/// or one column. You must specify the Key property for a sort field. Specify the
	/// <see cref="P:Microsoft.Office.Interop.Excel.SortField.Key" /> property for the row or for one cell in the column whose contents you want to sort.
	/// </param>
	/// <param name="SortOn">
	/// Optional <see cref="T:Microsoft.Office.Interop.Excel.XlSortOn" />. The part of the cell that you want to
	/// sort on.
	/// </param>
	/// <param name="Order">
	/// Optional <see cref="T:Microsoft.Office.Interop.Excel.XlSortOrder" />. The sorting order for this sort field.
	/// </param>
	/// <param name="CustomOrder">
	/// Optional <see cref="T:System.Object" />. The name of the list containing the sorting order for this sort field. This
	/// argument is ignored if the Order parameter has a value of
	/// <see cref="F:Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending" /> or <see cref="F:Microsoft.Office.Interop.Excel.XlSortOrder.xlDescending" /> (in that case,
	/// you can omit the CustomOrder argument).
	/// </param>
	/// <param name="DataOption">
	/// Optional <see cref="T:Microsoft.Office.Interop.Excel.XlSortDataOption" />. Determines how text should be
	/// sorted. If Key is the name of a PivotTable total, value or data field, this argument determines how column labels are
	/// sorted.
	/// </param>
	/// <returns>
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value of the invocation.
	/// </returns>
	public SortField Add(Range Key, [Optional] object SortOn, [Optional] object Order, [Optional] object CustomOrder, [Optional] object DataOption)
	{
		// Every argument is unwrapped before the loop, once, so each retry passes the same raw
		// objects and a wrapper never reaches the interop call.
		Key = (Range)Unwrap(Key);
		SortOn = Unwrap(SortOn);
		Order = Unwrap(Order);
		CustomOrder = Unwrap(CustomOrder);
		DataOption = Unwrap(DataOption);

		unchecked
		{
			// The counter starts at 10 and is decremented only on the busy error, so the call runs
			// at most ten times, with nine 50 ms waits, roughly 450 ms in all, before the error
			// propagates.
			for (uint maxTries = 10; true; )
			{
				try
				{
					return (SortField)Resolve(wrappedObject!.Add(Key, SortOn, Order, CustomOrder, DataOption));
				}
				catch (COMException x)
				{
					// Only this busy error code is retried; every other COMException is rethrown
					// at once on the first attempt.
					if (x.ErrorCode == -2146777998)
					{
						if (--maxTries == 0)
						{
							// A bare throw keeps the original COMException and its stack trace for
							// the caller.
							throw;
						}

						// The pause blocks the calling thread, so a caller on a UI thread stalls
						// for up to nine pauses.
						Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Executes the Clear method.
	/// Equivalent to <code>wrappedObject.Clear()</code>.
	/// </summary>
	public void Clear()
	{
		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					// Clear is retried as a whole; a busy error is assumed to leave the fields
					// unchanged, so repeating it is harmless.
					wrappedObject!.Clear();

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
	/// Returns the enumerator.
	/// </summary>
	/// <returns>
	/// Yields the set of items, calling <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on each of them in the process.
	/// </returns>
	public IEnumerator GetEnumerator()
	{
		// Enumeration is not wrapped in the retry loop, so a busy error while iterating propagates
		// immediately.
		foreach (var item in wrappedObject!)
		{
			// Each item is resolved as it is yielded, so callers see wrappers rather than raw sort
			// fields.
			yield return Resolve(item);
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
	/// Returns the value for the Count property.
	/// Equivalent to <c>wrappedObject.Count</c>.
	/// Casts the returned value to <see cref="T:System.Int32" />.
	/// </summary>
	public int Count
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// The cast is an unboxing conversion and throws if Resolve returns
						// anything other than a boxed int.
						return (int)Resolve(wrappedObject!.Count);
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
	/// Returns the value for the Item property.
	/// Equivalent to <code>wrappedObject.get_Item(<paramref name="Index"/>)</code>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value of the invocation.
	/// </summary>
	/// <param name="Index">
	/// Required <see cref="T:System.Object" />. The name of the field or the index number of the sort field to return. Can be either a
	/// name or an index number.
	/// </param>
	public SortField get_Item(object Index)
	{
		Index = Unwrap(Index);

		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					return (SortField)Resolve(wrappedObject!.get_Item(Index));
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
	/// Returns the value for the Item property.
	/// Equivalent to <code>wrappedObject[<paramref name="Index"/>]</code>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value of the invocation.
	/// </summary>
	/// <param name="Index">
	/// Required <see cref="T:System.Object" />. The name of the field or the index number of the sort field to return. Can be either a
	/// name or an index number.
	/// </param>
	[IndexerName("IndexerName")]
	public SortField this[object Index]
	{
		get
		{
			// The index may be a name or a number; unwrapping lets a wrapped value be passed as
			// the key.
			Index = Unwrap(Index);

			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (SortField)Resolve(wrappedObject![Index]);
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
	/// Returns the value for the _Default property.
	/// Equivalent to <code>this[<paramref name="Index"/>]</code>.
	/// </summary>
	/// <param name="Index">
	/// Required <see cref="T:System.Object" />. The name of the field or the index number of the sort field to return. Can be either a
	/// name or an index number.
	/// </param>
	SortField ISortFields.this[object Index]
	{
		get
		{
			// The explicit interface indexer forwards to the public indexer so both paths share
			// unwrapping and retry.
			return this[Index];
		}
	}
}
