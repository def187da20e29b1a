using System;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel; 
using System.Collections;
namespace ExcelBandage 
 {
 	 /// <summary>
 	 /// Forwards every IListBoxes member to wrappedObject and wraps each COM call in the same retry
 	 /// loop. Only a COMException carrying the one error code checked below is retried, for at most
 	 /// 10 calls in total with 50 ms between them. Any other exception, or a tenth failure, reaches
 	 /// the caller unchanged. Arguments go through Unwrap before the call, and results go through
 	 /// Resolve before they are returned.
 	 /// </summary>
 	 public class BandagedIListBoxes : ExcelBandageBase, IListBoxes, IEnumerable 
 	 {
 	 	 /// <summary>
 	 	 /// Every member dereferences this field without a null check. Using the wrapper before
 	 	 /// WrappedObject is set throws NullReferenceException, and that exception is not retried.
 	 	 /// </summary>
 	 	 private IListBoxes wrappedObject;

 	 	 public override object WrappedObject
 	 	 {
 	 	 	 get
 	 	 	 {
 	 	 	 	 return wrappedObject;
 	 	 	 }
 	 	 	set
 	 	 	 {
 	 	 	 	 // The cast throws InvalidCastException for a value that does not implement
 	 	 	 	 // IListBoxes. Null passes the cast, and every later member call then fails as
 	 	 	 	 // described on the field.
 	 	 	 	 wrappedObject = (IListBoxes) value;
 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Equality is delegated to the wrapped object, and obj is passed through Unwrap before
 	 	 /// the comparison. Keep this in step with GetHashCode so that instances which compare
 	 	 /// equal also hash alike.
 	 	 /// </summary>
 	 	 public override bool Equals(object obj) 
 	 	 {
 	 	 	 return wrappedObject.Equals(Unwrap(obj));
 	 	 }

 	 	 /// <summary>
 	 	 /// Uses the wrapped object's hash for the same reason Equals uses the wrapped object.
 	 	 /// Changing one of the two without the other breaks hashed collections.
 	 	 /// </summary>
 	 	 public override int GetHashCode() 
 	 	 {
 	 	 	 return wrappedObject.GetHashCode();
 	 	 }

 	 	 public void _Dummy3() 
 	 	 { 
 	 	 	 // The budget is 10 calls, not 10 retries. The first nine busy failures each sleep 50
 	 	 	 // ms and loop again, and the tenth rethrows. Worst case: 10 calls and 9 × 50 = 450 ms
 	 	 	 // of sleeping.
 	 	 	 uint tries = 10; 
 	 	 	 // The loop is left only by the break after a call that returned, or by a throw. No
 	 	 	 // path ends without one of these.
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject._Dummy3();
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 {      
 	 	 	 	 	 // Only this code is treated as transient. Any other COMException is rethrown
 	 	 	 	 	 // on the first occurrence, even while tries remain.
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 // tries is unsigned, but it cannot wrap below zero. Reaching 0 skips this
 	 	 	 	 	 	 // branch and falls through to the throw before any further decrement.
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 // This blocks the calling thread. If the caller is a UI thread, that
 	 	 	 	 	 	 	 // thread is frozen for up to the 450 ms worked out above.
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 // Reached only when the wrapped call returned without throwing. This is what ends
 	 	 	 	 // the loop on success.
 	 	 	 	 break; 
 	 	 	 	 } 
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Same retry rule, with the wrapped call's result passed through Resolve before it is
 	 	 /// returned.
 	 	 /// </summary>
 	 	 public object BringToFront() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 // Resolve runs inside the try block. A busy COMException raised by Resolve
 	 	 	 	 	 // itself is therefore retried too, and the retry reissues the wrapped call
 	 	 	 	 	 // along with it.
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.BringToFront());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 // retVal is definitely assigned here, because the only exit without a throw is the
 	 	 	 // break that follows a successful assignment.
 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Retried like the rest. A retry reissues the whole Copy call.
 	 	 /// </summary>
 	 	 public object Copy() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Copy());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Both enum arguments are unwrapped once, before the loop, so every retry sends the same
 	 	 /// values.
 	 	 /// </summary>
 	 	 public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) 
 	 	 { 
 	 	 	 // The value is boxed for Unwrap and cast back to the enum. If Unwrap returns a
 	 	 	 // differently typed value, InvalidCastException is thrown before any COM call is
 	 	 	 // made.
 	 	 	 Appearance = (XlPictureAppearance) Unwrap(Appearance);
 	 	 	 Format = (XlCopyPictureFormat) Unwrap(Format);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// A retry reissues Cut with no arguments, so nothing depends on earlier attempts.
 	 	 /// </summary>
 	 	 public object Cut() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Cut());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Retried only after a COMException with the busy code. A call that returned normally is
 	 	 /// never issued twice by this loop.
 	 	 /// </summary>
 	 	 public object Delete() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Delete());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// The result of Duplicate is passed through Resolve. A busy error during that step also
 	 	 /// causes Duplicate to be reissued, because Resolve runs inside the try.
 	 	 /// </summary>
 	 	 public object Duplicate() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Duplicate());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }

 	 	 /// <summary>
 	 	 /// Returns nothing, so success simply leaves the loop through the break.
 	 	 /// </summary>
 	 	 public void _Dummy12() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject._Dummy12();
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 {      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 
 	 	 	 }

 	 	 /// <summary>
 	 	 /// Same void pattern as the other members with this kind of name: no arguments, and no
 	 	 /// result to resolve.
 	 	 /// </summary>
 	 	 public void _Dummy15() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject._Dummy15();
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 {      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Replace is unwrapped once, before the loop, and the same unwrapped value is reused on
 	 	 /// every retry.
 	 	 /// </summary>
 	 	 public object Select(object Replace) 
 	 	 { 
 	 	 	 Replace = Unwrap(Replace);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Select(Replace));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Retried like BringToFront, and the result passes through Resolve the same way.
 	 	 /// </summary>
 	 	 public object SendToBack() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.SendToBack());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }

 	 	 /// <summary>
 	 	 /// Void member with no arguments. Only the busy code is retried.
 	 	 /// </summary>
 	 	 public void _Dummy22() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject._Dummy22();
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 {      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Text and Index are both unwrapped once, before the loop. A retry resends them exactly
 	 	 /// as the first attempt did.
 	 	 /// </summary>
 	 	 public object AddItem(object Text, object Index) 
 	 	 { 
 	 	 	 Text = Unwrap(Text);
 	 	 	 Index = Unwrap(Index);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.AddItem(Text, Index));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }

 	 	 /// <summary>
 	 	 /// Void, argument-free forwarder following the shared retry rule.
 	 	 /// </summary>
 	 	 public void _Dummy31() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject._Dummy31();
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 {      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 
 	 	 	 }

 	 	 /// <summary>
 	 	 /// Void, argument-free forwarder following the shared retry rule.
 	 	 /// </summary>
 	 	 public void _Dummy33() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject._Dummy33();
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 {      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 
 	 	 	 }


 	 	 /// <summary>
 	 	 /// No arguments. The result goes through Resolve, and a busy error from Resolve triggers a
 	 	 /// fresh call like any other.
 	 	 /// </summary>
 	 	 public object RemoveAllItems() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.RemoveAllItems());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Index is boxed for Unwrap and unboxed with the int cast. This requires Unwrap to hand
 	 	 /// back a boxed int here; anything else throws InvalidCastException, which is not retried.
 	 	 /// </summary>
 	 	 public object RemoveItem(int Index, object Count) 
 	 	 { 
 	 	 	 Index = (int) Unwrap(Index);
 	 	 	 // Count stays an object, so whatever Unwrap returns is forwarded without a type
 	 	 	 // check.
 	 	 	 Count = Unwrap(Count);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.RemoveItem(Index, Count));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// All four coordinates are boxed, unwrapped and unboxed back to double once, before the
 	 	 /// loop. Each cast needs Unwrap to return a boxed double for that argument.
 	 	 /// </summary>
 	 	 public ListBox Add(double Left, double Top, double Width, double Height) 
 	 	 { 
 	 	 	 Left = (double) Unwrap(Left);
 	 	 	 Top = (double) Unwrap(Top);
 	 	 	 Width = (double) Unwrap(Width);
 	 	 	 Height = (double) Unwrap(Height);
 	 	 	 uint tries = 10; 
 	 	 	 ListBox retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 // The cast to ListBox sits inside the try but outside the catch filter. If
 	 	 	 	 	 // Resolve returns something that is not a ListBox, the resulting
 	 	 	 	 	 // InvalidCastException escapes at once.
 	 	 	 	 	 retVal = (ListBox) Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Same shape as Add: the resolved result must be a GroupObject, or the cast throws and no
 	 	 /// retry takes place.
 	 	 /// </summary>
 	 	 public GroupObject Group() 
 	 	 { 
 	 	 	 uint tries = 10; 
 	 	 	 GroupObject retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = (GroupObject) Resolve(this.wrappedObject.Group());
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }


 	 	 /// <summary>
 	 	 /// Index is forwarded as an object after one Unwrap. Its accepted types are whatever the
 	 	 /// wrapped collection's Item accepts.
 	 	 /// </summary>
 	 	 public object Item(object Index) 
 	 	 { 
 	 	 	 Index = Unwrap(Index);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Item(Index));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 break; 
 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 }

 	 	 /// <summary>
 	 	 /// This enumerator has no retry loop. A busy COMException raised while the wrapped
 	 	 /// collection is enumerated goes straight to the caller.
 	 	 /// </summary>
 	 	 public IEnumerator GetEnumerator() 
 	 	 { 
 	 	 	 // The iterator runs lazily. Nothing touches wrappedObject until the first MoveNext,
 	 	 	 // so a missing wrapped object fails there rather than in GetEnumerator.
 	 	 	 foreach (object item in wrappedObject) 
 	 	 	 { 
 	 	 	 	 // Each element passes through Resolve as it is yielded, so elements are resolved
 	 	 	 	 // one at a time rather than all up front.
 	 	 	 	 yield return Resolve(item);
 	 	 	 } 
 	 	 }

 	 	 /// <summary>
 	 	 /// Read-only. The resolved value must be an Application, or the cast throws
 	 	 /// InvalidCastException, which is not retried.
 	 	 /// </summary>
 	 	 public Application Application 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 Application retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (Application) Resolve(this.wrappedObject.Application);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Read-only. The unboxing cast needs Resolve to return a boxed XlCreator, or a boxed
 	 	 /// value of its underlying integer type.
 	 	 /// </summary>
 	 	 public XlCreator Creator 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 XlCreator retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (XlCreator) Resolve(this.wrappedObject.Creator);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Read-only and uncast, so whatever Resolve returns is handed back as it is.
 	 	 /// </summary>
 	 	 public object Parent 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 object retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Parent);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// The getter and the setter each start their own budget of 10 calls. A failed read does
 	 	 /// not use up tries for a later write.
 	 	 /// </summary>
 	 	 public bool Enabled 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 bool retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 // The bool unboxing requires Resolve to return a boxed bool. Any other
 	 	 	 	 	 	 // type throws InvalidCastException, which the catch does not handle.
 	 	 	 	 	 	 retVal = (bool) Resolve(this.wrappedObject.Enabled);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 // The setter has no result to resolve, so only the assignment itself is retried.
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Enabled = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Read and write are retried independently. The double cast follows the same unboxing
 	 	 /// rule as the bool properties.
 	 	 /// </summary>
 	 	 public double Height 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 double retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (double) Resolve(this.wrappedObject.Height);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Height = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Same pattern as Height: the getter unboxes a double, and the setter retries the plain
 	 	 /// assignment.
 	 	 /// </summary>
 	 	 public double Left 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 double retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (double) Resolve(this.wrappedObject.Left);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Left = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Boolean property with independent retry budgets for the read and the write.
 	 	 /// </summary>
 	 	 public bool Locked 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 bool retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (bool) Resolve(this.wrappedObject.Locked);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Locked = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// The string cast is a reference conversion, so a null from Resolve is returned as null
 	 	 /// rather than throwing.
 	 	 /// </summary>
 	 	 public string OnAction 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 string retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (string) Resolve(this.wrappedObject.OnAction);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.OnAction = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// The getter performs no cast. Any value Resolve produces, including null, passes through
 	 	 /// to the caller.
 	 	 /// </summary>
 	 	 public object Placement 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 object retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = Resolve(this.wrappedObject.Placement);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Placement = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Boolean property with the same read and write retry pattern as Enabled.
 	 	 /// </summary>
 	 	 public bool PrintObject 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 bool retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (bool) Resolve(this.wrappedObject.PrintObject);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.PrintObject = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Double property with the same read and write retry pattern as Left.
 	 	 /// </summary>
 	 	 public double Top 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 double retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (double) Resolve(this.wrappedObject.Top);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Top = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Boolean property. Each access starts from a fresh budget of 10 calls.
 	 	 /// </summary>
 	 	 public bool Visible 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 bool retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (bool) Resolve(this.wrappedObject.Visible);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Visible = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Double property. Reads unbox the resolved value, and writes retry the assignment.
 	 	 /// </summary>
 	 	 public double Width 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 double retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (double) Resolve(this.wrappedObject.Width);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Width = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Read-only. The int unboxing requires Resolve to return a boxed int exactly; a boxed
 	 	 /// value of any other numeric type throws.
 	 	 /// </summary>
 	 	 public int ZOrder 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 int retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (int) Resolve(this.wrappedObject.ZOrder);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Read-only. The resolved value must be a ShapeRange, or the cast throws outside the
 	 	 /// retry filter.
 	 	 /// </summary>
 	 	 public ShapeRange ShapeRange 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 ShapeRange retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (ShapeRange) Resolve(this.wrappedObject.ShapeRange);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Boolean property with independent retry budgets for reading and writing.
 	 	 /// </summary>
 	 	 public bool Display3DShading 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 bool retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (bool) Resolve(this.wrappedObject.Display3DShading);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Display3DShading = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// The int getter carries the same exact-type unboxing requirement as ZOrder. The setter
 	 	 /// retries the plain assignment.
 	 	 /// </summary>
 	 	 public int _Default 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 int retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (int) Resolve(this.wrappedObject._Default);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject._Default = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// String property. A null read passes the cast and is returned as null.
 	 	 /// </summary>
 	 	 public string LinkedCell 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 string retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (string) Resolve(this.wrappedObject.LinkedCell);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.LinkedCell = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// String property with the same null-tolerant cast as LinkedCell.
 	 	 /// </summary>
 	 	 public string ListFillRange 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 string retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (string) Resolve(this.wrappedObject.ListFillRange);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.ListFillRange = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Int property. The read unboxes the resolved value, and the write retries the assignment
 	 	 /// unchanged.
 	 	 /// </summary>
 	 	 public int ListIndex 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 int retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (int) Resolve(this.wrappedObject.ListIndex);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.ListIndex = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Int property following the same read and write pattern as ListIndex.
 	 	 /// </summary>
 	 	 public int MultiSelect 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 int retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (int) Resolve(this.wrappedObject.MultiSelect);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.MultiSelect = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Int property. The getter requires Resolve to yield a boxed int.
 	 	 /// </summary>
 	 	 public int Value 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 int retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (int) Resolve(this.wrappedObject.Value);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 	 set
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 this.wrappedObject.Value = value;
 	 	 	 	 	 	}
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Read-only count of the wrapped collection, subject to the same exact int unboxing as
 	 	 /// the other int getters.
 	 	 /// </summary>
 	 	 public int Count 
 	 	 {
 	 	 	 get 
 	 	 	 {
 	 	 	 	 uint tries = 10; 
 	 	 	 	 int retVal; 
 	 	 	 	 while(true) 
 	 	 	 	 { 
 	 	 	 	 	 try 
 	 	 	 	 	 { 
 	 	 	 	 	 	 retVal = (int) Resolve(this.wrappedObject.Count);
 	 	 	 	 	 } 
 	 	 	 	 	 catch(COMException ex) 
 	 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 	 }      
 	 	 	 	 	 	 } 

 	 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 	 return retVal;
 	 	 	 	 }
 	 	 }

 	 	 /// <summary>
 	 	 /// Indexed getter exposed as a method. Index is unwrapped once, before the loop, and the
 	 	 /// result passes through Resolve.
 	 	 /// </summary>
 	 	 public object get_List(object Index) 
 	 	 { 
 	 	 	 Index = Unwrap(Index);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.get_List(Index));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 	 }
 	 	 /// <summary>
 	 	 /// Index is unwrapped once, before the loop. value is forwarded as it was received, and
 	 	 /// the same pair is resent on each retry.
 	 	 /// </summary>
 	 	 public void set_List(object Index, object value) 
 	 	 {
 	 	 	 Index = Unwrap(Index);
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject.set_List(Index, value);
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 }
 	 	 	 

 	 	 /// <summary>
 	 	 /// Same shape as get_List. Index is unwrapped once, and the resolved result is returned as
 	 	 /// an uncast object.
 	 	 /// </summary>
 	 	 public object get_Selected(object Index) 
 	 	 { 
 	 	 	 Index = Unwrap(Index);
 	 	 	 uint tries = 10; 
 	 	 	 object retVal; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 retVal = Resolve(this.wrappedObject.get_Selected(Index));
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 

 	 	 	 return retVal;
 	 	 	 	 }
 	 	 /// <summary>
 	 	 /// Same shape as set_List. Only Index passes through Unwrap, and both arguments are reused
 	 	 /// unchanged on every retry.
 	 	 /// </summary>
 	 	 public void set_Selected(object Index, object value) 
 	 	 {
 	 	 	 Index = Unwrap(Index);
 	 	 	 uint tries = 10; 
 	 	 	 while(true) 
 	 	 	 { 
 	 	 	 	 try 
 	 	 	 	 { 
 	 	 	 	 	 this.wrappedObject.set_Selected(Index, value);
 	 	 	 	 } 
 	 	 	 	 catch(COMException ex) 
 	 	 	 	 { 	 	 	 	      
 	 	 	 	 	 if(ex.ErrorCode == -2146777998) 
 	 	 	 	 	 { 
 	 	 	 	 	 	 tries -= 1; // If it's not our last try, sleep and try again 
 	 	 	 	 	 	 if(tries > 0) 
 	 	 	 	 	 	 { 
 	 	 	 	 	 	 	 Thread.Sleep(50); 
 	 	 	 	 	 	 	 continue; 
 	 	 	 	 	 	 }      
 	 	 	 	 	 } 

 	 	 	 	 	 // We're out of tries or this COMException is something we don't deal with
 	 	 	 	 	 	 throw; 
 	 	 	 	 	 } 

 	 	 	 	 	 break; 
 	 	 	 	 	 } 
 	 	 	 }
 	 	 	 
 	 }
 }
