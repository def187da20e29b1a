using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Wraps one chart legend. Each member forwards to wrappedObject and retries only a
    /// COMException carrying the busy code, so callers use it exactly like the interop Legend.
    /// </summary>
    public class BandagedLegend : ExcelBandageBase, Microsoft.Office.Interop.Excel.Legend
    {
        /// <summary>
        /// Stays null until WrappedObject is set. Every member dereferences it, so any call before
        /// that throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Legend wrappedObject;

        /// <summary>
        /// gets/sets the wrapped legend to which methods/properties will be forwarded
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for anything that is not a Legend, so a
                // wrong object fails here. A null value passes the cast.
                wrappedObject = (Microsoft.Office.Interop.Excel.Legend)value;
            }
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper can equal another wrapper around the same
        /// legend, or the bare legend itself. The answer comes from the wrapped object's Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object, so wrappers that are Equal by the rule above also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region ILegend Members

        /// <summary>
        /// Retry pattern shared by every member below. It makes up to 10 attempts with a 50 ms
        /// pause between them, so at most 9 pauses, about 450 ms of sleeping, before the busy error
        /// is rethrown.
        /// </summary>
        public object Select()
        {
            // Attempts left, counting the first one.
            uint sleeps = 10;

			while (true)
			{
				try
				{
					// Every result goes through Resolve before it is handed back.
					return ExcelBandageBase.Resolve(wrappedObject.Select());
				}
				catch (COMException ex)
				{
					// ErrorCode is an int and this HRESULT has its top bit set, so it is cast to
					// uint to match the hex literal. In an unchecked context the cast keeps the
					// bit pattern.
					if ((uint)ex.ErrorCode == 0x800AC472)
					{
						// The decrement comes before the test, so the 10th failure reaches zero:
						// 10 calls in all, not 11.
						if (--sleeps == 0)
						{
							throw; // last exception won't get caught
						}
						// Blocks the calling thread for the whole pause.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw; // throw any other exceptions back
				}
			}
        }

        /// <summary>
        /// A busy rejection is retried like any other, so Delete may be issued up to 10 times.
        /// </summary>
        public object Delete()
        {
            uint sleeps = 10;

			while (true)
			{
				try
				{
					return ExcelBandageBase.Resolve(wrappedObject.Delete());
				}
				catch (COMException ex)
				{
					if ((uint)ex.ErrorCode == 0x800AC472)
					{
						if (--sleeps == 0)
						{
							throw; // last exception won't get caught
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw; // throw any other exceptions back
				}
			}
        }

        /// <summary>
        /// The one member here that takes an argument, so it is the only one that unwraps its
        /// input.
        /// </summary>
        public object LegendEntries(object Index)
        {
            // Unwrapped once, before the loop, so every retry sends the same argument and Unwrap
            // runs only once.
            Index = ExcelBandageBase.Unwrap(Index);
            uint sleeps = 10;

			while (true)
			{
				try
				{
					// The result is resolved the same way as the other members.
					return ExcelBandageBase.Resolve(wrappedObject.LegendEntries(Index));
				}
				catch (COMException ex)
				{
					if ((uint)ex.ErrorCode == 0x800AC472)
					{
						if (--sleeps == 0)
						{
							throw; // last exception won't get caught
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw; // throw any other exceptions back
				}
			}
        }

        public object Clear()
        {
            uint sleeps = 10;

			while (true)
			{
				try
				{
					return ExcelBandageBase.Resolve(wrappedObject.Clear());
				}
				catch (COMException ex)
				{
					if ((uint)ex.ErrorCode == 0x800AC472)
					{
						if (--sleeps == 0)
						{
							throw; // last exception won't get caught
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw; // throw any other exceptions back
				}
			}
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// Only COMException is caught, so a failed cast here is thrown at once and
						// never retried.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// Unboxing to the enum needs a boxed XlCreator or a boxed value of its
						// underlying integer type. Anything else throws InvalidCastException
						// without a retry.
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public object Parent
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// Parent is typed object, so Resolve's result is returned without a cast.
						return ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public string Name
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// A null from Resolve casts to a null string without error.
						return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(wrappedObject.Border);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Font)ExcelBandageBase.Resolve(wrappedObject.Font);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.XlLegendPosition Position
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// The same unboxing rule as Creator applies here, with XlLegendPosition in
						// place of XlCreator.
						return (Microsoft.Office.Interop.Excel.XlLegendPosition)ExcelBandageBase.Resolve(wrappedObject.Position);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// The setter sends value as given; only getter results go through Resolve.
						wrappedObject.Position = value;
						// Setters have no result, so break, not return, ends the loop on success.
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public bool Shadow
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// Unboxing needs a boxed bool exactly. Any other type throws
						// InvalidCastException, which is not retried.
						return (bool)ExcelBandageBase.Resolve(wrappedObject.Shadow);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						wrappedObject.Shadow = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public double Height
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// Unboxing needs a boxed double exactly, so a boxed int or float from
						// Resolve would throw InvalidCastException.
						return (double)ExcelBandageBase.Resolve(wrappedObject.Height);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						wrappedObject.Height = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.ChartFillFormat)ExcelBandageBase.Resolve(wrappedObject.Fill);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public double Left
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (double)ExcelBandageBase.Resolve(wrappedObject.Left);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						wrappedObject.Left = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public double Top
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (double)ExcelBandageBase.Resolve(wrappedObject.Top);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						wrappedObject.Top = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public double Width
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (double)ExcelBandageBase.Resolve(wrappedObject.Width);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						wrappedObject.Width = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public object AutoScaleFont
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// AutoScaleFont is typed object, so the getter returns Resolve's result
						// uncast.
						return ExcelBandageBase.Resolve(wrappedObject.AutoScaleFont);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						wrappedObject.AutoScaleFont = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public bool IncludeInLayout
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// The same exact-bool unboxing rule as Shadow applies.
						return (bool)ExcelBandageBase.Resolve(wrappedObject.IncludeInLayout);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
            set
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						// As with the other setters, a busy failure repeats the same assignment up
						// to 10 times.
						wrappedObject.IncludeInLayout = value;
						break;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }

        public Microsoft.Office.Interop.Excel.ChartFormat Format
        {
            get
            {
                uint sleeps = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(wrappedObject.Format);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472)
						{
							if (--sleeps == 0)
							{
								throw; // last exception won't get caught
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw; // throw any other exceptions back
					}
				}
			}
        }
        #endregion
    }
}
