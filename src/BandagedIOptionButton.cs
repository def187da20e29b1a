/*
 * Wraps an Excel option-button COM object and forwards each interface method and property to it,
 * retrying a call when it fails with one particular COM error code. The wrapped object is held in
 * a single field, which is set through the WrappedObject override inherited from ExcelBandageBase.
 * Arguments go through ExcelBandageBase.Unwrap before they reach the COM object, and values coming
 * back go through ExcelBandageBase.Resolve before they reach the caller. Every interface member
 * uses the same loop: up to ten tries with a 50 millisecond pause after each matching failure,
 * after which the last COMException propagates to the caller.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;
using System.Runtime.InteropServices;
namespace ExcelBandage
{
    /// <summary>
    /// Implements IOptionButton itself, so code typed against the interop interface can take this
    /// wrapper in place of the raw COM object. WrappedObject must be set before any member is used,
    /// or each forwarded call throws NullReferenceException on the null field.
    /// </summary>
    public class BandagedIOptionButton : ExcelBandageBase, Microsoft.Office.Interop.Excel.IOptionButton
    {
        /// <summary>
        /// The only state in the class; every forwarded call, Equals and GetHashCode read this one
        /// reference.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IOptionButton wrappedObject;
        public override object WrappedObject { 
            get => wrappedObject; 
            // The cast throws InvalidCastException for an object that does not implement
            // IOptionButton, and that exception leaves the field unchanged; a null value passes
            // the cast and is stored.
            set => wrappedObject = (Microsoft.Office.Interop.Excel.IOptionButton)value; 
        }
        /// <summary>
        /// The argument is unwrapped first, so comparing this wrapper with another wrapper compares
        /// the wrapped object against whatever Unwrap returns for the other one, not against the
        /// wrapper instance.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        /// <summary>
        /// Hashes the wrapped object rather than the wrapper, so that two instances which Equals
        /// treats as equal also produce the same hash code.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public object BringToFront()
        {
            // Ten tries in total: each matching failure decrements the counter inside the
            // exception filter, so failures 1 to 9 leave 9 down to 1 and retry, and the tenth
            // drops it to 0, which fails the filter and rethrows.
            uint attempt = 10;
            while (true)
            {
                // A successful call returns straight out of the loop; the value returned by the
                // COM method is passed through Resolve before the caller sees it.
                try { return ExcelBandageBase.Resolve(wrappedObject.BringToFront()); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    // The sleep blocks the calling thread, so a call that fails every time waits
                    // nine times 50 ms, about 450 ms in all, before its tenth failure is rethrown.
                    Thread.Sleep(50);
                    // Jumps back to reissue the same COM call with the same arguments.
                    continue;
                }
            }
        }
        /// <summary>
        /// Follows the same ten-try loop as BringToFront, forwarding a call that takes no arguments
        /// and returning the resolved result.
        /// </summary>
        public object Copy()
        {
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.Copy()); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// Both enum arguments go through Unwrap and are cast back to their enum types. This
        /// happens once, before the loop, so every retry sends identical values.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
            uint attempt = 10;
            while (true)
            {
                // If Unwrap returned something other than a boxed value of the matching enum type,
                // the casts above would already have thrown InvalidCastException before any COM
                // call was made.
                try { return ExcelBandageBase.Resolve(wrappedObject.CopyPicture(Appearance, Format)); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// Same loop as Copy: a call with no arguments, and a COM failure that keeps returning the
        /// matching code surfaces after the tenth try.
        /// </summary>
        public object Cut()
        {
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.Cut()); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// Retrying reissues the whole call. Nothing here checks whether an earlier failed try had
        /// partly taken effect before its error came back.
        /// </summary>
        public object Delete()
        {
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.Delete()); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// Whatever the COM call returns goes through Resolve unchanged in type, so callers receive
        /// it as object.
        /// </summary>
        public object Duplicate()
        {
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.Duplicate()); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// Replace is unwrapped once, so a caller may pass either a wrapper or a raw value; the
        /// unwrapped value is reused on every retry.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = ExcelBandageBase.Unwrap(Replace);
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.Select(Replace)); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// Same loop and Resolve step as BringToFront, for the opposite z-order move.
        /// </summary>
        public object SendToBack()
        {
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.SendToBack()); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// All four optional arguments are unwrapped once, in declaration order, before the first
        /// try. The loop never calls Unwrap again.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = ExcelBandageBase.Unwrap(CustomDictionary);
            IgnoreUppercase = ExcelBandageBase.Unwrap(IgnoreUppercase);
            AlwaysSuggest = ExcelBandageBase.Unwrap(AlwaysSuggest);
            SpellLang = ExcelBandageBase.Unwrap(SpellLang);
            uint attempt = 10;
            while (true)
            {
                try { return ExcelBandageBase.Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        /// <summary>
        /// The getter casts the resolved value to the interop Application type. A wrong type there
        /// raises InvalidCastException, which the COMException filter does not catch, so it escapes
        /// on the first try.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// The cast to the enum type needs Resolve to return a boxed XlCreator, or a boxed value of
        /// its underlying integer type, or it throws InvalidCastException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Returned as object with no cast, so the resolved value reaches the caller whatever its
        /// runtime type.
        /// </summary>
        public object Parent { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return ExcelBandageBase.Resolve(wrappedObject.Parent); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only; the resolved result is cast to Range, under the same cast rule as
        /// Application.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.BottomRightCell); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// The getter unboxes with (bool), which succeeds only if Resolve hands back a boxed bool;
        /// any other boxed type throws InvalidCastException outside the retry filter.
        /// </summary>
        public bool Enabled { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (bool)ExcelBandageBase.Resolve(wrappedObject.Enabled); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            // Setters run the same ten-try loop but have no value to return, so a successful
            // assignment leaves the loop with break instead of return.
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    // The value is assigned to the COM property exactly as passed in; a retry
                    // repeats the same assignment.
                    try { wrappedObject.Enabled = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// (double) is an unboxing cast, so a boxed int or float from Resolve would throw
        /// InvalidCastException rather than convert. For example, an object holding 12 fails, while
        /// one holding 12.0 succeeds.
        /// </summary>
        public double Height { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (double)ExcelBandageBase.Resolve(wrappedObject.Height); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Height = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only. The (int) unbox needs Resolve to return a boxed int exactly.
        /// </summary>
        public int Index { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (int)ExcelBandageBase.Resolve(wrappedObject.Index); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Getter and setter each keep their own counter, so a failed read does not use up any
        /// tries for a later write.
        /// </summary>
        public double Left { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (double)ExcelBandageBase.Resolve(wrappedObject.Left); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Left = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same bool unboxing rule as Enabled applies to the getter; the setter forwards the bool
        /// unchanged.
        /// </summary>
        public bool Locked { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (bool)ExcelBandageBase.Resolve(wrappedObject.Locked); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Locked = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// The (string) cast is a reference cast: a null from Resolve comes back as a null string,
        /// and any non-string object throws InvalidCastException.
        /// </summary>
        public string Name { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (string)ExcelBandageBase.Resolve(wrappedObject.Name); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Name = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same string rules as Name; the retry loop treats a read and a write of this property as
        /// separate calls.
        /// </summary>
        public string OnAction { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (string)ExcelBandageBase.Resolve(wrappedObject.OnAction); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.OnAction = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Typed as object both ways: the getter returns the resolved value uncast, and the setter
        /// assigns the given object to the COM property.
        /// </summary>
        public object Placement { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return ExcelBandageBase.Resolve(wrappedObject.Placement); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Placement = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same bool rules as Enabled for both the getter and the setter.
        /// </summary>
        public bool PrintObject { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (bool)ExcelBandageBase.Resolve(wrappedObject.PrintObject); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.PrintObject = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same double unboxing rule as Height for the getter; the setter sends the double as
        /// given.
        /// </summary>
        public double Top { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (double)ExcelBandageBase.Resolve(wrappedObject.Top); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Top = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only, with the resolved value cast to Range as in BottomRightCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.TopLeftCell); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// The getter unboxes a bool and the setter forwards one, each with its own ten-try loop.
        /// </summary>
        public bool Visible { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (bool)ExcelBandageBase.Resolve(wrappedObject.Visible); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Visible = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same double rules as Height and Top.
        /// </summary>
        public double Width { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (double)ExcelBandageBase.Resolve(wrappedObject.Width); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Width = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only; the result must resolve to a boxed int exactly, as with Index.
        /// </summary>
        public int ZOrder { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (int)ExcelBandageBase.Resolve(wrappedObject.ZOrder); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// The resolved value is cast to ShapeRange, so the caller receives that interop type or an
        /// InvalidCastException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.ShapeRange)ExcelBandageBase.Resolve(wrappedObject.ShapeRange); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same string rules as Name for both the getter and the setter.
        /// </summary>
        public string Caption { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (string)ExcelBandageBase.Resolve(wrappedObject.Caption); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Caption = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same bool rules as Enabled.
        /// </summary>
        public bool LockedText { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (bool)ExcelBandageBase.Resolve(wrappedObject.LockedText); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.LockedText = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same string rules as Name; a null read back from the COM side stays null.
        /// </summary>
        public string Text { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (string)ExcelBandageBase.Resolve(wrappedObject.Text); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Text = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Typed as object both ways, like Placement: no cast on read, and no conversion on write.
        /// </summary>
        public object Accelerator { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return ExcelBandageBase.Resolve(wrappedObject.Accelerator); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Accelerator = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only, cast to the interop Border type after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(wrappedObject.Border); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read with an (int) unbox and written as an int, each direction through its own retry
        /// loop.
        /// </summary>
        public int _Default { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (int)ExcelBandageBase.Resolve(wrappedObject._Default); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject._Default = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same bool rules as Enabled.
        /// </summary>
        public bool Display3DShading { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (bool)ExcelBandageBase.Resolve(wrappedObject.Display3DShading); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Display3DShading = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only, cast to the interop Interior type after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(wrappedObject.Interior); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Same string rules as Name: a null stays null, and a non-string result throws
        /// InvalidCastException.
        /// </summary>
        public string LinkedCell { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (string)ExcelBandageBase.Resolve(wrappedObject.LinkedCell); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.LinkedCell = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Typed as object both ways, like Accelerator.
        /// </summary>
        public object PhoneticAccelerator { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return ExcelBandageBase.Resolve(wrappedObject.PhoneticAccelerator); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.PhoneticAccelerator = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Typed as object: the getter returns the resolved value without a cast, and the setter
        /// assigns the given object directly.
        /// </summary>
        public object Value { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return ExcelBandageBase.Resolve(wrappedObject.Value); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
            set 
            {
                uint attempt = 10;
                while (true)
                {
                    try { wrappedObject.Value = value; break; }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// Read-only, cast to the interop GroupBox type after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.GroupBox GroupBox { 
            get {
                uint attempt = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.GroupBox)ExcelBandageBase.Resolve(wrappedObject.GroupBox); }
                    catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                        Thread.Sleep(50);
                        continue;
                    }
                }
            } 
        }
        /// <summary>
        /// A parameterised property exposed as a method. Start and Length are unwrapped once before
        /// the loop, and the result is cast to Characters after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            Start = ExcelBandageBase.Unwrap(Start);
            Length = ExcelBandageBase.Unwrap(Length);
            uint attempt = 10;
            while (true)
            {
                // Both arguments go to the COM accessor on every try exactly as unwrapped above; a
                // non-matching COM error escapes at once.
                try { return (Microsoft.Office.Interop.Excel.Characters)ExcelBandageBase.Resolve(wrappedObject.get_Characters(Start, Length)); }
                catch(COMException ex) when (ex.ErrorCode == -2146777998 && --attempt > 0) { 
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }
}
