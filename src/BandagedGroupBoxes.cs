using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    /// <summary>
    /// Wraps an Excel GroupBoxes collection and forwards each member to it. A call is retried when
    /// it fails with one specific COMException error code. Every forwarded member uses the same
    /// loop: up to 10 attempts with a 50 ms sleep between them. That makes at most 9 sleeps, about
    /// 450 ms of waiting, before the last exception is rethrown. Any other error code, and any
    /// exception that is not a COMException, is rethrown at once.
    /// </summary>
    public class BandagedGroupBoxes: ExcelBandageBase, Microsoft.Office.Interop.Excel.GroupBoxes, System.Collections.IEnumerable
    {
        /// <summary>
        /// Must be set through WrappedObject before any other member is used, because every member
        /// dereferences it without a null check.
        /// </summary>
        private Microsoft.Office.Interop.Excel.GroupBoxes wrappedObject;
        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for any object that is not a GroupBoxes. Null
            // passes the cast and leaves the wrapper unusable until it is set again.
            set { wrappedObject=(Microsoft.Office.Interop.Excel.GroupBoxes)value; }
        }
        /// <summary>
        /// Equality is delegated to the wrapped object, with the other side passed through Unwrap
        /// first. The result therefore depends on what Unwrap returns for obj.
        /// </summary>
        public override Boolean Equals(Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the wrapped object, so wrappers that compare equal through Equals above also hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards with the same retry rule and returns nothing.
        /// </summary>
        public void _Dummy3()
        {
            // tries counts attempts, not retries. It is decremented before the check, so 10 gives
            // 10 calls and 9 pauses.
            uint tries=10;
            while(true)
            {
                // The break runs only after the call returns without throwing.
                try { wrappedObject._Dummy3(); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    // Only this one error code is retried. The bare throw keeps the original stack
                    // trace for everything else.
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    // On the tenth failure the last COMException is rethrown unchanged. The
                    // unsigned counter never wraps below zero because the loop stops when it
                    // reaches 0.
                    if((--tries)==0)
                        throw;
                    // Blocks the calling thread for 50 ms per failed attempt, up to about 450 ms
                    // in total for one member access.
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// The wrapped call's return value passes through Resolve and is handed back as Object, so
        /// the caller must cast it.
        /// </summary>
        public Object BringToFront()
        {
            uint tries=10;
            Object result;
            while(true)
            {
                // result is assigned only here. The break after it is the only exit from the loop
                // apart from a throw, which is what lets the later return compile. A COMException
                // with the retried code raised by Resolve itself is retried too, because Resolve
                // runs inside the try.
                try { result=Resolve(wrappedObject.BringToFront()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Same retry rule; each attempt issues the whole call again.
        /// </summary>
        public Object Copy()
        {
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.Copy()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Both enum arguments are converted before the loop and reused on every attempt.
        /// </summary>
        public Object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance,Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            // The value from Unwrap is cast back to the enum type. It must be a boxed value of
            // that enum or its underlying integer type, otherwise InvalidCastException is thrown
            // before any call is made.
            Appearance=(Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            Format=(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.CopyPicture(Appearance,Format)); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Same retry rule as the other forwarded methods; the result passes through Resolve.
        /// </summary>
        public Object Cut()
        {
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.Cut()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Same retry rule; a failing attempt is issued again in full up to ten times.
        /// </summary>
        public Object Delete()
        {
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.Delete()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// The result passes through Resolve before it is returned as Object.
        /// </summary>
        public Object Duplicate()
        {
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.Duplicate()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Forwards with the same retry rule and returns nothing.
        /// </summary>
        public void _Dummy12()
        {
            uint tries=10;
            while(true)
            {
                try { wrappedObject._Dummy12(); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Forwards with the same retry rule and returns nothing.
        /// </summary>
        public void _Dummy15()
        {
            uint tries=10;
            while(true)
            {
                try { wrappedObject._Dummy15(); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Replace is unwrapped once, before the loop, so Unwrap runs a single time even if the
        /// call is attempted ten times.
        /// </summary>
        public Object Select(Object Replace)
        {
            Replace=Unwrap(Replace);
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.Select(Replace)); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Same retry rule; the result passes through Resolve.
        /// </summary>
        public Object SendToBack()
        {
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.SendToBack()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Forwards with the same retry rule and returns nothing.
        /// </summary>
        public void _Dummy22()
        {
            uint tries=10;
            while(true)
            {
                try { wrappedObject._Dummy22(); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// All four optional arguments go through Unwrap once before the first attempt; later
        /// attempts reuse the converted values.
        /// </summary>
        public Object CheckSpelling(Object CustomDictionary,Object IgnoreUppercase,Object AlwaysSuggest,Object SpellLang)
        {
            CustomDictionary=Unwrap(CustomDictionary);
            IgnoreUppercase=Unwrap(IgnoreUppercase);
            AlwaysSuggest=Unwrap(AlwaysSuggest);
            SpellLang=Unwrap(SpellLang);
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.CheckSpelling(CustomDictionary,IgnoreUppercase,AlwaysSuggest,SpellLang)); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the new GroupBox typed, not as Object, so the cast from Resolve's result happens
        /// here.
        /// </summary>
        public Microsoft.Office.Interop.Excel.GroupBox Add(double Left,double Top,double Width,double Height)
        {
            // Casting Unwrap's result back to double requires it to return a boxed double for a
            // double argument, or InvalidCastException is thrown.
            Left=(double)Unwrap(Left);
            Top=(double)Unwrap(Top);
            Width=(double)Unwrap(Width);
            Height=(double)Unwrap(Height);
            uint tries=10;
            Microsoft.Office.Interop.Excel.GroupBox result;
            while(true)
            {
                // The cast is inside the try, but only COMException is caught. An
                // InvalidCastException here therefore propagates at once without retry.
                try { result=(Microsoft.Office.Interop.Excel.GroupBox)Resolve(wrappedObject.Add(Left,Top,Width,Height)); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// The typed cast of Resolve's result must succeed; a cast failure is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.GroupObject Group()
        {
            uint tries=10;
            Microsoft.Office.Interop.Excel.GroupObject result;
            while(true)
            {
                try { result=(Microsoft.Office.Interop.Excel.GroupObject)Resolve(wrappedObject.Group()); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// Index is unwrapped once and that value is reused on every attempt.
        /// </summary>
        public Object Item(Object Index)
        {
            Index=Unwrap(Index);
            uint tries=10;
            Object result;
            while(true)
            {
                try { result=Resolve(wrappedObject.Item(Index)); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
        /// <summary>
        /// This iterator has no retry loop, so a COMException raised while enumerating reaches the
        /// caller on the first failure. It runs lazily: nothing touches the wrapped object until
        /// the first MoveNext, and each item passes through Resolve as it is yielded.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach(var item in wrappedObject)
                yield return Resolve(item);
        }
        /// <summary>
        /// The new modifier hides the member of the same name on ExcelBandageBase. Code holding a
        /// reference typed as the base class gets the base member, not this one.
        /// </summary>
        new public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries=10;
                Microsoft.Office.Interop.Excel.Application result;
                while(true)
                {
                    try { result=(Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Hides the base member of the same name; the enum is unboxed from Resolve's result.
        /// </summary>
        new public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries=10;
                Microsoft.Office.Interop.Excel.XlCreator result;
                while(true)
                {
                    try { result=(Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Hides the base member of the same name; Resolve's result is returned uncast.
        /// </summary>
        new public Object Parent
        {
            get
            {
                uint tries=10;
                Object result;
                while(true)
                {
                    try { result=Resolve(wrappedObject.Parent); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Read and write both use the retry rule.
        /// </summary>
        public Boolean Enabled
        {
            get
            {
                uint tries=10;
                Boolean result;
                while(true)
                {
                    // Unboxing with (Boolean) requires Resolve to return a boxed bool. A null
                    // result throws NullReferenceException and a wrong type throws
                    // InvalidCastException, and neither is retried.
                    try { result=(Boolean)Resolve(wrappedObject.Enabled); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    // The setter passes value straight through without Unwrap, unlike method
                    // arguments, and still retries on the same error code.
                    try { wrappedObject.Enabled=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read and write both retry. The getter unboxes a Double from Resolve's result, so a null
        /// or non-double result throws without retry.
        /// </summary>
        public Double Height
        {
            get
            {
                uint tries=10;
                Double result;
                while(true)
                {
                    try { result=(Double)Resolve(wrappedObject.Height); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Height=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same getter and setter pattern as Height.
        /// </summary>
        public Double Left
        {
            get
            {
                uint tries=10;
                Double result;
                while(true)
                {
                    try { result=(Double)Resolve(wrappedObject.Left); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Left=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Enabled.
        /// </summary>
        public Boolean Locked
        {
            get
            {
                uint tries=10;
                Boolean result;
                while(true)
                {
                    try { result=(Boolean)Resolve(wrappedObject.Locked); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Locked=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read and write both retry.
        /// </summary>
        public String OnAction
        {
            get
            {
                uint tries=10;
                String result;
                while(true)
                {
                    // A (String) cast of null yields null, so a null from Resolve is returned as
                    // null rather than throwing.
                    try { result=(String)Resolve(wrappedObject.OnAction); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.OnAction=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed as Object in both directions.
        /// </summary>
        public Object Placement
        {
            get
            {
                uint tries=10;
                Object result;
                while(true)
                {
                    // Resolve's result is returned with no cast, so whatever type it yields
                    // reaches the caller.
                    try { result=Resolve(wrappedObject.Placement); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    // value is assigned as given, without Unwrap.
                    try { wrappedObject.Placement=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Enabled.
        /// </summary>
        public Boolean PrintObject
        {
            get
            {
                uint tries=10;
                Boolean result;
                while(true)
                {
                    try { result=(Boolean)Resolve(wrappedObject.PrintObject); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.PrintObject=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Height.
        /// </summary>
        public Double Top
        {
            get
            {
                uint tries=10;
                Double result;
                while(true)
                {
                    try { result=(Double)Resolve(wrappedObject.Top); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Top=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Enabled.
        /// </summary>
        public Boolean Visible
        {
            get
            {
                uint tries=10;
                Boolean result;
                while(true)
                {
                    try { result=(Boolean)Resolve(wrappedObject.Visible); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Visible=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Height.
        /// </summary>
        public Double Width
        {
            get
            {
                uint tries=10;
                Double result;
                while(true)
                {
                    try { result=(Double)Resolve(wrappedObject.Width); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Width=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; the wrapper exposes no setter.
        /// </summary>
        public Int32 ZOrder
        {
            get
            {
                uint tries=10;
                Int32 result;
                while(true)
                {
                    // A null or non-Int32 result from Resolve throws without retry.
                    try { result=(Int32)Resolve(wrappedObject.ZOrder); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Read-only. The cast to ShapeRange is outside the retried failure path, so a failing cast
        /// propagates at once.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get
            {
                uint tries=10;
                Microsoft.Office.Interop.Excel.ShapeRange result;
                while(true)
                {
                    try { result=(Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern as OnAction; a null string passes through both ways.
        /// </summary>
        public String Caption
        {
            get
            {
                uint tries=10;
                String result;
                while(true)
                {
                    try { result=(String)Resolve(wrappedObject.Caption); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Caption=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Enabled.
        /// </summary>
        public Boolean LockedText
        {
            get
            {
                uint tries=10;
                Boolean result;
                while(true)
                {
                    try { result=(Boolean)Resolve(wrappedObject.LockedText); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.LockedText=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as OnAction.
        /// </summary>
        public String Text
        {
            get
            {
                uint tries=10;
                String result;
                while(true)
                {
                    try { result=(String)Resolve(wrappedObject.Text); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Text=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed as Object both ways. The getter returns Resolve's result uncast, and the setter
        /// assigns value without Unwrap.
        /// </summary>
        public Object Accelerator
        {
            get
            {
                uint tries=10;
                Object result;
                while(true)
                {
                    try { result=Resolve(wrappedObject.Accelerator); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Accelerator=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Enabled.
        /// </summary>
        public Boolean Display3DShading
        {
            get
            {
                uint tries=10;
                Boolean result;
                while(true)
                {
                    try { result=(Boolean)Resolve(wrappedObject.Display3DShading); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.Display3DShading=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same Object pattern as Accelerator.
        /// </summary>
        public Object PhoneticAccelerator
        {
            get
            {
                uint tries=10;
                Object result;
                while(true)
                {
                    try { result=Resolve(wrappedObject.PhoneticAccelerator); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {
                uint tries=10;
                while(true)
                {
                    try { wrappedObject.PhoneticAccelerator=value; break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. Each access queries the wrapped object again and applies the retry rule, so a
        /// loop bounded by Count pays that cost on every check.
        /// </summary>
        public Int32 Count
        {
            get
            {
                uint tries=10;
                Int32 result;
                while(true)
                {
                    try { result=(Int32)Resolve(wrappedObject.Count); break; }
                    catch (System.Runtime.InteropServices.COMException excp)
                    {
                        if(excp.ErrorCode!=-2146777998)
                            throw;
                        if((--tries)==0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Start and Length are unwrapped once before the loop and reused on every attempt. The
        /// result is cast to Characters, and a failing cast is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(Object Start,Object Length)
        {
            Start=Unwrap(Start);
            Length=Unwrap(Length);
            uint tries=10;
            Microsoft.Office.Interop.Excel.Characters result;
            while(true)
            {
                try { result=(Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start,Length)); break; }
                catch (System.Runtime.InteropServices.COMException excp)
                {
                    if(excp.ErrorCode!=-2146777998)
                        throw;
                    if((--tries)==0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            return result;
        }
    }
}
