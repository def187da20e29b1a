/*
 * Wraps an Excel chart group collection, forwarding Item, Count and the owner properties to the
 * held interop ChartGroups. These members use the same retry of up to ten attempts on one COM
 * error code as the chart group wrapper. Enumeration is added through IEnumerable and yields each
 * element after Resolve.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedChartGroups : ExcelBandageBase, Microsoft.Office.Interop.Excel.ChartGroups, IEnumerable
    {
        /// <summary>
        /// Null until WrappedObject is set; every member dereferences it without a check.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ChartGroups wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ChartGroups)value; }
        }

        public override bool Equals(object obj)
        {
            return (wrappedObject.Equals(Unwrap(obj)));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Index is unwrapped once, then the Resolve result is cast to ChartGroup; at most ten
        /// attempts are made, 50 ms apart.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartGroup Item(object Index) { Index = Unwrap(Index); uint i = 10;
        while (true){ try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Item(Index)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }

        /// <summary>
        /// Lazy: nothing runs until the first MoveNext, and each element passes through Resolve
        /// only when it is reached. The foreach has no retry loop, so a COMException during
        /// iteration ends the enumeration.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach (object instance in wrappedObject) { yield return Resolve(instance); } }

        public Microsoft.Office.Interop.Excel.Application Application
        { get { uint i = 10; while (true){ try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        public XlCreator Creator
        { get { uint i = 10; while (true){ try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public  object Parent
        { get { uint i = 10; while (true){ try { return (Resolve(wrappedObject.Parent)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        /// <summary>
        /// The (int) unbox throws InvalidCastException for any other boxed type, and that exception
        /// is not retried.
        /// </summary>
        public int Count
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.Count); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    }
}
