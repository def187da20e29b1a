/*
 * Wraps a condition value of an Excel conditional format. Its Modify method changes the type and
 * the value in one call, and its read-only properties report type, value, application, creator and
 * parent. Every forwarded call retries while COM reports one specific error code, with up to ten
 * attempts and 50 ms pauses, and rethrows any other error.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIConditionValue : ExcelBandageBase, Excel.IConditionValue
    {
        /// <summary>
        /// Set through WrappedObject; the cast there fails for anything that does not implement
        /// Excel.IConditionValue.
        /// </summary>
        Excel.IConditionValue wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.IConditionValue)value; }
        }

        public override Boolean Equals(Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override Int32 GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void Modify(Excel.XlConditionValueTypes newtype, object newvalue)
        {
            // Both arguments are unwrapped before the loop, so retries resend the same values. The
            // enum goes into Unwrap boxed and is cast back, which requires Unwrap to return that
            // enum type unchanged.
            newtype = (Excel.XlConditionValueTypes)Unwrap(newtype); newvalue = Unwrap(newvalue); UInt32 _timeout = 10; do { try { wrappedObject.Modify(newtype, newvalue); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
        }

        public Excel.Application Application
        {
            get
            {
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
                // After ten matching failures the last COMException is rethrown; the caller never
                // receives a partial result.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.Parent); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Excel.XlConditionValueTypes Type
        {
            get
            {
                // Type and Value have getters only; to change them, call Modify, which sets both
                // together.
                UInt32 _timeout = 10; Excel.XlConditionValueTypes result; do { try { result = (Excel.XlConditionValueTypes)Resolve(wrappedObject.Type); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Object Value
        {
            get
            {
                // Value stays typed object, so the caller must check what Resolve returned before
                // casting it.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.Value); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }
    }
}
