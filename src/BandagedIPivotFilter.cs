/*
 * Wraps an Excel IPivotFilter COM object and sends each filter member to it through the same retry
 * loop: the reads, the two writable properties Order and WholeDayFilter, and Delete. A
 * COMException carrying the busy error code is retried up to ten times with 50 ms pauses, and
 * anything else propagates unchanged. WrappedObject must be assigned before any member is used,
 * because every member dereferences the field without a null check. Values read pass through
 * ExcelBandageBase.Resolve and are then cast to the declared type. Values written are handed over
 * as they are.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;
using static ExcelBandage.ExcelBandageBase;

namespace ExcelBandage
{
    /// <summary>
    /// Because the class implements IPivotFilter, calls made through that interface land on the
    /// retrying members below.
    /// </summary>
    public class BandagedIPivotFilter : ExcelBandageBase, IPivotFilter
    {
  
        /// <summary>
        /// The only state. Every member reads it and only the WrappedObject setter assigns it, so
        /// while it is null any member call throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IPivotFilter wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Casting here rejects an object that is not an IPivotFilter with InvalidCastException
            // at assignment time. A null value passes the cast and is stored.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IPivotFilter) value; }
        }
        public override bool Equals(object obj)
        {
            // The wrapped COM object makes the comparison against what Unwrap returns for the
            // argument, so the result depends on that object's Equals, not on wrapper identity.
            return wrappedObject.Equals(
               ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // Taken from the wrapped object, as Equals is, so two wrappers around the same object
            // produce the same hash code.
            return wrappedObject.GetHashCode();
        }
        
        #region IPivotFilter 成员
        /// <summary>
        /// 删除该筛选过滤条件。
        /// 必填。无返回值。
        /// </summary>
        public void Delete()
        {            
            // Ten attempts at most. The counter drops before the zero test, so busy failures on
            // attempts 1 through 9 each sleep 50 ms and retry, and a busy failure on attempt 10 is
            // rethrown after roughly 450 ms of waiting.
            uint tryCountOnBusy = 10;
            while (true)
            {
                try
                {
                    // On a busy failure the same Delete call is issued again on the next pass. No
                    // state is inspected between attempts.
                    wrappedObject.Delete();
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this one error code is retried. Every other COMException is rethrown at
                    // once with its original stack trace, and non-COM exceptions are not caught by
                    // this handler.
                    if (ex.ErrorCode == -2146777998)   // Excel繁忙
                    {
                        if (--tryCountOnBusy == 0) { throw; }
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                // The break is reached only when Delete returned without an exception, and it ends
                // the loop.
                break;
            }
        }
        
        /// <summary>
        /// 应用程序对象表示 Excel 应用程序，可以应用于对象或对象方法的返回值。
        /// 必填。只读 Application 对象。
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {           
                // Same retry budget as Delete, restarted from ten on each read of the property, so
                // every access gets its own ten attempts.
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.Application ret;
                while (true)
                {
                    try
                    {
                        // Application's result goes through Resolve and is cast to Application. If
                        // Resolve yields an object that does not implement it,
                        // InvalidCastException escapes, since only COMException is caught.
                        ret = ((Microsoft.Office.Interop.Excel.Application)
                            ExcelBandageBase.Resolve(wrappedObject.Application));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 返回一个 XlCreator 常量，该常量代表文件格式（建立该实例的应用程序）。
        /// 必填。只读 Long。
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {           
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.XlCreator ret;
                while (true)
                {
                    try
                    {
                        // Creator is an enum, so the cast from Resolve's object result is an
                        // unboxing conversion. It throws NullReferenceException if Resolve returns
                        // null, and that is not retried.
                        ret = ((Microsoft.Office.Interop.Excel.XlCreator)
                            ExcelBandageBase.Resolve(wrappedObject.Creator));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 如果对象直接作用于某个对象，那么 Parent 返回该对象。
        /// 如果对象没有直接作用于某个对象，那么 Parent 返回 Application 对象。
        /// 必填。只读 Object。
        /// </summary>
        public object Parent
        {
            get
            {           
                uint tryCountOnBusy = 10;
                object ret;
                while (true)
                {
                    try
                    {
                        // Parent is not cast, so whatever Resolve returns for the parent reaches
                        // the caller as a plain object, and a null result is returned unchanged.
                        ret = ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 该筛选过滤条件的计算次序。
        /// 读 / 写 Long。
        /// </summary>
        public int Order
        {
            get
            {           
                uint tryCountOnBusy = 10;
                int ret;
                while (true)
                {
                    try
                    {
                        // The int cast unboxes the object Resolve returns. A boxed value of
                        // another type throws InvalidCastException, and null throws
                        // NullReferenceException.
                        ret = ((int)
                            ExcelBandageBase.Resolve(wrappedObject.Order));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
            set
            {               
                // Writes get their own retry budget of ten attempts, separate from reads, and on a
                // busy error the same value is assigned again.
                uint tryCountOnBusy = 10;
                while (true)
                {
                    try
                    {
                        // The int goes to the wrapped object unchanged, with no Unwrap and no
                        // range check in this wrapper. Any rejection comes back as a COMException
                        // and is rethrown unless it carries the busy code.
                        wrappedObject.Order = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
    
        
        /// <summary>
        /// 该筛选过滤条件的类型。
        /// 必填。只读 XlPivotFilterType。
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPivotFilterType FilterType
        {
            get
            {           
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.XlPivotFilterType ret;
                while (true)
                {
                    try
                    {
                        // Unboxed to XlPivotFilterType. The property is read-only on this wrapper,
                        // and no setter forwards a new type.
                        ret = ((Microsoft.Office.Interop.Excel.XlPivotFilterType)
                            ExcelBandageBase.Resolve(wrappedObject.FilterType));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 筛选过滤条件的名称。
        /// 必填。只读 String。
        /// </summary>
        public string Name
        {
            get
            {           
                uint tryCountOnBusy = 10;
                string ret;
                while (true)
                {
                    try
                    {
                        // A string cast accepts null, so a null from Resolve is returned as null
                        // rather than throwing. A non-string result throws InvalidCastException,
                        // which is not retried.
                        ret = ((string)
                            ExcelBandageBase.Resolve(wrappedObject.Name));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 筛选过滤条件的文本。
        /// 必填。只读 String。
        /// </summary>
        public string Description
        {
            get
            {           
                uint tryCountOnBusy = 10;
                string ret;
                while (true)
                {
                    try
                    {
                        // Read the same way as Name. The string cast sits inside the try, but its
                        // InvalidCastException is not a COMException and leaves at once.
                        ret = ((string)
                            ExcelBandageBase.Resolve(wrappedObject.Description));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 该筛选过滤条件是否处于活动状态。
        /// 必填。只读 Boolean。
        /// </summary>
        public bool Active
        {
            get
            {           
                uint tryCountOnBusy = 10;
                bool ret;
                while (true)
                {
                    try
                    {
                        // Active is unboxed to bool, so Resolve must return a boxed bool. Null or
                        // another type throws outside the retry handling.
                        ret = ((bool)
                            ExcelBandageBase.Resolve(wrappedObject.Active));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 创建过滤条件的字段，只读。
        /// 类型：PivotField对象
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField PivotField
        {
            get
            {           
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.PivotField ret;
                while (true)
                {
                    try
                    {
                        // Cast to the PivotField interface, so a null from Resolve passes the cast
                        // and is returned as null.
                        ret = ((Microsoft.Office.Interop.Excel.PivotField)
                            ExcelBandageBase.Resolve(wrappedObject.PivotField));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 用该筛选过滤条件来进行筛选的“值”字段，只读。
        /// 类型：PivotField对象
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField DataField
        {
            get
            {           
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.PivotField ret;
                while (true)
                {
                    try
                    {
                        // DataField shares its return type with PivotField but reads a different
                        // COM property. Both go through the same Resolve and cast steps.
                        ret = ((Microsoft.Office.Interop.Excel.PivotField)
                            ExcelBandageBase.Resolve(wrappedObject.DataField));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 用该筛选过滤条件来进行筛选的“值”字段，只读。
        /// 类型：CubeField对象
        /// </summary>
        public Microsoft.Office.Interop.Excel.CubeField DataCubeField
        {
            get
            {           
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.CubeField ret;
                while (true)
                {
                    try
                    {
                        // Reads DataCubeField and casts to CubeField rather than PivotField, so a
                        // result that implements only PivotField would fail this cast.
                        ret = ((Microsoft.Office.Interop.Excel.CubeField)
                            ExcelBandageBase.Resolve(wrappedObject.DataCubeField));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 参考Microsoft.Office.Interop.Excel.PivotFilter.Value1属性。
        /// </summary>
        public object Value1
        {
            get
            {           
                uint tryCountOnBusy = 10;
                object ret;
                while (true)
                {
                    try
                    {
                        // Value1 has no declared type on the wrapper, so any value Resolve gives,
                        // including null, is returned uncast.
                        ret = ExcelBandageBase.Resolve(wrappedObject.Value1);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 参考Microsoft.Office.Interop.Excel.PivotFilter.Value2属性。
        /// </summary>
        public object Value2
        {
            get
            {           
                uint tryCountOnBusy = 10;
                object ret;
                while (true)
                {
                    try
                    {
                        // Read exactly like Value1 but from Value2. Each is a separate COM call
                        // with its own ten-attempt budget, so reading both can wait up to about
                        // 900 ms in all.
                        ret = ExcelBandageBase.Resolve(wrappedObject.Value2);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 参考Microsoft.Office.Interop.Excel.PivotFilter.MemberPropertyField属性。
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField MemberPropertyField
        {
            get
            {           
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.PivotField ret;
                while (true)
                {
                    try
                    {
                        // Cast to PivotField like the PivotField property, but read from the
                        // MemberPropertyField COM property.
                        ret = ((Microsoft.Office.Interop.Excel.PivotField)
                            ExcelBandageBase.Resolve(wrappedObject.MemberPropertyField));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 参考Microsoft.Office.Interop.Excel.PivotFilter.IsMemberPropertyFilter属性。
        /// </summary>
        public bool IsMemberPropertyFilter
        {
            get
            {           
                uint tryCountOnBusy = 10;
                bool ret;
                while (true)
                {
                    try
                    {
                        // Unboxed to bool like Active. A null or non-bool result from Resolve
                        // throws and is not retried.
                        ret = ((bool)
                            ExcelBandageBase.Resolve(wrappedObject.IsMemberPropertyFilter));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
        }
    
        
        /// <summary>
        /// 该筛选条件是否按整天进行筛选。
        /// 读 / 写 Boolean。
        /// </summary>
        public bool WholeDayFilter
        {
            get
            {           
                uint tryCountOnBusy = 10;
                bool ret;
                while (true)
                {
                    try
                    {
                        // Read path for WholeDayFilter, unboxing to bool with the same retry
                        // budget as the other reads.
                        ret = ((bool)
                            ExcelBandageBase.Resolve(wrappedObject.WholeDayFilter));
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ret;
            }
            set
            {               
                uint tryCountOnBusy = 10;
                while (true)
                {
                    try
                    {
                        // The bool is assigned without Unwrap. This setter's retry budget is
                        // separate from the getter's, so a read followed by a write can each take
                        // ten attempts.
                        wrappedObject.WholeDayFilter = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)   // Excel繁忙
                        {
                            // After the tenth busy failure, the bare throw rethrows that last
                            // COMException, so the caller sees the busy error code itself and not
                            // a wrapped exception.
                            if (--tryCountOnBusy == 0) { throw; }
                            System.Threading.Thread.Sleep(50); continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
    
        #endregion
    }
}
