/*
 * Wraps a sheet tab's color settings and retries every read and write while the host reports busy.
 * Application, Creator and Parent are read-only pass-throughs. Color, ColorIndex, ThemeColor and
 * TintAndShade each have a getter and a setter, and each of these runs its own loop of up to 10
 * attempts with a 50 ms sleep after each busy failure. Reads come back through Resolve, and writes
 * hand the given value to the COM property without going through Unwrap.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedTab : ExcelBandageBase, Tab
    {
        /// <summary>
        /// The tab's COM object; it is null until WrappedObject is set, and after that every member
        /// reads or writes through it.
        /// </summary>
        private Tab wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // Casting to Tab here means an object of the wrong type fails when it is assigned
                // rather than on first use.
                wrappedObject = (Tab)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Unwrap lets a wrapper compare equal to the bare Tab it holds.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash follows the wrapped object, so it agrees with Equals.
            return this.wrappedObject.GetHashCode();
        }

        public Application Application
        {
            get
            {
                // n is the attempt budget for this call; it starts again at 10 each time the
                // getter runs.
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The application object is routed through Resolve before the cast.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // This is an unboxing cast, so Resolve must give back a boxed XlCreator or
                        // a value of its underlying integer type.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Parent is returned as whatever Resolve produces, with no cast.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Color is typed object, so the resolved value is returned without a cast
                        // and the caller must convert it.
                        return Resolve(wrappedObject.Color);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The value goes to the COM property as given, without passing through
                        // Unwrap first.
                        wrappedObject.Color = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // A COM error other than the busy code is rethrown on the first attempt,
                        // with no sleep.
                        throw;
                    }
                }
            }
        }

        public XlColorIndex ColorIndex
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The enum cast unboxes the resolved value, and a mismatched boxed type
                        // throws InvalidCastException outside the retry handling.
                        return (XlColorIndex)Resolve(wrappedObject.ColorIndex);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // A retry repeats the same assignment, so writing the same index again
                        // after a busy failure aims at the same end state.
                        wrappedObject.ColorIndex = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public XlThemeColor ThemeColor
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Same unboxing rule as ColorIndex, applied to XlThemeColor.
                        return (XlThemeColor)Resolve(wrappedObject.ThemeColor);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Each setter call has its own n, so one busy write does not use up the
                        // budget of another.
                        wrappedObject.ThemeColor = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // TintAndShade is typed object, so the resolved value is returned without
                        // a cast.
                        return Resolve(wrappedObject.TintAndShade);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // If the host is still busy on the tenth attempt, the COMException from
                        // that attempt reaches the caller.
                        wrappedObject.TintAndShade = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
