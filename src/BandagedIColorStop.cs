using System;
using Microsoft.Office.Interop.Excel;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage;

/// <summary>
/// This is a duplicate wrapper of <see cref="T:Microsoft.Office.Interop.Excel.ColorStop" />.
/// </summary>
[CLSCompliant(false), ComVisible(true)]
public class BandagedIColorStop : ExcelBandageBase, IColorStop
{
	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.ColorStop" />.
	/// </summary>
	IColorStop? wrappedObject;

	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.ColorStop" />.
	/// </summary>
	public override object? WrappedObject
	{
		get => wrappedObject;

		// The cast throws InvalidCastException for any object that does not implement IColorStop.
		set => wrappedObject = (IColorStop?)value;
	}

	/// <summary>
	/// Determines whether the specified object is equal to the current object.
	/// </summary>
	/// <param name="obj">The object to compare with the current object.</param>
	/// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
	public override bool Equals(object obj)
	{
		// Equality compares the wrapped colour stop with the unwrapped argument, so a wrapper
		// equals its own raw object.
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
	/// Executes the Delete method.
	/// Equivalent to <code>wrappedObject.Delete()</code>.
	/// </summary>
	public void Delete()
	{
		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					// A busy error triggers another attempt at Delete; after a successful delete
					// the wrapper still holds the deleted stop.
					wrappedObject!.Delete();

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
	/// Returns the value for the Color property.
	/// Equivalent to <c>wrappedObject.Color</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Can <see cref="P:ExcelBandage.BandagedIColorStop.Color" /> be set.
	/// </summary>
	public object Color
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// Color is returned as object, so its concrete type is whatever the
						// interop call and Resolve produce.
						return Resolve(wrappedObject!.Color);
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
						wrappedObject!.Color = value;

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
	/// Returns the value for the ThemeColor property. Returns or sets the theme color that the object uses.
	/// Equivalent to <c>wrappedObject.ThemeColor</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Casts the returned value to <see cref="T:System.Int32" />.
	/// Can <see cref="P:ExcelBandage.BandagedIColorStop.ThemeColor" /> be set.
	/// </summary>
	public int ThemeColor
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
						// int.
						return (int)Resolve(wrappedObject!.ThemeColor);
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
						wrappedObject!.ThemeColor = value;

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
	/// Returns the value for the TintAndShade property. Returns or sets a value that lightens or
	/// darkens a color.
	/// Equivalent to <c>wrappedObject.TintAndShade</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Can <see cref="P:ExcelBandage.BandagedIColorStop.TintAndShade" /> be set.
	/// </summary>
	public object TintAndShade
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						// TintAndShade is passed through as object, with no conversion in either
						// direction.
						return Resolve(wrappedObject!.TintAndShade);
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
						wrappedObject!.TintAndShade = value;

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
	/// Returns the value for the Position property. Returns or sets a <see cref="T:System.Double" /> representing the position
	/// of one <see cref="T:Microsoft.Office.Interop.Excel.ColorStop" /> in a color gradient. The position is represented as a value between 0
	/// and 1. 0 represents the starting point of the color gradient, while 1 represents the ending point of the color
	/// gradient.
	/// Equivalent to <c>wrappedObject.Position</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// Casts the returned value to <see cref="T:System.Double" />.
	/// Can <see cref="P:ExcelBandage.BandagedIColorStop.Position" /> be set.
	/// </summary>
	public double Position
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
						// double.
						return (double)Resolve(wrappedObject!.Position);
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
						// The value is passed on unchecked; any range rule for a position is left
						// to the spreadsheet application, which reports a violation as a
						// COMException that is rethrown at once.
						wrappedObject!.Position = value;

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
}
