/*
 * Wraps one criterion of an Excel color scale and forwards its Index, Type, Value and FormatColor
 * members to the wrapped interface. Each call is retried up to ten times, 50 ms apart, while the
 * COM call fails with one specific error code. Results pass through Resolve and are cast to the
 * declared type.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIColorScaleCriterion : ExcelBandageBase, Excel.IColorScaleCriterion
    {
        /// <summary>
        /// Assigned only through WrappedObject, and it must be set before any member is used.
        /// </summary>
        Excel.IColorScaleCriterion wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.IColorScaleCriterion)value; }
        }

        public override Boolean Equals(Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override Int32 GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Int32 Index
        {
            get
            {
                // Index has only a getter; the result from Resolve is unboxed to Int32.
                UInt32 _timeout = 10; Int32 result; do { try { result = (System.Int32)Resolve(wrappedObject.Index); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Excel.XlConditionValueTypes Type
        {
            get
            {
                UInt32 _timeout = 10; Excel.XlConditionValueTypes result; do { try { result = (Excel.XlConditionValueTypes)Resolve(wrappedObject.Type); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                // Writing Type is retried like a read, and a matching error that persists reaches
                // the caller after the tenth attempt.
                UInt32 _timeout = 10; do { try { wrappedObject.Type = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public Object Value
        {
            get
            {
                // Value is typed object, so the getter returns what Resolve yields unchanged, and
                // the setter forwards the caller's object without conversion.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.Value); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                UInt32 _timeout = 10; do { try { wrappedObject.Value = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public Excel.FormatColor FormatColor
        {
            get
            {
                // The color object comes back through Resolve typed as Excel.FormatColor, so its
                // own properties can be read or set through that type.
                UInt32 _timeout = 10; Excel.FormatColor result; do { try { result = (Excel.FormatColor)Resolve(wrappedObject.FormatColor); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }
    }
}
