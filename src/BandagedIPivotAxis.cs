/*
 * Wraps an Excel IPivotAxis COM object and forwards each IPivotAxis member to it. Each call is
 * retried up to ten times, 50 ms apart, when it fails with the COMException code marked as Excel
 * busy; other errors propagate. WrappedObject must be set before any member is used, because every
 * member reads the field directly. Results pass through ExcelBandageBase.Resolve and are then cast
 * to the interface's return type. Equals compares the wrapped object against whatever
 * ExcelBandageBase.Unwrap returns for the other object.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;
using static ExcelBandage.ExcelBandageBase;

namespace ExcelBandage
{
    /// <summary>
    /// Implementing IPivotAxis means code typed against that interface reaches the retrying members
    /// below.
    /// </summary>
    public class BandagedIPivotAxis : ExcelBandageBase, IPivotAxis
    {
  
        /// <summary>
        /// Holds the object every member forwards to. It stays null until WrappedObject is set, and
        /// any member used before that throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IPivotAxis wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for an object that is not an IPivotAxis, so a
            // mismatched object is rejected at assignment rather than at first use. A null value
            // passes the cast.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IPivotAxis) value; }
        }
        public override bool Equals(object obj)
        {
            // The wrapped object decides equality against the unwrapped argument, so comparing
            // with another wrapper compares against what Unwrap returns for it.
            return wrappedObject.Equals(
               ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // Hashing the wrapped object means two wrappers around the same wrapped object hash
            // alike, matching Equals, which also defers to it.
            return wrappedObject.GetHashCode();
        }
        
    #region IPivotAxis 成员
    /// <summary>
    /// 应用程序对象表示 Excel 应用程序，可以应用于对象或对象方法的返回值。
    /// 必填。只读 Application 对象。
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application
    {
        get
        {           
            // Allows ten attempts in all. The counter is decremented before the zero test, so busy
            // failures on attempts 1 to 9 each sleep 50 ms and retry. A busy failure on attempt 10
            // is rethrown, after about 450 ms of waiting at most.
            uint tryCountOnBusy = 10;
            Microsoft.Office.Interop.Excel.Application ret;
            while (true)
            {
                try
                {
                    ret = ((Microsoft.Office.Interop.Excel.Application)
                        ExcelBandageBase.Resolve(wrappedObject.Application));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this error code is retried. Any other COMException is rethrown at once,
                    // and exceptions of other types are not caught at all.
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
                // Reached only after a call that threw nothing, so ret is always assigned when the
                // loop exits normally.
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
                    // Parent is returned with no cast, so whatever object Resolve gives, including
                    // null, reaches the caller unchanged.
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
    /// 对应于数据透视表报表的特定轴的 PivotLines 集合。
    /// 必填。只读。
    /// </summary>
    public Microsoft.Office.Interop.Excel.PivotLines PivotLines
    {
        get
        {           
            uint tryCountOnBusy = 10;
            Microsoft.Office.Interop.Excel.PivotLines ret;
            while (true)
            {
                try
                {
                    // The cast to PivotLines throws InvalidCastException if Resolve returns
                    // something that does not implement that interface. That exception is not a
                    // COMException and is not retried.
                    ret = ((Microsoft.Office.Interop.Excel.PivotLines)
                        ExcelBandageBase.Resolve(wrappedObject.PivotLines));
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
  
        #endregion
    }
}
