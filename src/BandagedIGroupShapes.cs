/*
 * Wraps an Excel group-shapes collection so that indexed lookups and property reads retry when one
 * particular COM error code comes back. Index arguments go through Unwrap and results go through
 * Resolve. Each call is repeated up to ten times, with a 50 ms pause, while that code keeps coming
 * back. Enumeration also passes each item through Resolve but has no retry loop.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIGroupShapes : ExcelBandageBase, Excel.IGroupShapes, System.Collections.IEnumerable
{
/// <summary>
/// This is the collection every member forwards to, and it must be set through WrappedObject before
/// use.
/// </summary>
private Excel.IGroupShapes wrappedObject;

        public override object WrappedObject {
            get {
              return wrappedObject;
            }
            set {
              wrappedObject = (Excel.IGroupShapes)value;
            }
        }
        
/// <summary>
/// Equality here and the hash code below both defer to the wrapped collection, which keeps the two
/// consistent with each other.
/// </summary>
public override bool Equals(object obj) {
    return this.wrappedObject.Equals(Unwrap(obj));
}

public override int GetHashCode() {
    return this.wrappedObject.GetHashCode();
}
/// <summary>
/// Index is unwrapped once, before the loop, so retries reuse the same value. Apart from Unwrap,
/// the index is handed on as given. A failure with the matching code is retried, and any other COM
/// error surfaces at once.
/// </summary>
public Excel.Shape Item(object Index) { {Index = Unwrap(Index);  const uint maxTries = 10; uint leftTries = maxTries; Excel.Shape returnObject; while(true) {     try {         returnObject = (Excel.Shape)Resolve(wrappedObject.Item(Index));     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }
/// <summary>
/// Performs the same lookup as Item but through the collection's _Default member, under the same
/// retry rule.
/// </summary>
public Excel.Shape _Default(object Index) { {Index = Unwrap(Index);  const uint maxTries = 10; uint leftTries = maxTries; Excel.Shape returnObject; while(true) {     try {         returnObject = (Excel.Shape)Resolve(wrappedObject._Default(Index));     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }
/// <summary>
/// This is an iterator, so nothing touches the COM collection until the caller's first MoveNext,
/// and each item goes through Resolve only when it is reached. No retry loop runs here, so a
/// COMException during enumeration reaches the caller directly.
/// </summary>
public System.Collections.IEnumerator GetEnumerator() { foreach(object item in wrappedObject) { yield return Resolve(item);} }
public Excel.Application Application { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.Application returnObject; while(true) {     try {         returnObject = (Excel.Application)Resolve(wrappedObject.Application);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Excel.XlCreator Creator { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlCreator returnObject; while(true) {     try {         returnObject = (Excel.XlCreator)Resolve(wrappedObject.Creator);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public object Parent { get { {  const uint maxTries = 10; uint leftTries = maxTries; object returnObject; while(true) {     try {         returnObject = Resolve(wrappedObject.Parent);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
/// <summary>
/// Count is read through the retry loop, so the value comes from the first call that did not fail
/// with the matching code.
/// </summary>
public int Count { get { {  const uint maxTries = 10; uint leftTries = maxTries; int returnObject; while(true) {     try {         returnObject = (int)Resolve(wrappedObject.Count);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
/// <summary>
/// Index is unwrapped once, and the result passes through Resolve and must cast to
/// Excel.ShapeRange, or InvalidCastException escapes the loop.
/// </summary>
public Excel.ShapeRange get_Range(object Index) { {Index = Unwrap(Index);  const uint maxTries = 10; uint leftTries = maxTries; Excel.ShapeRange returnObject; while(true) {     try {         returnObject = (Excel.ShapeRange)Resolve(wrappedObject.get_Range(Index));     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }
}
}
