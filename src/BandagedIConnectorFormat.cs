/*
 * Wraps an Excel connector-format COM object so that each interface member retries when one
 * particular COM error code comes back. Each member passes its arguments through Unwrap, then
 * calls the same member on the wrapped object inside a loop. Getters pass the result through
 * Resolve and cast it to the declared type. The loop allows up to ten attempts with a 50 ms pause
 * after each failed one, and it rethrows any other error, or the tenth failure with that code,
 * unchanged. Equality and hashing defer to the wrapped object, and WrappedObject must be set
 * before any member is used.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIConnectorFormat : ExcelBandageBase, Excel.IConnectorFormat
{
/// <summary>
/// Holds the COM object that every member forwards to. It stays null until WrappedObject is set, so
/// calls made before then throw NullReferenceException.
/// </summary>
private Excel.IConnectorFormat wrappedObject;

        /// <summary>
        /// Exposes the wrapped object untyped. The setter casts to Excel.IConnectorFormat before
        /// assigning, so an object of another type throws InvalidCastException and leaves the field
        /// unchanged.
        /// </summary>
        public override object WrappedObject {
            get {
              return wrappedObject;
            }
            set {
              wrappedObject = (Excel.IConnectorFormat)value;
            }
        }
        
/// <summary>
/// The argument goes through Unwrap before the comparison, so equality is decided by the wrapped
/// object's Equals rather than by wrapper identity.
/// </summary>
public override bool Equals(object obj) {
    return this.wrappedObject.Equals(Unwrap(obj));
}

/// <summary>
/// Hashes the wrapped object, so two wrappers that Equals treats as equal through the same wrapped
/// object also share a hash code.
/// </summary>
public override int GetHashCode() {
    return this.wrappedObject.GetHashCode();
}
/// <summary>
/// Both arguments go through Unwrap once, before the loop, so every retry sends the same values.
/// The int is boxed for Unwrap and unboxed back, which throws InvalidCastException if Unwrap
/// returns anything but an int. Counter trace: leftTries starts at 10 and each matching failure
/// decrements it before the check. Failures one to nine sleep 50 ms and try again, and the tenth
/// rethrows, giving at most ten calls and 450 ms of waiting. The break is reached only when the
/// call returns normally.
/// </summary>
public void BeginConnect(Excel.Shape ConnectedShape, int ConnectionSite) {ConnectedShape = (Excel.Shape)Unwrap(ConnectedShape); ConnectionSite = (int)Unwrap(ConnectionSite);  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try { wrappedObject.BeginConnect(ConnectedShape, ConnectionSite); }     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   }
/// <summary>
/// Uses the same retry loop with no arguments to unwrap. A COMException with any other code, or any
/// non-COM exception, leaves on the first attempt, and throw; keeps the original stack trace.
/// </summary>
public void BeginDisconnect() { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try { wrappedObject.BeginDisconnect(); }     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } }
/// <summary>
/// Mirrors BeginConnect for the other end of the connector: the shape and site are unwrapped once,
/// and the call is retried on the matching error code.
/// </summary>
public void EndConnect(Excel.Shape ConnectedShape, int ConnectionSite) {ConnectedShape = (Excel.Shape)Unwrap(ConnectedShape); ConnectionSite = (int)Unwrap(ConnectionSite);  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try { wrappedObject.EndConnect(ConnectedShape, ConnectionSite); }     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   }
public void EndDisconnect() { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try { wrappedObject.EndDisconnect(); }     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } }
/// <summary>
/// In the getter pattern, returnObject is assigned only inside the try, and the break after the
/// catch is reached only on success, so the returned value always comes from a completed call. The
/// cast of the Resolve result sits inside the try but outside the COMException filter, so an
/// InvalidCastException is not retried.
/// </summary>
public Excel.Application Application { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.Application returnObject; while(true) {     try {         returnObject = (Excel.Application)Resolve(wrappedObject.Application);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Excel.XlCreator Creator { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlCreator returnObject; while(true) {     try {         returnObject = (Excel.XlCreator)Resolve(wrappedObject.Creator);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public object Parent { get { {  const uint maxTries = 10; uint leftTries = maxTries; object returnObject; while(true) {     try {         returnObject = Resolve(wrappedObject.Parent);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Microsoft.Office.Core.MsoTriState BeginConnected { get { {  const uint maxTries = 10; uint leftTries = maxTries; Microsoft.Office.Core.MsoTriState returnObject; while(true) {     try {         returnObject = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.BeginConnected);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Excel.Shape BeginConnectedShape { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.Shape returnObject; while(true) {     try {         returnObject = (Excel.Shape)Resolve(wrappedObject.BeginConnectedShape);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public int BeginConnectionSite { get { {  const uint maxTries = 10; uint leftTries = maxTries; int returnObject; while(true) {     try {         returnObject = (int)Resolve(wrappedObject.BeginConnectionSite);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Microsoft.Office.Core.MsoTriState EndConnected { get { {  const uint maxTries = 10; uint leftTries = maxTries; Microsoft.Office.Core.MsoTriState returnObject; while(true) {     try {         returnObject = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.EndConnected);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Excel.Shape EndConnectedShape { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.Shape returnObject; while(true) {     try {         returnObject = (Excel.Shape)Resolve(wrappedObject.EndConnectedShape);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public int EndConnectionSite { get { {  const uint maxTries = 10; uint leftTries = maxTries; int returnObject; while(true) {     try {         returnObject = (int)Resolve(wrappedObject.EndConnectionSite);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
/// <summary>
/// The setter runs the same loop but assigns value to the wrapped object directly, without Unwrap.
/// The getter and setter each start their own counter, so each gets ten attempts of its own.
/// </summary>
public Microsoft.Office.Core.MsoConnectorType Type { get { {  const uint maxTries = 10; uint leftTries = maxTries; Microsoft.Office.Core.MsoConnectorType returnObject; while(true) {     try {         returnObject = (Microsoft.Office.Core.MsoConnectorType)Resolve(wrappedObject.Type);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.Type = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
}
}
