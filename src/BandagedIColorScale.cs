/*
 * Wraps an Excel color-scale conditional format so that each call on it is retried when the COM
 * call fails with one specific error code. The interop reference sits in one field, assigned
 * through WrappedObject, and every member forwards to it. Arguments that may be wrappers go
 * through Unwrap before the call, and returned values go through Resolve and are then cast to the
 * declared type. Each forwarding member repeats the same loop of up to ten attempts with a 50 ms
 * sleep between them, and any other COMException is rethrown at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIColorScale : ExcelBandageBase, Excel.IColorScale
    {
        /// <summary>
        /// Null until WrappedObject is assigned, and every member dereferences it, so any call made
        /// before assignment throws NullReferenceException.
        /// </summary>
        Excel.IColorScale wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for an object that does not implement
            // Excel.IColorScale; null passes the cast and is stored.
            set { wrappedObject = (Excel.IColorScale)value; }
        }

        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares
            // against whatever Unwrap returns for it rather than against the wrapper instance.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override Int32 GetHashCode()
        {
            // Hashing follows the wrapped object, which matches how Equals compares.
            return wrappedObject.GetHashCode();
        }

        public void SetFirstPriority()
        {
            // _timeout starts at 10 and drops by one on each failure with the matching code, and
            // the exception is rethrown when it reaches 0. A call that fails every time is
            // therefore tried 10 times, with 9 sleeps of 50 ms, or about 450 ms of waiting.
            // continue jumps to the while (true) test, and break leaves the loop after a success.
            // Other COMExceptions are rethrown on the first failure, and non-COM exceptions are
            // not caught at all.
            UInt32 _timeout = 10; do { try { wrappedObject.SetFirstPriority(); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
        }

        public void SetLastPriority()
        {
            UInt32 _timeout = 10; do { try { wrappedObject.SetLastPriority(); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
        }

        public void Delete()
        {
            // If an earlier attempt raised the matching error, the same Delete call is simply
            // issued again on the next pass.
            UInt32 _timeout = 10; do { try { wrappedObject.Delete(); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
        }

        public void ModifyAppliesToRange(Excel.Range Range)
        {
            // The range is unwrapped once, before the loop, so every retry passes the same
            // unwrapped object to the wrapped call.
            Range = (Excel.Range)Unwrap(Range); UInt32 _timeout = 10; do { try { wrappedObject.ModifyAppliesToRange(Range); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
        }

        public Excel.Application Application
        {
            get
            {
                // result is read only after break, and break is reached only after the assignment
                // succeeds, so the compiler accepts result as definitely assigned.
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
                // Parent is typed object, so whatever Resolve yields is returned without a cast.
                UInt32 _timeout = 10; Object result; do { try { result = Resolve(wrappedObject.Parent); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Int32 Priority
        {
            get
            {
                // The (System.Int32) cast unboxes the object returned by Resolve; a different
                // boxed type throws InvalidCastException here, outside the COMException handling.
                UInt32 _timeout = 10; Int32 result; do { try { result = (System.Int32)Resolve(wrappedObject.Priority); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                // Setters use the same loop but produce no result; the value is passed to the
                // wrapped object as given.
                UInt32 _timeout = 10; do { try { wrappedObject.Priority = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public System.Boolean StopIfTrue
        {
            get
            {
                UInt32 _timeout = 10; System.Boolean result; do { try { result = (System.Boolean)Resolve(wrappedObject.StopIfTrue); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Excel.Range AppliesTo
        {
            get
            {
                // The cast to Excel.Range lets callers use the returned range through the interop
                // type.
                UInt32 _timeout = 10; Excel.Range result; do { try { result = (Excel.Range)Resolve(wrappedObject.AppliesTo); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public System.String Formula
        {
            get
            {
                UInt32 _timeout = 10; System.String result; do { try { result = (System.String)Resolve(wrappedObject.Formula); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                UInt32 _timeout = 10; do { try { wrappedObject.Formula = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public System.Int32 Type
        {
            get
            {
                UInt32 _timeout = 10; System.Int32 result; do { try { result = (System.Int32)Resolve(wrappedObject.Type); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public System.Boolean PTCondition
        {
            get
            {
                UInt32 _timeout = 10; System.Boolean result; do { try { result = (System.Boolean)Resolve(wrappedObject.PTCondition); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Excel.XlPivotConditionScope ScopeType
        {
            get
            {
                UInt32 _timeout = 10; Excel.XlPivotConditionScope result; do { try { result = (Excel.XlPivotConditionScope)Resolve(wrappedObject.ScopeType); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
            set
            {
                UInt32 _timeout = 10; do { try { wrappedObject.ScopeType = value; } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);
            }
        }

        public Excel.ColorScaleCriteria ColorScaleCriteria
        {
            get
            {
                // Each result comes from a fresh call to the wrapped object after Resolve; nothing
                // is cached in this class.
                UInt32 _timeout = 10; Excel.ColorScaleCriteria result; do { try { result = (Excel.ColorScaleCriteria)Resolve(wrappedObject.ColorScaleCriteria); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }
    }
}
