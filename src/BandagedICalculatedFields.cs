/*
 * Wraps an Excel ICalculatedFields COM collection so that each member call goes to the wrapped
 * object. Arguments pass through Unwrap and results pass through Resolve, both inherited from
 * ExcelBandageBase. Every member except the enumerator runs the same retry loop. A COMException
 * with error code -2146777998 causes a 50 ms sleep and another attempt, up to 10 attempts in
 * total, and any other exception propagates at once. All members read the single wrappedObject
 * field that the WrappedObject property assigns, so that property must be set before anything else
 * is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{ public class BandagedICalculatedFields : ExcelBandageBase, ICalculatedFields
    { private ICalculatedFields wrappedObject; 
    /// <summary>
    /// The setter casts to ICalculatedFields, so assigning an object that does not implement it
    /// throws InvalidCastException. A null value passes the cast and makes later member calls throw
    /// NullReferenceException.
    /// </summary>
    public override object WrappedObject
    { get { return wrappedObject; }
        set { wrappedObject = (ICalculatedFields)value; }
    }

    public override bool Equals(object obj)
    {
        // Equality is delegated to the wrapped COM object after the other operand goes through
        // Unwrap. GetHashCode below also comes from the wrapped object, which keeps the two
        // consistent.
        return wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return wrappedObject.GetHashCode();
    }

    public PivotField _Add(string Name, string Formula)
    {
        // Both arguments are converted once, before the loop, so every retry sends exactly the
        // same values.
        Name = (string)Unwrap(Name);
        Formula = (string)Unwrap(Formula);
        // Trace of the counter: it starts at 10 and is pre-decremented on each retried failure.
        // Attempts 1 to 9 drop it to 9 through 1 and each sleeps 50 ms, and attempt 10 drops it to
        // 0 and rethrows. That makes at most 10 calls and 450 ms of sleep, and the unsigned
        // counter never wraps because it stops at zero.
        uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (PivotField)Resolve(wrappedObject._Add(Name, Formula));
                return ret;
            }
            catch (COMException e)
            {
                // Only this one code is retried, and any other COMException is rethrown on its
                // first occurrence. Exceptions of other types are not caught at all, for example
                // an InvalidCastException from the cast on the resolved result.
                if (e.ErrorCode == -2146777998)
                {
                    if (--numTries == 0) throw;
            	            // Thread.Sleep blocks the calling thread for the whole pause, so a
            	            // caller on a UI thread stalls while retries run.
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    }

    public PivotField Item(object Index)
    {
        Index = Unwrap(Index);
        uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (PivotField)Resolve(wrappedObject.Item(Index));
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
    }
    /// <summary>
    /// The iterator is lazy, so walking the wrapped collection starts only at the first MoveNext,
    /// and each element is passed through Resolve. This path has no retry loop, so a COM error
    /// raised while enumerating reaches the caller directly.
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
    public object Parent { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = Resolve(wrappedObject.Parent);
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
    /// <summary>
    /// Works like _Add but also forwards UseStandardFormula, which is unwrapped along with the
    /// other two arguments before the loop.
    /// </summary>
    public PivotField Add(string Name, string Formula, object UseStandardFormula)
    {
        Name = (string)Unwrap(Name);
        Formula = (string)Unwrap(Formula);
        UseStandardFormula = (object)Unwrap(UseStandardFormula);
        uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (PivotField)Resolve(wrappedObject.Add(Name, Formula, UseStandardFormula));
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
    }

    public int Count { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // The cast unboxes the resolved value, so Resolve must return a boxed int.
                // Anything else throws InvalidCastException, and a null throws
                // NullReferenceException, and neither is retried.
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
    /// <summary>
    /// A C# indexer compiles to a property named Item by default, which would clash with the Item
    /// method above. This attribute gives the indexer property a different name so both members can
    /// coexist.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public PivotField this[object Field]
    { get 
    {Field = (object)Unwrap(Field);uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (PivotField)Resolve(wrappedObject[Field]);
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
    /// <summary>
    /// The explicit interface implementation forwards to the public indexer, so callers holding an
    /// ICalculatedFields reference get the same unwrapping and retry behaviour.
    /// </summary>
    PivotField ICalculatedFields.this[object Field]
    { get { return this[Field]; } }
    }
}
