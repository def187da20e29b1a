/*
 * Wraps an Excel ILabel interop object and forwards each interface member to the wrapped instance,
 * which is held in the one field that all members read. Each forwarded call runs inside the same
 * loop. If the call throws a COMException with one specific error code, the loop waits 50 ms and
 * calls again, for up to ten attempts; any other exception reaches the caller unchanged. Method
 * arguments go through ExcelBandageBase.Unwrap before they are forwarded, and values read back go
 * through ExcelBandageBase.Resolve before they are cast and returned. WrappedObject has to be
 * assigned before anything else is called, because every member dereferences the stored interface
 * directly.
 */
using System;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Object = System.Object;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace ExcelBandage
{
    
    /// <summary>
    /// Implementing ILabel lets an instance stand in wherever the interop label interface is
    /// expected. Unwrap and Resolve come from ExcelBandageBase, and so does the WrappedObject
    /// member that this class overrides. The class adds no behaviour of its own beyond forwarding
    /// each call, retrying it and converting values.
    /// </summary>
    public class BandagedILabel : ExcelBandageBase, Microsoft.Office.Interop.Excel.ILabel
    {
        /// <summary>
        /// This field is the only per-instance state. It stays null until the WrappedObject setter
        /// runs, and every forwarded member dereferences it without a null check, so using an
        /// instance before assignment throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ILabel wrappedObject;
        /// <summary>
        /// The property exposes the wrapped interface as a plain object so that base-class code can
        /// handle any wrapper type uniformly. The getter returns the field exactly as stored.
        /// </summary>
        public override object WrappedObject 
        {
            get { return wrappedObject;
            }
            // The setter casts the value to ILabel. A value that does not implement the interface
            // throws InvalidCastException and leaves the previous field value in place. A null
            // value passes the cast and clears the field.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ILabel)value;
            }
        }

        /// <summary>
        /// Equality is delegated entirely to the wrapped object. The argument is first passed
        /// through Unwrap, so the wrapped object's Equals decides the result against whatever
        /// Unwrap returns for obj.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        
        /// <summary>
        /// The hash code comes from the same wrapped object that Equals defers to, which keeps
        /// hashing consistent with equality for this wrapper.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// BringToFront is the first of the forwarding methods, and all the members below repeat
        /// its loop. The loop calls the wrapped member, passes the result through Resolve and
        /// returns it. Only a COMException with the one error code checked below is retried;
        /// anything else propagates at once.
        /// </summary>
        public object BringToFront() 
        {
            
            // The counter sets the attempt budget. Each matching failure lowers it by one before
            // the test. The first failure leaves 9 and the ninth leaves 1, so both lead to a
            // retry, while the tenth failure reaches 0 and rethrows. That allows at most ten calls
            // with nine 50 ms pauses between them.
            uint attemptCounter = 10;
            // The loop is left only by break or by throw, so the compiler can prove this variable
            // is assigned before the return below.
            object __retVal;
            
            // The loop has no exit condition of its own and ends only on success or on a rethrow.
            while (true)
            {
                try
                {
                    // The break comes after the assignment, so a call that throws never reaches
                    // the break and the catch decides whether to go around again.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    // ErrorCode carries the HRESULT of the failed COM call. Only this one value
                    // counts as worth retrying; every other COM error goes to the final throw
                    // below.
                    if (exception.ErrorCode == -2146777998)
                    {
                        // The counter is decremented and then compared in a single expression.
                        // Because the test at zero throws before any further decrement, the
                        // unsigned counter never wraps around below zero.
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            // A bare throw rethrows the current COMException with its original
                            // stack trace, so the caller sees the error from the tenth failed
                            // attempt.
                            throw;
                        }

                        // The pause blocks the calling thread for about 50 ms before the next
                        // attempt. A caller on a UI thread can therefore stall for roughly 450 ms
                        // in the worst case, plus the time taken by the calls themselves.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    // COM errors with any other code are rethrown on the first occurrence without
                    // using up the counter. Exceptions that are not COMExceptions are never caught
                    // here at all.
                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// Copy follows the same loop. Every retry calls Copy on the wrapped object again from the
        /// start, so a call that keeps failing with the retryable code is issued up to ten times.
        /// </summary>
        public object Copy() 
        {
            
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    // The raw COM result goes through Resolve before it is returned, in the same
                    // way as BringToFront.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.Copy());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// CopyPicture takes two enum arguments. Both are converted once, before the loop starts,
        /// so every retry forwards the same converted values.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) 
        {
            // Unwrap returns object, so each result is cast back to its enum type. The cast
            // requires Unwrap to hand back something that unboxes to that enum; otherwise
            // InvalidCastException is thrown before any COM call is made.
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance); Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format); 
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    // The two arguments are forwarded positionally, in the order the interop
                    // signature declares them.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture( Appearance,  Format));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// Cut uses the identical retry budget: ten attempts, a 50 ms pause after each matching
        /// failure except the last, and an immediate rethrow for any other error.
        /// </summary>
        public object Cut() 
        {
            
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    // The Resolve result is returned as a plain object with no cast, so its type
                    // is whatever Resolve produces.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.Cut());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// Delete is forwarded with the same loop. If it succeeds on the third attempt, for
        /// example, the counter stands at 8 when the loop breaks and the result of that third call
        /// is returned.
        /// </summary>
        public object Delete() 
        {
            
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    // A failure with the retryable code causes the same Delete call to be made
                    // again; nothing is checked between attempts.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// Duplicate follows the pattern. The value returned by the wrapped call goes through
        /// Resolve before it reaches the caller.
        /// </summary>
        public object Duplicate() 
        {
            
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// Select accepts its Replace argument as object, so a caller may pass a wrapper. Unwrap
        /// runs on it once, before the loop, and the converted value is reused on each attempt.
        /// </summary>
        public object Select(object Replace) 
        {
            Replace = ExcelBandageBase.Unwrap(Replace); 
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    // Because Replace was reassigned from Unwrap, the wrapped Select receives the
                    // converted value and never the caller's original reference.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.Select( Replace));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// SendToBack is forwarded in the same way as BringToFront, with its own separate counter
        /// of ten.
        /// </summary>
        public object SendToBack() 
        {
            
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// CheckSpelling passes each of its four object arguments through Unwrap in declaration
        /// order, each independently. The conversion happens once per call, not once per attempt.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) 
        {
            CustomDictionary = ExcelBandageBase.Unwrap(CustomDictionary); IgnoreUppercase = ExcelBandageBase.Unwrap(IgnoreUppercase); AlwaysSuggest = ExcelBandageBase.Unwrap(AlwaysSuggest); SpellLang = ExcelBandageBase.Unwrap(SpellLang); 
            uint attemptCounter = 10;
            object __retVal;
            
            while (true)
            {
                try
                {
                    // All four converted arguments are forwarded positionally, and the result goes
                    // through Resolve before it is returned.
                    __retVal = ExcelBandageBase.Resolve(this.wrappedObject.CheckSpelling( CustomDictionary,  IgnoreUppercase,  AlwaysSuggest,  SpellLang));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
        
        /// <summary>
        /// _Dummy33 returns nothing, so its loop keeps no result variable and never calls Resolve.
        /// Otherwise the retry and rethrow rules are the same as for every other member.
        /// </summary>
        public void _Dummy33() 
        {
            
            uint attemptCounter = 10;
            
            
            while (true)
            {
                try
                {
                    // For a void call, success is simply completing without an exception, and the
                    // break then ends the loop.
                    this.wrappedObject._Dummy33();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }
        /// <summary>
        /// Each property getter repeats the method loop, using a local propValue in place of
        /// __retVal. Application casts the Resolve result to the interop Application type, so
        /// Resolve must return something that implements that interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application 
        {
            
            get { 
                uint attemptCounter = 10;
                Microsoft.Office.Interop.Excel.Application propValue;
                
                while (true)
                {
                    try
                    {
                        // The cast sits inside the try block, but an InvalidCastException is not a
                        // COMException, so it escapes the catch and is never retried.
                        propValue = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// Creator is read-only here. The Resolve result has to unbox to the XlCreator enum, or the
        /// cast throws.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator 
        {
            
            get { 
                uint attemptCounter = 10;
                Microsoft.Office.Interop.Excel.XlCreator propValue;
                
                while (true)
                {
                    try
                    {
                        // Only the COM property read can raise the retryable error; the cast after
                        // it either succeeds or throws straight to the caller.
                        propValue = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// Parent is typed as object, so the getter returns the Resolve result without any cast.
        /// </summary>
        public object Parent 
        {
            
            get { 
                uint attemptCounter = 10;
                object propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = ExcelBandageBase.Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// BottomRightCell is read-only and is cast to Range after Resolve; a failed read is
        /// retried under the same ten-attempt budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell 
        {
            
            get { 
                uint attemptCounter = 10;
                Microsoft.Office.Interop.Excel.Range propValue;
                
                while (true)
                {
                    try
                    {
                        // The Range type named in the cast is the interop Range, which the using
                        // alias at the top of the file also points to.
                        propValue = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.BottomRightCell);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// Enabled has a getter and a setter, and each of them declares its own counter. A failed
        /// read therefore does not use up any retries that a later write would have.
        /// </summary>
        public bool Enabled 
        {
            
            get { 
                uint attemptCounter = 10;
                bool propValue;
                
                while (true)
                {
                    try
                    {
                        // Unboxing to bool requires Resolve to return a boxed bool exactly; any
                        // other value type throws InvalidCastException.
                        propValue = (bool)ExcelBandageBase.Resolve(wrappedObject.Enabled);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            // Setters follow the same loop but forward the incoming value directly to the wrapped
            // property, with no Unwrap call and nothing returned.
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        // The same value is assigned again on each retry, so a write that fails
                        // nine times with the retryable code and then succeeds on the tenth
                        // attempt still stores the caller's value.
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Height is a double, read and written through separate retry loops.
        /// </summary>
        public double Height 
        {
            
            get { 
                uint attemptCounter = 10;
                double propValue;
                
                while (true)
                {
                    try
                    {
                        // An unboxing cast to double needs a boxed double. A boxed int or float
                        // from Resolve would throw here rather than be converted.
                        propValue = (double)ExcelBandageBase.Resolve(wrappedObject.Height);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        // The setter forwards the double unchanged, so any range checking is left
                        // to the wrapped object.
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Index has only a getter. Its result must unbox to int after Resolve.
        /// </summary>
        public int Index 
        {
            
            get { 
                uint attemptCounter = 10;
                int propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (int)ExcelBandageBase.Resolve(wrappedObject.Index);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// Left is read and written like Height, using a double cast on read and a direct
        /// assignment on write.
        /// </summary>
        public double Left 
        {
            
            get { 
                uint attemptCounter = 10;
                double propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (double)ExcelBandageBase.Resolve(wrappedObject.Left);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        // Each attempt performs the whole assignment again; no partial state is
                        // tracked between attempts.
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Locked has the same shape as Enabled: a bool getter that unboxes the Resolve result and
        /// a setter that assigns directly.
        /// </summary>
        public bool Locked 
        {
            
            get { 
                uint attemptCounter = 10;
                bool propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (bool)ExcelBandageBase.Resolve(wrappedObject.Locked);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Name reads and writes a string. On read, the cast to string also succeeds for null, so a
        /// null from Resolve is returned as null.
        /// </summary>
        public string Name 
        {
            
            get { 
                uint attemptCounter = 10;
                string propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        // Whatever string the caller supplies, including null, is forwarded as
                        // given, and the wrapped object decides whether to accept it.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// OnAction is a string property with the same read and write loops as Name.
        /// </summary>
        public string OnAction 
        {
            
            get { 
                uint attemptCounter = 10;
                string propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (string)ExcelBandageBase.Resolve(wrappedObject.OnAction);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Placement is typed as object in both directions. The getter returns the Resolve result
        /// uncast, and the setter hands the caller's object over without passing it through Unwrap.
        /// </summary>
        public object Placement 
        {
            
            get { 
                uint attemptCounter = 10;
                object propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = ExcelBandageBase.Resolve(wrappedObject.Placement);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        // Unlike the method arguments above, this value is not converted before it
                        // is assigned to the wrapped property.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// PrintObject is a bool property, read through Resolve and an unboxing cast and written
        /// directly.
        /// </summary>
        public bool PrintObject 
        {
            
            get { 
                uint attemptCounter = 10;
                bool propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (bool)ExcelBandageBase.Resolve(wrappedObject.PrintObject);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Top is the third double-typed position property. Its getter and setter each get a fresh
        /// budget of ten attempts.
        /// </summary>
        public double Top 
        {
            
            get { 
                uint attemptCounter = 10;
                double propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (double)ExcelBandageBase.Resolve(wrappedObject.Top);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// TopLeftCell mirrors BottomRightCell: read-only, cast to Range after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell 
        {
            
            get { 
                uint attemptCounter = 10;
                Microsoft.Office.Interop.Excel.Range propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.TopLeftCell);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// Visible is a bool property. The getter unboxes the Resolve result, and the setter
        /// retries the direct assignment under its own counter.
        /// </summary>
        public bool Visible 
        {
            
            get { 
                uint attemptCounter = 10;
                bool propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (bool)ExcelBandageBase.Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Width is the last double-typed size property, with the same read and write handling as
        /// Height.
        /// </summary>
        public double Width 
        {
            
            get { 
                uint attemptCounter = 10;
                double propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (double)ExcelBandageBase.Resolve(wrappedObject.Width);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// ZOrder is read-only and its result must unbox to int. If the read keeps failing with the
        /// retryable code, the tenth failure is rethrown to the caller.
        /// </summary>
        public int ZOrder 
        {
            
            get { 
                uint attemptCounter = 10;
                int propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (int)ExcelBandageBase.Resolve(wrappedObject.ZOrder);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// ShapeRange is read-only and cast to the interop ShapeRange type after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange 
        {
            
            get { 
                uint attemptCounter = 10;
                Microsoft.Office.Interop.Excel.ShapeRange propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (Microsoft.Office.Interop.Excel.ShapeRange)ExcelBandageBase.Resolve(wrappedObject.ShapeRange);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            }
        /// <summary>
        /// Caption reads and writes a string in the same way as Name and OnAction.
        /// </summary>
        public string Caption 
        {
            
            get { 
                uint attemptCounter = 10;
                string propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (string)ExcelBandageBase.Resolve(wrappedObject.Caption);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// LockedText is a bool property; its getter and setter each retry independently.
        /// </summary>
        public bool LockedText 
        {
            
            get { 
                uint attemptCounter = 10;
                bool propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (bool)ExcelBandageBase.Resolve(wrappedObject.LockedText);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.LockedText = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Text is a string property whose setter forwards the caller's string unchanged on every
        /// attempt.
        /// </summary>
        public string Text 
        {
            
            get { 
                uint attemptCounter = 10;
                string propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = (string)ExcelBandageBase.Resolve(wrappedObject.Text);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// Accelerator uses object in both directions, like Placement. The getter returns the
        /// Resolve result uncast, and the setter assigns the caller's object as given.
        /// </summary>
        public object Accelerator 
        {
            
            get { 
                uint attemptCounter = 10;
                object propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = ExcelBandageBase.Resolve(wrappedObject.Accelerator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.Accelerator = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// PhoneticAccelerator has the same object-typed read and write as Accelerator, each with
        /// its own ten-attempt budget.
        /// </summary>
        public object PhoneticAccelerator 
        {
            
            get { 
                uint attemptCounter = 10;
                object propValue;
                
                while (true)
                {
                    try
                    {
                        propValue = ExcelBandageBase.Resolve(wrappedObject.PhoneticAccelerator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return propValue;
            }
            set { 
                uint attemptCounter = 10;
                
                while (true)
                {
                    try
                    {
                        wrappedObject.PhoneticAccelerator = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            }
        /// <summary>
        /// get_Characters is the accessor form of the parameterised interop property and takes
        /// Start and Length as object. Both are passed through Unwrap once before the loop, and the
        /// result is cast to Characters after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) 
        {
            // The two arguments are converted independently and then reused unchanged on every
            // retry of the call below.
            Start = ExcelBandageBase.Unwrap(Start); Length = ExcelBandageBase.Unwrap(Length); 
            uint attemptCounter = 10;
            Microsoft.Office.Interop.Excel.Characters __retVal;
            
            while (true)
            {
                try
                {
                    // If Resolve returns something that does not implement Characters, the cast
                    // throws outside the retry logic, because only COMExceptions are caught.
                    __retVal = (Microsoft.Office.Interop.Excel.Characters)ExcelBandageBase.Resolve(this.wrappedObject.get_Characters( Start,  Length));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if ((attemptCounter = (uint) (attemptCounter - 1)) == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return __retVal;
        }
    }
}
