/*
 * Wraps an Excel IPivotFilters collection COM object. Filters are created through Add or Add2,
 * counted through Count, fetched by index through the indexer, get_Item or the interface's default
 * accessor, and enumerated through GetEnumerator. Arguments are passed through
 * ExcelBandageBase.Unwrap once, before the retry loop, and results pass through
 * ExcelBandageBase.Resolve before being cast to PivotFilter. Each call is retried up to ten times,
 * 50 ms apart, on the COMException busy code, while other errors propagate. WrappedObject must be
 * set before any member is used.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;
using static ExcelBandage.ExcelBandageBase;
using System.Collections;

namespace ExcelBandage
{
    /// <summary>
    /// Adding IEnumerable lets foreach run directly over the wrapper, with each element going
    /// through GetEnumerator and Resolve.
    /// </summary>
    public class BandagedIPivotFilters : ExcelBandageBase, IPivotFilters, IEnumerable
    {
  
        /// <summary>
        /// Only the WrappedObject setter assigns this field, and it rejects values that are not
        /// IPivotFilters with InvalidCastException. Every member below dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IPivotFilters wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IPivotFilters) value; }
        }
        public override bool Equals(object obj)
        {
            // Defers to the wrapped collection's Equals against the unwrapped argument.
            // GetHashCode below also defers to the wrapped object, so wrappers around one object
            // compare and hash alike.
            return wrappedObject.Equals(
               ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// An iterator method, so nothing is read from Excel until the caller first calls MoveNext.
        /// Each later step pulls one item from the wrapped collection's enumerator.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Enumeration runs outside the retry loop used elsewhere, so a COMException here,
            // including one with the busy code, reaches the caller directly.
            foreach (var item in wrappedObject)
            {
                // Each raw item is passed through Resolve and yielded uncast as object.
                yield return Resolve(item);
            }
        }
        
        #region IPivotFilters 成员
        /// <summary>
        /// 创建一个代表筛选特征的新的 PivotFilter 对象。
        /// 必须的 XlPivotFilterType 类型参数。
        /// 剩下的参数均为可选参数。
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotFilter Add(
            Microsoft.Office.Interop.Excel.XlPivotFilterType Type,
            System.Object DataField,
            System.Object Value1,
            System.Object Value2,
            System.Object Order,
            System.Object Name,
            System.Object Description,
            System.Object MemberPropertyField)
        {
            // Every argument is unwrapped once, before the loop, so all retries pass the same
            // unwrapped values. Type is boxed for Unwrap and cast back to the enum, which throws
            // if Unwrap returns a different type.
            Type = (Microsoft.Office.Interop.Excel.XlPivotFilterType)ExcelBandageBase.Unwrap(Type);
            DataField = ExcelBandageBase.Unwrap(DataField);
            Value1 = ExcelBandageBase.Unwrap(Value1);
            Value2 = ExcelBandageBase.Unwrap(Value2);
            Order = ExcelBandageBase.Unwrap(Order);
            Name = ExcelBandageBase.Unwrap(Name);
            Description = ExcelBandageBase.Unwrap(Description);
            MemberPropertyField = ExcelBandageBase.Unwrap(MemberPropertyField);
            
            // A busy failure reissues the full Add call with the same eight arguments, up to ten
            // attempts.
            uint tryCountOnBusy = 10;
            Microsoft.Office.Interop.Excel.PivotFilter ret;
            while (true)
            {
                try
                {
                    // The new filter returned by Add goes through Resolve and is cast to
                    // PivotFilter before it reaches the caller.
                    ret = ((Microsoft.Office.Interop.Excel.PivotFilter)
                        ExcelBandageBase.Resolve(wrappedObject.Add(Type, DataField, Value1, Value2, Order, Name, Description, MemberPropertyField)));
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
        
        /// <summary>
        /// 创建一个代表筛选特征的新的 PivotFilter 对象。
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotFilter Add2(
            Microsoft.Office.Interop.Excel.XlPivotFilterType Type,
            System.Object DataField,
            System.Object Value1,
            System.Object Value2,
            System.Object Order,
            System.Object Name,
            System.Object Description,
            System.Object MemberPropertyField,
            System.Object WholeDayFilter)
        {
            // Same unwrapping as Add, with WholeDayFilter as a ninth argument that is also passed
            // through Unwrap.
            Type = (Microsoft.Office.Interop.Excel.XlPivotFilterType)ExcelBandageBase.Unwrap(Type);
            DataField = ExcelBandageBase.Unwrap(DataField);
            Value1 = ExcelBandageBase.Unwrap(Value1);
            Value2 = ExcelBandageBase.Unwrap(Value2);
            Order = ExcelBandageBase.Unwrap(Order);
            Name = ExcelBandageBase.Unwrap(Name);
            Description = ExcelBandageBase.Unwrap(Description);
            MemberPropertyField = ExcelBandageBase.Unwrap(MemberPropertyField);
            WholeDayFilter = ExcelBandageBase.Unwrap(WholeDayFilter);
            
            uint tryCountOnBusy = 10;
            Microsoft.Office.Interop.Excel.PivotFilter ret;
            while (true)
            {
                try
                {
                    // Forwards to the wrapped object's Add2, not Add, so the WholeDayFilter
                    // argument is passed on. The retry and cast steps match Add.
                    ret = ((Microsoft.Office.Interop.Excel.PivotFilter)
                        ExcelBandageBase.Resolve(wrappedObject.Add2(Type, DataField, Value1, Value2, Order, Name, Description, MemberPropertyField, WholeDayFilter)));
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
    
        
        /// <summary>
        /// 应用程序对象表示 Excel 应用程序，可以应用于对象或对象方法的返回值。
        /// 必填。只读 Application 对象。
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {           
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
        /// 返回集合中的项目数。
        /// 只读 Long。
        /// </summary>
        public int Count
        {
            get
            {           
                uint tryCountOnBusy = 10;
                int ret;
                while (true)
                {
                    try
                    {
                        // Count is unboxed to int from Resolve's result. Each access makes a new
                        // COM call with its own ten-attempt budget.
                        ret = ((int)
                            ExcelBandageBase.Resolve(wrappedObject.Count));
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
        /// 返回单个 PivotFilter 对象。
        /// 必须的 Variant 类型参数。
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.PivotFilter this[object Index]
        {
            // The indexer is published under the metadata name IndexerName instead of the default
            // Item. An indexer named Item would generate a get_Item accessor that clashes with the
            // get_Item method below.
            get
            {
                // Index is an object and is unwrapped once, so all retries reuse the same key.
                Index = ExcelBandageBase.Unwrap(Index);
                
                uint tryCountOnBusy = 10;
                Microsoft.Office.Interop.Excel.PivotFilter ret;
                while (true)
                {
                    try
                    {
                        // Uses the wrapped collection's indexer, then Resolve and a PivotFilter
                        // cast. An InvalidCastException from that cast is not retried.
                        ret = ((Microsoft.Office.Interop.Excel.PivotFilter)
                            ExcelBandageBase.Resolve(wrappedObject[Index]));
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
        /// Explicit implementation of the interface's default-member accessor. It forwards to the
        /// indexer, so callers using IPivotFilters get the same unwrapping and retries.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        global::Microsoft.Office.Interop.Excel.PivotFilter global::Microsoft.Office.Interop.Excel.IPivotFilters.get__Default(object Index)
        {
            // Forwarding to the indexer rather than calling wrappedObject keeps one code path with
            // its Unwrap, Resolve and retry steps.
            return this[Index];
        }
        
        /// <summary>
        /// 返回单个 PivotFilter 对象。
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotFilter get_Item(System.Object Index)
        {
            // Repeats the indexer's steps but calls the wrapped object's get_Item method instead
            // of its indexer. The key is unwrapped once before the loop.
            Index = ExcelBandageBase.Unwrap(Index);
            
            uint tryCountOnBusy = 10;
            Microsoft.Office.Interop.Excel.PivotFilter ret;
            while (true)
            {
                try
                {
                    // Resolve's result is cast to PivotFilter. A busy failure reissues get_Item
                    // with the same unwrapped key, up to ten attempts.
                    ret = ((Microsoft.Office.Interop.Excel.PivotFilter)
                        ExcelBandageBase.Resolve(wrappedObject.get_Item(Index)));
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
        
    
        #endregion
    }
}
