/*
 * Wraps an Excel Borders collection and forwards the shared formatting properties (Color,
 * ColorIndex, LineStyle, Value, Weight, ThemeColor, TintAndShade) to it. Count, enumeration and
 * lookup by XlBordersIndex are forwarded the same way. Every call except enumeration retries while
 * Excel throws COMException with ErrorCode 0x800AC472, at most 10 attempts with 50 ms sleeps
 * between them, and other errors propagate at once. Getter results pass through Resolve, lookup
 * indexes through Unwrap, and setters assign the value they receive. WrappedObject must be set
 * first, since every member dereferences the field it assigns.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using Microsoft.VisualBasic;
using Office = Microsoft.Office.Core;


namespace ExcelBandage 
{
	public class BandagedBorders :
		ExcelBandageBase,
		Borders
	{
		/// <summary>
		/// Typed reference to the wrapped collection, assigned only through WrappedObject.
		/// </summary>
		private Borders wrappedObject;
		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			// Casting to Borders rejects any other object with InvalidCastException at assignment
			// time.
			set { this.wrappedObject = (Borders)value; }
		}

		public override bool Equals(object obj)
		{
			// Equality and hashing both defer to the wrapped collection, with obj passed through
			// Unwrap first, so the two overrides agree.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Lazy iterator over the wrapped collection: each element goes through Resolve when
			// yielded, and an Excel error during enumeration reaches the caller without retry.
			foreach (object value in this.wrappedObject)
			{
				yield return Resolve(value);
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Worked case for the loop repeated in every member: if the first two calls fail
				// with the matching code and the third succeeds, the counter drops from 10 to 9 to
				// 8, 100 ms are slept, and the third result is returned. Ten matching failures in
				// a row rethrow the tenth.
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// The signed ErrorCode is cast to uint so it can equal the unsigned
						// literal. Any other code, or the tenth matching one, is rethrown with its
						// stack trace.
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (XlCreator)Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Color
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// The interface types Color as object, so Resolve's result is returned
						// uncast; the same holds for the other object-typed formatting properties
						// below.
						return Resolve(this.wrappedObject.Color);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				// Each setter has its own budget of 10, and a retry repeats the whole assignment.
				// A setter that keeps failing with the matching code reaches Excel up to 10 times
				// and sleeps about 450 ms before throwing.
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// The value is assigned exactly as received, with no Unwrap, unlike the
						// index in the lookups below.
						this.wrappedObject.Color = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object ColorIndex
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.ColorIndex);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.ColorIndex = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public int Count
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// Count is unboxed to int; a non-int from Resolve would throw
						// InvalidCastException, which the loop does not catch.
						return (int)Resolve(this.wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object LineStyle
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.LineStyle);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.LineStyle = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Value
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.Value);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Value = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Weight
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.Weight);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Weight = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object ThemeColor
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.ThemeColor);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.ThemeColor = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object TintAndShade
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return Resolve(this.wrappedObject.TintAndShade);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TintAndShade = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Explicit implementation of the interface's default member; it forwards to the indexer,
		/// so calls through the Borders interface get the same Unwrap and retry.
		/// </summary>
		Border Microsoft.Office.Interop.Excel.Borders.get__Default(Microsoft.Office.Interop.Excel.XlBordersIndex Index)
		{ return this[Index]; }

		public Microsoft.Office.Interop.Excel.Border get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex Index)
		{
			// The enum is boxed into Unwrap and cast back before the loop, so every retry sends
			// the same index.
			Index = (Microsoft.Office.Interop.Excel.XlBordersIndex)Unwrap(Index);
			uint numberOfTries = 10;
			while (true)
			{
				try
				{
					// This path calls the wrapped collection's get_Item, while the indexer below
					// uses the wrapped indexer; both resolve the result and cast it to Border.
					return (Border)Resolve(this.wrappedObject.get_Item(Index));
				}
				catch (COMException ex)
				{
					if ((uint)ex.ErrorCode == 0x800AC472U)
					{
						if (--numberOfTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// IndexerName moves the compiled indexer away from the default Item. Otherwise its
		/// generated get_Item(XlBordersIndex) accessor would clash with the public get_Item method
		/// above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public new Microsoft.Office.Interop.Excel.Border this[Microsoft.Office.Interop.Excel.XlBordersIndex Index]
		{
			get
			{
				Index = (Microsoft.Office.Interop.Excel.XlBordersIndex)Unwrap(Index);
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// Unlike get_Item, this goes through the wrapped collection's own indexer,
						// and the retry budget restarts at 10 for every lookup.
						return (Border)Resolve(this.wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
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
