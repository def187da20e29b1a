/*
 * Wraps an Excel text frame so that character access and every margin, alignment, orientation,
 * sizing and overflow property retry when one particular COM error code comes back. Getters and
 * Characters call the wrapped object inside a loop, pass the result through Resolve and cast it to
 * the declared type. Setters run the same loop around a direct assignment of value. Each loop
 * makes at most ten attempts with a 50 ms pause between them and rethrows any other exception at
 * once. Equality and hashing defer to the wrapped frame.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedITextFrame : ExcelBandageBase, Excel.ITextFrame
{
/// <summary>
/// This is the target of all forwarding and stays null until WrappedObject is assigned. Every
/// member reads the field afresh, so replacing it redirects all later calls.
/// </summary>
private Excel.ITextFrame wrappedObject;

        /// <summary>
        /// The setter's cast to Excel.ITextFrame runs before the assignment, so a wrong type throws
        /// InvalidCastException and keeps the previous frame.
        /// </summary>
        public override object WrappedObject {
            get {
              return wrappedObject;
            }
            set {
              wrappedObject = (Excel.ITextFrame)value;
            }
        }
        
/// <summary>
/// Unwrap is applied to the argument, so the comparison is made against the underlying object, not
/// against the wrapper.
/// </summary>
public override bool Equals(object obj) {
    return this.wrappedObject.Equals(Unwrap(obj));
}

/// <summary>
/// Uses the wrapped frame's hash, so wrappers that compare equal hash alike.
/// </summary>
public override int GetHashCode() {
    return this.wrappedObject.GetHashCode();
}
/// <summary>
/// Start and Length are both unwrapped before the loop, so a retry repeats the identical request.
/// They stay object-typed and are handed on as given after Unwrap. Worked trace: the call fails
/// with the matching code three times and then succeeds. leftTries goes 10, 9, 8, 7, the thread
/// sleeps 150 ms in total, and the fourth result is resolved and returned.
/// </summary>
public Excel.Characters Characters(object Start, object Length) { {Start = Unwrap(Start); Length = Unwrap(Length);  const uint maxTries = 10; uint leftTries = maxTries; Excel.Characters returnObject; while(true) {     try {         returnObject = (Excel.Characters)Resolve(wrappedObject.Characters(Start, Length));     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }
public Excel.Application Application { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.Application returnObject; while(true) {     try {         returnObject = (Excel.Application)Resolve(wrappedObject.Application);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
public Excel.XlCreator Creator { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlCreator returnObject; while(true) {     try {         returnObject = (Excel.XlCreator)Resolve(wrappedObject.Creator);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
/// <summary>
/// Parent has no fixed type, so the Resolve result is returned as object without a cast, and
/// callers must test its type themselves.
/// </summary>
public object Parent { get { {  const uint maxTries = 10; uint leftTries = maxTries; object returnObject; while(true) {     try {         returnObject = Resolve(wrappedObject.Parent);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } } }
/// <summary>
/// The getter and setter each have their own counter, so a read and a later write can each wait up
/// to 450 ms. The float cast of the Resolve result happens inside the try, but an
/// InvalidCastException there is not caught and is not retried.
/// </summary>
public float MarginBottom { get { {  const uint maxTries = 10; uint leftTries = maxTries; float returnObject; while(true) {     try {         returnObject = (float)Resolve(wrappedObject.MarginBottom);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.MarginBottom = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// No range check is done here on the assigned value. Whatever the wrapped object throws, other
/// than the matching code, propagates at once.
/// </summary>
public float MarginLeft { get { {  const uint maxTries = 10; uint leftTries = maxTries; float returnObject; while(true) {     try {         returnObject = (float)Resolve(wrappedObject.MarginLeft);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.MarginLeft = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
public float MarginRight { get { {  const uint maxTries = 10; uint leftTries = maxTries; float returnObject; while(true) {     try {         returnObject = (float)Resolve(wrappedObject.MarginRight);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.MarginRight = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// Setting several margins takes separate calls, each retried on its own. If one write fails after
/// its ten attempts, the writes made before it remain in effect.
/// </summary>
public float MarginTop { get { {  const uint maxTries = 10; uint leftTries = maxTries; float returnObject; while(true) {     try {         returnObject = (float)Resolve(wrappedObject.MarginTop);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.MarginTop = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// Orientation is an Office core enum, and the setter writes the enum value directly with no Unwrap
/// step, unlike the arguments of Characters.
/// </summary>
public Microsoft.Office.Core.MsoTextOrientation Orientation { get { {  const uint maxTries = 10; uint leftTries = maxTries; Microsoft.Office.Core.MsoTextOrientation returnObject; while(true) {     try {         returnObject = (Microsoft.Office.Core.MsoTextOrientation)Resolve(wrappedObject.Orientation);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.Orientation = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// Alignment values are Excel enums cast from the Resolve result. A read that is retried after the
/// matching error returns what the wrapped object reports on the successful attempt.
/// </summary>
public Excel.XlHAlign HorizontalAlignment { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlHAlign returnObject; while(true) {     try {         returnObject = (Excel.XlHAlign)Resolve(wrappedObject.HorizontalAlignment);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.HorizontalAlignment = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
public Excel.XlVAlign VerticalAlignment { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlVAlign returnObject; while(true) {     try {         returnObject = (Excel.XlVAlign)Resolve(wrappedObject.VerticalAlignment);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.VerticalAlignment = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// AutoSize is a bool. The getter's cast of the Resolve result throws InvalidCastException, which
/// is not retried, if that result is not a boxed bool.
/// </summary>
public bool AutoSize { get { {  const uint maxTries = 10; uint leftTries = maxTries; bool returnObject; while(true) {     try {         returnObject = (bool)Resolve(wrappedObject.AutoSize);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.AutoSize = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// ReadingOrder is exposed as a plain int rather than an enum, so any int is written through to the
/// wrapped object with no check here.
/// </summary>
public int ReadingOrder { get { {  const uint maxTries = 10; uint leftTries = maxTries; int returnObject; while(true) {     try {         returnObject = (int)Resolve(wrappedObject.ReadingOrder);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.ReadingOrder = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// As with AutoSize, reads and writes retry separately, and a write that fails ten times with the
/// matching code rethrows that last COMException.
/// </summary>
public bool AutoMargins { get { {  const uint maxTries = 10; uint leftTries = maxTries; bool returnObject; while(true) {     try {         returnObject = (bool)Resolve(wrappedObject.AutoMargins);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.AutoMargins = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// In the getter, the loop exits only by break after a successful call or by a throw, so it never
/// returns an unassigned value.
/// </summary>
public Excel.XlOartVerticalOverflow VerticalOverflow { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlOartVerticalOverflow returnObject; while(true) {     try {         returnObject = (Excel.XlOartVerticalOverflow)Resolve(wrappedObject.VerticalOverflow);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.VerticalOverflow = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
/// <summary>
/// The setter's while(true) ends either through break after the assignment returns or through
/// throw. An exception of any type other than COMException is never caught here.
/// </summary>
public Excel.XlOartHorizontalOverflow HorizontalOverflow { get { {  const uint maxTries = 10; uint leftTries = maxTries; Excel.XlOartHorizontalOverflow returnObject; while(true) {     try {         returnObject = (Excel.XlOartHorizontalOverflow)Resolve(wrappedObject.HorizontalOverflow);     } catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   }   return returnObject; } }             set { {  const uint maxTries = 10; uint leftTries = maxTries; while(true) {     try {wrappedObject.HorizontalOverflow = value;}     catch(COMException e) {         if(e.ErrorCode == unchecked((int)0x800ac472)) {             if(--leftTries == 0) throw;             System.Threading.Thread.Sleep(50);             continue;         }         throw;     }       break;   } } } }
}
}
