/*
 * Wraps an Excel interop OptionButtons collection so that each call to it is retried when it fails
 * with one specific COM error code. Every member forwards to the wrapped object inside the same
 * loop: up to ten attempts with a 50 ms pause between them, then the last exception is rethrown.
 * Arguments pass through Unwrap before the call and results through Resolve after it, both from
 * ExcelBandageBase. The only state is the wrapped reference, set through WrappedObject; every
 * member reads it, so it has to be assigned before anything else is called.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections;
using Excel=Microsoft.Office.Interop.Excel;
using Core=Microsoft.Office.Core;
namespace ExcelBandage{
    /// <summary>
    /// Implements Excel.OptionButtons itself, so an instance can stand wherever that interface is
    /// expected. It also implements IEnumerable so that foreach over the wrapper yields resolved
    /// items.
    /// </summary>
    public class BandagedOptionButtons:ExcelBandageBase,Excel.OptionButtons,IEnumerable
    {
        /// <summary>
        /// The one field every member reads. Each member dereferences it with no null check, so
        /// calling anything before it is assigned throws NullReferenceException.
        /// </summary>
        private Excel.OptionButtons wrappedObject;
        /// <summary>
        /// Exposed as object through the base-class override, but the setter narrows it to the
        /// interop interface this class forwards to.
        /// </summary>
        public override object WrappedObject
        {
            get{return wrappedObject;}
            // A value that is not an Excel.OptionButtons fails this cast with InvalidCastException
            // and leaves the field unchanged. A null value passes the cast and is stored.
            set{wrappedObject=(Excel.OptionButtons)value;}
        }
        /// <summary>
        /// Equality is the wrapped object's own Equals, applied to whatever Unwrap returns for the
        /// argument, with no retry loop. Comparing against another wrapper therefore depends on
        /// what Unwrap yields for it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Delegates to the wrapped object so that the hash agrees with Equals above, which also
        /// defers to the wrapped object. Like Equals, it is called once with no retry.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// A void member, so a successful call leaves the loop with break rather than return. The
        /// retry pattern here is the same one every member below uses.
        /// </summary>
        public void _Dummy3()
        {
            // Retry budget. Each failure with the matched code pre-decrements it: failures one to
            // nine leave 9 down to 1 and sleep, and the tenth makes it 0 and rethrows. That gives
            // ten attempts and nine 50 ms pauses, roughly 450 ms of waiting before giving up.
            // Because the throw comes at 0, the unsigned counter never wraps.
            uint counter=10;
            while(true){
                try{
                    wrappedObject._Dummy3();
                    break;
                }catch(COMException e){
                    // Only this exact HRESULT is retried. The unchecked cast is needed because the
                    // unsigned hex literal is above int.MaxValue, while COMException.ErrorCode is
                    // a signed int.
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        // A bare throw rethrows the caught COMException with its original stack
                        // trace, so the caller sees the interop error from the last attempt.
                        if((--counter)==0)throw;
                        // Blocks the calling thread for 50 ms before the next attempt. Whichever
                        // thread uses this wrapper waits here, up to nine times per call.
                        System.Threading.Thread.Sleep(50);
                    }else{
                        // Any other COM error ends the call at once, with no retry and no pause.
                        // Exceptions that are not COMException are not caught at all.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The loop ends only by returning a value or by throwing, so no statement is needed after
        /// it. The interop result goes through Resolve before it reaches the caller.
        /// </summary>
        public object BringToFront()
        {
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.BringToFront());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same retry shape as BringToFront. Each attempt re-invokes the complete interop call.
        /// </summary>
        public object Copy()
        {
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.Copy());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The two enum arguments are passed through Unwrap and cast back to their enum types once,
        /// before the loop, so every retry sends the same values.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance,Excel.XlCopyPictureFormat Format)
        {
            // Unwrap receives the enum boxed as object. The cast back requires it to return a
            // boxed value of this same enum type, or else InvalidCastException is thrown before
            // any COM call is made.
            Appearance=(Excel.XlPictureAppearance)Unwrap(Appearance);
            Format=(Excel.XlCopyPictureFormat)Unwrap(Format);
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.CopyPicture(Appearance,Format));
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwarded with no arguments. Only the matched COM code triggers another attempt.
        /// </summary>
        public object Cut()
        {
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.Cut());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Retried like the other forwarded calls, and its result passes through Resolve.
        /// </summary>
        public object Delete()
        {
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.Delete());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the BringToFront pattern, returning the resolved interop result.
        /// </summary>
        public object Duplicate()
        {
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.Duplicate());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Void forwarding with break on success, identical in shape to _Dummy3.
        /// </summary>
        public void _Dummy12()
        {
            uint counter=10;
            while(true){
                try{
                    wrappedObject._Dummy12();
                    break;
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Void forwarding with break on success, identical in shape to _Dummy3.
        /// </summary>
        public void _Dummy15()
        {
            uint counter=10;
            while(true){
                try{
                    wrappedObject._Dummy15();
                    break;
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The single optional argument is unwrapped once, ahead of the retry loop. The loop then
        /// returns the resolved result of the interop Select.
        /// </summary>
        public object Select(object Replace)
        {
            // The parameter is reassigned, so each retry passes the already-unwrapped value
            // instead of unwrapping again.
            Replace=Unwrap(Replace);
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.Select(Replace));
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same retry loop as BringToFront and returns the resolved result.
        /// </summary>
        public object SendToBack()
        {
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.SendToBack());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Void forwarding with break on success, identical in shape to _Dummy3.
        /// </summary>
        public void _Dummy22()
        {
            uint counter=10;
            while(true){
                try{
                    wrappedObject._Dummy22();
                    break;
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// All four optional arguments are unwrapped in order before the loop, then handed
        /// unchanged to each attempt.
        /// </summary>
        public object CheckSpelling(object CustomDictionary,object IgnoreUppercase,object AlwaysSuggest,object SpellLang)
        {
            // Each argument is typed object, so whatever Unwrap returns is passed straight through
            // with no cast, unlike the double and enum parameters elsewhere.
            CustomDictionary=Unwrap(CustomDictionary);
            IgnoreUppercase=Unwrap(IgnoreUppercase);
            AlwaysSuggest=Unwrap(AlwaysSuggest);
            SpellLang=Unwrap(SpellLang);
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary,IgnoreUppercase,AlwaysSuggest,SpellLang));
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creates a control through the wrapped collection. The four coordinates are unwrapped
        /// first, and the resolved result is cast to the interop OptionButton type.
        /// </summary>
        public Excel.OptionButton Add(double Left,double Top,double Width,double Height)
        {
            // The double is boxed for Unwrap and unboxed by the (Double) cast. That cast succeeds
            // only if Unwrap returns a boxed double, not another numeric type.
            Left=(Double)Unwrap(Left);
            Top=(Double)Unwrap(Top);
            Width=(Double)Unwrap(Width);
            Height=(Double)Unwrap(Height);
            uint counter=10;
            while(true){
                try{
                    // The cast sits inside the try, but only COMException is caught. An
                    // InvalidCastException, for example when Resolve returns something that is not
                    // an OptionButton, leaves at once without a retry.
                    return (Excel.OptionButton)Resolve(wrappedObject.Add(Left,Top,Width,Height));
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the resolved result cast to Excel.GroupObject. A failed cast escapes
        /// immediately, as in Add.
        /// </summary>
        public Excel.GroupObject Group()
        {
            uint counter=10;
            while(true){
                try{
                    return (Excel.GroupObject)Resolve(wrappedObject.Group());
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The index is unwrapped once, and then each attempt passes it to the interop Item. The
        /// result is resolved but returned as object with no cast.
        /// </summary>
        public object Item(object Index)
        {
            // Whatever the caller passes as the index goes through Unwrap, so a value that Unwrap
            // changes reaches the interop call in its changed form.
            Index=Unwrap(Index);
            uint counter=10;
            while(true){
                try{
                    return Resolve(wrappedObject.Item(Index));
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An iterator method, so nothing runs until the caller first advances the enumerator.
        /// Enumeration is not wrapped in the retry loop, so a COM error during it reaches the
        /// caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Walks the wrapped collection through its own enumerator; the collection is read
            // lazily, item by item, as the caller advances.
            foreach(object o in wrappedObject)
            {
                // Each item goes through Resolve as it is produced, so a caller can stop early
                // without the rest being visited.
                yield return Resolve(o);
            }
        }
        /// <summary>
        /// Read-only. The resolved value is cast to Excel.Application, and the getter retries like
        /// the methods.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved value is unboxed to the XlCreator enum.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only and returned as object, so no cast can fail here; only the matched COM code is
        /// retried.
        /// </summary>
        public object Parent
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Parent);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-write. The getter unboxes the resolved value to bool and needs Resolve to return a
        /// boxed bool.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Boolean)Resolve(wrappedObject.Enabled);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            // The setter has its own retry loop and budget, independent of the getter's, and
            // leaves it with break once the assignment succeeds.
            set
            {
                uint counter=10;
                while(true){
                    try{
                        // The incoming value is assigned directly, without Unwrap, unlike method
                        // arguments in this class.
                        wrappedObject.Enabled=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-write double. The getter unboxes through (Double), and the setter assigns the value
        /// unchanged inside its own retry loop.
        /// </summary>
        public double Height
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Double)Resolve(wrappedObject.Height);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            // Each failed attempt with the matched code repeats the same assignment after the 50
            // ms pause, at most ten times.
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Height=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same read-write pattern as Height, applied to the Left value of the wrapped collection.
        /// </summary>
        public double Left
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Double)Resolve(wrappedObject.Left);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Left=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write pair. Getter and setter each retry independently up to ten times.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Boolean)Resolve(wrappedObject.Locked);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Locked=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// String property. The (String) cast is a reference conversion, so a null from Resolve
        /// passes through as null, while a non-string value throws InvalidCastException without a
        /// retry.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (String)Resolve(wrappedObject.OnAction);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.OnAction=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Exposed as object in both directions. The getter returns the resolved value uncast, and
        /// the setter passes the caller's value to the wrapped object as given.
        /// </summary>
        public object Placement
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Placement);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            // Retries the assignment like the other setters, with its own counter starting at 10.
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Placement=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write pair following the Enabled pattern.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Boolean)Resolve(wrappedObject.PrintObject);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.PrintObject=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Double read-write pair following the Height pattern, applied to Top.
        /// </summary>
        public double Top
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Double)Resolve(wrappedObject.Top);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Top=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write pair following the Enabled pattern.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Boolean)Resolve(wrappedObject.Visible);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Visible=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Double read-write pair following the Height pattern, applied to Width.
        /// </summary>
        public double Width
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Double)Resolve(wrappedObject.Width);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Width=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved value is unboxed to int, so Resolve has to yield a boxed Int32
        /// exactly.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Int32)Resolve(wrappedObject.ZOrder);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved value is cast to Excel.ShapeRange, and a mismatch escapes
        /// without a retry.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// String read-write pair. The getter's cast lets null through, and the setter assigns the
        /// string as given.
        /// </summary>
        public string Caption
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (String)Resolve(wrappedObject.Caption);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Caption=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write pair following the Enabled pattern.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Boolean)Resolve(wrappedObject.LockedText);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.LockedText=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// String read-write pair following the Caption pattern.
        /// </summary>
        public string Text
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (String)Resolve(wrappedObject.Text);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Text=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Typed object in both directions, so the getter does no cast and the setter forwards the
        /// value unchanged.
        /// </summary>
        public object Accelerator
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Accelerator);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Accelerator=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. Returns the resolved value cast to Excel.Border.
        /// </summary>
        public Excel.Border Border
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Excel.Border)Resolve(wrappedObject.Border);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Int read-write pair. The getter unboxes the resolved value to Int32, and the setter
        /// assigns the int directly.
        /// </summary>
        public int _Default
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Int32)Resolve(wrappedObject._Default);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject._Default=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write pair following the Enabled pattern.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Boolean)Resolve(wrappedObject.Display3DShading);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Display3DShading=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. Returns the resolved value cast to Excel.Interior.
        /// </summary>
        public Excel.Interior Interior
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Excel.Interior)Resolve(wrappedObject.Interior);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// String read-write pair. The getter casts the resolved value, so null passes through, and
        /// the setter assigns the given text without Unwrap.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (String)Resolve(wrappedObject.LinkedCell);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.LinkedCell=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Typed object in both directions, handled like Accelerator.
        /// </summary>
        public object PhoneticAccelerator
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return Resolve(wrappedObject.PhoneticAccelerator);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.PhoneticAccelerator=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Typed object in both directions. Whatever Resolve returns is handed back uncast, and the
        /// setter passes the caller's value straight to the wrapped object.
        /// </summary>
        public object Value
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Value);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
            // Same independent ten-attempt budget as the other setters. On exhaustion the last
            // matched COMException is rethrown to the caller.
            set
            {
                uint counter=10;
                while(true){
                    try{
                        wrappedObject.Value=value;
                        break;
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. Returns the resolved value cast to Excel.GroupBox.
        /// </summary>
        public Excel.GroupBox GroupBox
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Excel.GroupBox)Resolve(wrappedObject.GroupBox);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved count is unboxed to int.
        /// </summary>
        public int Count
        {
            get
            {
                uint counter=10;
                while(true){
                    try{
                        return (Int32)Resolve(wrappedObject.Count);
                    }catch(COMException e){
                        if(e.ErrorCode==unchecked((int)0x800AC472)){
                            if((--counter)==0)throw;
                            System.Threading.Thread.Sleep(50);
                        }else{
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// An indexed property in accessor-method form. Both optional arguments are unwrapped once,
        /// then the resolved result is cast to Excel.Characters on each attempt.
        /// </summary>
        public Excel.Characters get_Characters(object Start,object Length)
        {
            Start=Unwrap(Start);
            Length=Unwrap(Length);
            uint counter=10;
            while(true){
                try{
                    return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start,Length));
                }catch(COMException e){
                    if(e.ErrorCode==unchecked((int)0x800AC472)){
                        if((--counter)==0)throw;
                        System.Threading.Thread.Sleep(50);
                    }else{
                        throw;
                    }
                }
            }
        }
    }
}
