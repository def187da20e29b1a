/*
 * Wraps an Excel format color so that its members retry when the COM call fails with one specific
 * error code. Color, ColorIndex, ThemeColor and TintAndShade can be read and written, while
 * Application, Creator and Parent are read-only. Reads pass the result through Resolve and cast it
 * to the declared type. Writes pass the value straight to the wrapped object inside the same loop
 * of up to ten attempts.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIFormatColor : ExcelBandageBase, Excel.IFormatColor
    {
        /// <summary>
        /// Holds the only reference to the wrapped color; the wrapper keeps no copy of any color
        /// value.
        /// </summary>
        Excel.IFormatColor wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.IFormatColor)value; }
        }

        public override Boolean Equals(Object obj)
        {
            // Equality is decided by the wrapped object against the unwrapped argument, so two
            // wrappers compare by what they wrap.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override Int32 GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Excel.Application Application
        {
            get
            {
                // The application object passes through Resolve before the cast, so the caller
                // receives whatever Resolve returns, typed as Excel.Application.
                UInt32 _timeout = 10; Excel.Application result; do { try { result = (Excel.Application)Resolve(wrappedObject.Application); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                UInt32 _timeout = 10; Excel.XlCreator result; do { try { result = (Excel.XlCreator)Resolve(wrappedObject.Creator); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Object Parent
        {
            get
            {
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.Parent); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Object Color
        {
            get
            {
                // Color is exposed as object, so no cast is applied and the value from Resolve is
                // returned as is.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.Color); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                UInt32 _timeout = 10; do { try { wrappedObject.Color = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public Excel.XlColorIndex ColorIndex
        {
            get
            {
                // The cast to Excel.XlColorIndex happens inside the try block, but an
                // InvalidCastException is not a COMException, so it is not retried.
                UInt32 _timeout = 10; Excel.XlColorIndex result; do { try { result = (Excel.XlColorIndex)Resolve(wrappedObject.ColorIndex); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                // Each write is one COM call; if it fails with the matching code, the same value
                // is written again after 50 ms.
                UInt32 _timeout = 10; do { try { wrappedObject.ColorIndex = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public Object ThemeColor
        {
            get
            {
                // ThemeColor is exposed as object, so the getter applies no cast.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.ThemeColor); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                // The value is passed to the wrapped object without Unwrap, unlike the arguments
                // of methods in the other wrappers.
                UInt32 _timeout = 10; do { try { wrappedObject.ThemeColor = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public Object TintAndShade
        {
            get
            {
                // TintAndShade is read as object, so callers cast the result themselves.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.TintAndShade); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                // As with the other setters, only the matching error code is retried; any other
                // COMException leaves the property unchanged from this call and propagates.
                UInt32 _timeout = 10; do { try { wrappedObject.TintAndShade = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }
    }
}
