/*
 * Wraps an Excel IPivotFields COM collection and forwards each member to the wrapped object, with
 * arguments passed through Unwrap and results through Resolve from ExcelBandageBase. Every
 * forwarding member except the enumerator retries a COMException with error code -2146777998, for
 * up to 10 attempts with a 50 ms sleep between them. Any other exception is rethrown at once.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{ public class BandagedIPivotFields : ExcelBandageBase, IPivotFields
    { private IPivotFields wrappedObject; 
    /// <summary>
    /// The cast accepts only objects that implement IPivotFields, and any other value throws
    /// InvalidCastException here rather than at a later call.
    /// </summary>
    public override object WrappedObject
    { get { return wrappedObject; }
        set { wrappedObject = (IPivotFields)value; }
    }

    public override bool Equals(object obj)
    {
        return wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Here the resolved result is returned without a cast, so whatever Resolve yields reaches the
    /// caller as object and the caller has to cast it.
    /// </summary>
    public object Item(object Index)
    {
        Index = Unwrap(Index);
        uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = Resolve(wrappedObject.Item(Index));
                return ret;
            }
            catch (COMException e)
            {
                if (e.ErrorCode == -2146777998)
                {
                    // Ten attempts allow nine 50 ms pauses, about 450 ms of sleep before the final
                    // rethrow reaches the caller.
                    if (--numTries == 0) throw;
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    }
    /// <summary>
    /// Enumeration is deferred until the first MoveNext and sits outside any retry loop, so a COM
    /// error while walking the collection propagates immediately.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    { foreach (var x in wrappedObject) yield return (Resolve(x));
    }
    public Microsoft.Office.Interop.Excel.Application Application { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                 return ret;
            }
            catch (COMException e)
            {
                if (e.ErrorCode == -2146777998)
                {
                    if (--numTries == 0) throw;
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    } }
    public XlCreator Creator { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (XlCreator)Resolve(wrappedObject.Creator);
                 return ret;
            }
            catch (COMException e)
            {
                if (e.ErrorCode == -2146777998)
                {
                    if (--numTries == 0) throw;
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    } }
    public PivotTable Parent { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // The parent is cast to PivotTable, so a resolved value of another type throws
                // InvalidCastException, which the catch clause does not handle.
                var ret = (PivotTable)Resolve(wrappedObject.Parent);
                 return ret;
            }
            catch (COMException e)
            {
                if (e.ErrorCode == -2146777998)
                {
                    if (--numTries == 0) throw;
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    } }
    public int Count { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // If the resolved count is null, unboxing it to int throws NullReferenceException
                // rather than InvalidCastException, and neither exception triggers a retry.
                var ret = (int)Resolve(wrappedObject.Count);
                 return ret;
            }
            catch (COMException e)
            {
                if (e.ErrorCode == -2146777998)
                {
                    if (--numTries == 0) throw;
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    } }
    }
}
