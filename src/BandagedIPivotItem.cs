/*
 * Wraps a single Excel IPivotItem COM object behind the same interface and forwards every method,
 * getter and setter to it. Each of these runs its own retry loop. A COMException with error code
 * -2146777998 leads to a 50 ms sleep and another attempt, up to 10 attempts, and any other
 * exception is rethrown unchanged. Values read from the wrapped object go through Resolve from
 * ExcelBandageBase and are then cast to the declared type. Method arguments go through Unwrap once
 * before their loop, and setters assign the incoming value directly.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{ public class BandagedIPivotItem : ExcelBandageBase, IPivotItem
    { private IPivotItem wrappedObject; 
    /// <summary>
    /// This setter is the only place in the class that assigns wrappedObject, and every other
    /// member dereferences it. Calling any member before it is set therefore throws
    /// NullReferenceException.
    /// </summary>
    public override object WrappedObject
    { get { return wrappedObject; }
        set { wrappedObject = (IPivotItem)value; }
    }

    /// <summary>
    /// The other operand is unwrapped before the wrapped object's Equals runs. Because GetHashCode
    /// also comes from the wrapped object, equal wrappers produce equal hash codes.
    /// </summary>
    public override bool Equals(object obj)
    {
        return wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Void members leave the loop with break on success instead of return, and their catch path is
    /// the same as in the getters.
    /// </summary>
    public void Delete()
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // While the retried code keeps coming back, Delete is invoked again on the same
                // wrapped object, up to 10 times in all.
                wrappedObject.Delete();
                 break;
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
    public void DrillTo(string Field)
    { Field = (string)Unwrap(Field);uint numTries = 10;
        while (true)
        {
            try
            {
                wrappedObject.DrillTo(Field);
                 break;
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
    /// Each getter creates a fresh counter of 10 on every read, so separate property reads never
    /// share or use up each other's attempts.
    /// </summary>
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
                // XlCreator is an enum, so the cast unboxes the resolved value. A null result
                // throws NullReferenceException and a value of another boxed type throws
                // InvalidCastException, and neither is retried.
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
    public PivotField Parent { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // For a pivot item the parent is typed as PivotField, so a resolved value of any
                // other type fails this cast outside the retry.
                var ret = (PivotField)Resolve(wrappedObject.Parent);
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
    public Microsoft.Office.Interop.Excel.Range DataRange { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // A Range cast on a null result simply yields null, because Range is a reference
                // type. Only a non-null value of another type throws.
                var ret = (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.DataRange);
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
    /// A get followed by a set on this property runs two independent loops, so the pair can make up
    /// to 20 COM calls before both give up.
    /// </summary>
    public string _Default
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                // A cast to string lets a null result pass through as null. The bool and int
                // properties differ here, because unboxing null to them throws.
                var ret = (string)Resolve(wrappedObject._Default);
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
    // The setter retries the assignment itself, and value is forwarded as received without going
    // through Unwrap.
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Default = (string)value;
                 break;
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
    public Microsoft.Office.Interop.Excel.Range LabelRange { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // LabelRange follows the same pattern as DataRange, so a null result comes back as
                // null and only a mistyped value throws.
                var ret = (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.LabelRange);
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
    public string Name
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (string)Resolve(wrappedObject.Name);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // On the retried code the same string is assigned again, so the wrapped object can
                // receive it up to ten times.
                wrappedObject.Name = (string)value;
                 break;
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
    public PivotItem ParentItem { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // PivotItem is a reference type, so a null from Resolve passes the cast and the
                // caller gets null rather than an exception.
                var ret = (PivotItem)Resolve(wrappedObject.ParentItem);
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
    public bool ParentShowDetail { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // ParentShowDetail is read-only in this wrapper. Unboxing a null result to bool
                // would throw NullReferenceException outside the retry.
                var ret = (bool)Resolve(wrappedObject.ParentShowDetail);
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
    public int Position
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                // Unboxing requires an exact boxed int. A boxed double such as 3.0 throws
                // InvalidCastException here even though it equals 3.
                var ret = (int)Resolve(wrappedObject.Position);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // The wrapper applies no range check of its own. If the wrapped object throws a
                // COMException, only the retried code leads to another attempt.
                wrappedObject.Position = (int)value;
                 break;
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
    public bool ShowDetail
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                // The getter and setter of ShowDetail each keep their own counter, so a failing
                // read does not reduce the attempts left for a later write.
                var ret = (bool)Resolve(wrappedObject.ShowDetail);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // On each retry the same bool is sent again, so it can reach the wrapped object up
                // to ten times.
                wrappedObject.ShowDetail = (bool)value;
                 break;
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
    public object SourceName { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // SourceName is returned as object with no cast, so no cast can fail here and the
                // caller decides how to treat the value.
                var ret = Resolve(wrappedObject.SourceName);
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
    public string Value
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (string)Resolve(wrappedObject.Value);
                // Value shares the string pattern of Name and Caption, so a null read returns null
                // and only a non-string result throws InvalidCastException.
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                wrappedObject.Value = (string)value;
                 break;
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
    public bool Visible
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                // A null or non-bool result throws during unboxing, and because that is not a
                // COMException the loop ends at once.
                var ret = (bool)Resolve(wrappedObject.Visible);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // Visible is assigned directly in the retried block, and the loop exits on the
                // first assignment that does not throw.
                wrappedObject.Visible = (bool)value;
                 break;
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
    public bool IsCalculated { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // IsCalculated is read-only here and follows the same unboxing rule as the other
                // bool getters.
                var ret = (bool)Resolve(wrappedObject.IsCalculated);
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
    public int RecordCount { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // RecordCount is read-only and unboxed to int, so the resolved value must be a
                // boxed int.
                var ret = (int)Resolve(wrappedObject.RecordCount);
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
    public string Formula
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (string)Resolve(wrappedObject.Formula);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // Formula and StandardFormula are separate properties with separate loops, and
                // setting one does not route through the other in this wrapper.
                wrappedObject.Formula = (string)value;
                 break;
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
    public string Caption
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (string)Resolve(wrappedObject.Caption);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // The Caption setter, like the other string setters, assigns the value it receives
                // directly, and a null value is forwarded as null.
                wrappedObject.Caption = (string)value;
                 break;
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
    public bool DrilledDown
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (bool)Resolve(wrappedObject.DrilledDown);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // A retried DrilledDown assignment repeats the same bool, up to ten times when the
                // retried code keeps occurring.
                wrappedObject.DrilledDown = (bool)value;
                 break;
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
    public string StandardFormula
    { get { uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = (string)Resolve(wrappedObject.StandardFormula);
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
    set { uint numTries = 10;
        while (true)
        {
            try
            {
                // After ten failures with the retried code, the last COMException is rethrown from
                // here with its original stack trace, because the code uses a bare throw.
                wrappedObject.StandardFormula = (string)value;
                 break;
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
    public string SourceNameStandard { get 
    { uint numTries = 10;
        while (true)
        {
            try
            {
                // SourceNameStandard is read-only and cast to string, so a null comes back as null
                // and any other non-string value throws InvalidCastException.
                var ret = (string)Resolve(wrappedObject.SourceNameStandard);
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
    /// Index is unwrapped once before the loop. The resolved result is returned as object with no
    /// cast, so the caller must cast it to whatever the wrapped get_ChildItems produced.
    /// </summary>
    public object get_ChildItems(object Index)
    {
        Index = Unwrap(Index);
        uint numTries = 10;
        while (true)
        {
            try
            {
                var ret = Resolve(wrappedObject.get_ChildItems(Index));
                return ret;
            }
            catch (COMException e)
            {
                if (e.ErrorCode == -2146777998)
                {
                    // After the tenth attempt fails with the retried code the counter reaches zero
                    // and the exception propagates, following nine 50 ms pauses or about 450 ms of
                    // waiting.
                    if (--numTries == 0) throw;
            	            System.Threading.Thread.Sleep(50);
                }
                else
                    throw;
            }
        }
    }
    }
}
