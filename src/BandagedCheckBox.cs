/*
 * Wraps an Excel interop CheckBox so that every member of the CheckBox interface retries its COM
 * call when the call fails with error code -2146777998. Each member follows the same path:
 * arguments pass once through ExcelBandageBase.Unwrap, and the wrapped call runs inside a loop. On
 * success the result goes through ExcelBandageBase.Resolve and is cast to the interface's type. A
 * matching COMException sleeps 50 ms and loops again, up to ten calls in all, while any other
 * exception leaves at once. The only state is the wrapped CheckBox, set through WrappedObject and
 * read by all the interface members.
 */
using System;
using C = System.Runtime.InteropServices.ComTypes;
using Excel = Microsoft.Office.Interop.Excel;
using M = System.Reflection;

namespace ExcelBandage {
    /// <summary>
    /// Subclasses ExcelBandageBase and implements Excel.CheckBox, so an instance can be handed to
    /// any code expecting a CheckBox while every call still goes through the retry loops below.
    /// </summary>
    public class BandagedCheckBox : ExcelBandageBase, Excel.CheckBox {
        /// <summary>
        /// Stays null until WrappedObject is assigned; every interface member dereferences it, so
        /// using one before assignment throws NullReferenceException instead of reaching the retry
        /// logic.
        /// </summary>
        private Excel.CheckBox wrappedObject;

        /// <summary>
        /// The base class reaches the wrapped object through this untyped property; the setter is
        /// the only place the field is written.
        /// </summary>
        public override Object WrappedObject {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any value that does not implement
            // Excel.CheckBox, leaving the previous wrapped object in place; a null value passes
            // the cast and clears the field.
            set { this.wrappedObject = (Excel.CheckBox)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object, compared against obj after
        /// ExcelBandageBase.Unwrap, so the wrapper instance itself plays no part; unlike the
        /// interface members, this call is not retried.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object so that hashing agrees with Equals, which also compares
        /// through the wrapped object.
        /// </summary>
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Template for every retried member: call, resolve, and on the matching COM error wait and
        /// call again, returning whatever Resolve produced on the first success.
        /// </summary>
        public object BringToFront() {
            // Counts the calls still allowed. Traced: failures 1 to 9 take it from 10 down to 1,
            // each followed by a sleep; failure 10 takes it to 0 and rethrows. That makes ten
            // calls and 450 ms of sleeping at most. It must start at 1 or more, since decrementing
            // an unsigned 0 wraps to uint.MaxValue.
            uint attempt = 10;
            // Declared outside the loop so it survives the break. The compiler accepts the later
            // return because every catch path ends in throw or continue, so the break is reached
            // only after an assignment.
            object temp;
            while (true) {
                try {
                    // The call and Resolve share the try block, but only COMException is caught,
                    // so an exception thrown by Resolve of any other type escapes on the first
                    // attempt.
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
                } catch (System.Runtime.InteropServices.COMException e) {
                    // Only this HRESULT is retried; e.ErrorCode carries it as a signed int, which
                    // is why the literal is negative.
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        // Pre-decrement: the check runs after the count drops, so the tenth
                        // matching failure is the one that gives up. The bare throw rethrows the
                        // same exception with its original stack trace.
                        if (--attempt == 0u)
                            throw;
                        // Blocks the calling thread for 50 ms before the next call; nothing else
                        // in the loop yields.
                        System.Threading.Thread.Sleep(50);
                        // Jumps back to the top of the loop and repeats the whole call, not just
                        // the part that failed.
                        continue;
                    }
                    // Any other COM error code propagates on its first occurrence, with no sleep
                    // and no change to the counter.
                    throw;
                }
                // Reached only when the try block finished without an exception, i.e. temp holds
                // the resolved result.
                break;
            }
            return temp;
        }

        /// <summary>
        /// Same retry loop as BringToFront around the wrapped Copy, returning the resolved result
        /// of the first call that does not fail with the matched code.
        /// </summary>
        public object Copy() {
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    // Each retry calls Copy again from scratch; no state from a failed call is
                    // kept between passes.
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.Copy());
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// The two enum arguments are unwrapped once, before the loop, so every retry passes the
        /// same values.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format) {
            // The enum is boxed to go through Unwrap and cast back, so Unwrap must hand back a
            // boxed XlPictureAppearance; any other type throws InvalidCastException before the
            // wrapped call is made.
            Appearance = (Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
            // Same round trip for the format argument; both conversions must succeed before the
            // first call to CopyPicture.
            Format = (Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    // Both arguments go to the wrapped call already converted, and the result is
                    // resolved before it is stored.
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Retried exactly like Copy; ten calls at most, with a 50 ms wait after each of the first
        /// nine matching failures.
        /// </summary>
        public object Cut() {
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.Cut());
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Follows the same loop; the counter is local, so each call to Delete starts again with
        /// ten attempts.
        /// </summary>
        public object Delete() {
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Retried with the same loop, returning the resolved result of the wrapped Duplicate.
        /// </summary>
        public object Duplicate() {
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Replace is an untyped optional argument, so it is unwrapped but not cast before being
        /// passed on.
        /// </summary>
        public object Select(object Replace) {
            // Done once, outside the loop, so a retry reuses the same argument instead of
            // unwrapping again.
            Replace = ExcelBandageBase.Unwrap(Replace);
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace));
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Same loop as BringToFront, around the opposite z-order call.
        /// </summary>
        public object SendToBack() {
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Takes four untyped optional arguments; each is unwrapped in order before the first
        /// attempt.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
            CustomDictionary = ExcelBandageBase.Unwrap(CustomDictionary);
            IgnoreUppercase = ExcelBandageBase.Unwrap(IgnoreUppercase);
            AlwaysSuggest = ExcelBandageBase.Unwrap(AlwaysSuggest);
            // If any of these Unwrap calls throws, the exception leaves before the wrapped call is
            // made and no retry happens.
            SpellLang = ExcelBandageBase.Unwrap(SpellLang);
            uint attempt = 10;
            object temp;
            while (true) {
                try {
                    // All four converted arguments are passed on each attempt, unchanged between
                    // retries.
                    temp = ExcelBandageBase.Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }

        /// <summary>
        /// Read-only property; its getter uses the same loop as the methods, with a cast after
        /// Resolve.
        /// </summary>
        public Excel.Application Application {
            get {
                uint attempt = 10;
        Excel.Application temp;
        while (true) {
          try {
            // The cast sits inside the try but is not a COMException, so an InvalidCastException
            // from a result of another type leaves on the first attempt.
            temp = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Enum result: Resolve's output is unboxed to XlCreator, so it must be a boxed value of
        /// that enum type.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint attempt = 10;
        Excel.XlCreator temp;
        while (true) {
          try {
            temp = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Returned untyped, so whatever Resolve yields is passed on without a cast and cannot
        /// throw InvalidCastException here.
        /// </summary>
        public Object Parent {
            get {
                uint attempt = 10;
        object temp;
        while (true) {
          try {
            temp = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-only; the resolved value is cast to Range, and a null result passes the reference
        /// cast as null.
        /// </summary>
        public Excel.Range BottomRightCell {
            get {
                uint attempt = 10;
        Excel.Range temp;
        while (true) {
          try {
            temp = (Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.BottomRightCell);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// First read-write property: the getter resolves and unboxes, and the setter retries a
        /// plain assignment.
        /// </summary>
        public bool Enabled {
            get {
                uint attempt = 10;
        bool temp;
        while (true) {
          try {
            // Unboxing to bool throws NullReferenceException on a null result and
            // InvalidCastException on any other boxed type; neither is retried.
            temp = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            // The setter assigns value as given, with no Unwrap or Resolve step, and repeats that
            // same assignment on each matching failure.
            set {
                uint attempt = 10;
        while (true) {
          try {
            // No result is stored, so the loop needs no temp; the break marks a successful
            // assignment.
            this.wrappedObject.Enabled = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Double property; the getter's unboxing needs an exact boxed double, since unboxing does
        /// not convert from float or int.
        /// </summary>
        public double Height {
            get {
                uint attempt = 10;
        double temp;
        while (true) {
          try {
            temp = (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            // The same value is written again on each retry; ten writes at most before the matched
            // exception is rethrown.
            this.wrappedObject.Height = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-only; the unboxing to int needs the resolved result to be a boxed int exactly, so a
        /// boxed short or long throws InvalidCastException.
        /// </summary>
        public int Index {
            get {
                uint attempt = 10;
        int temp;
        while (true) {
          try {
            temp = (int)ExcelBandageBase.Resolve(this.wrappedObject.Index);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-write double, retried on both sides like Height.
        /// </summary>
        public double Left {
            get {
                uint attempt = 10;
        double temp;
        while (true) {
          try {
            temp = (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Left = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write bool; the getter and setter each keep their own counter of ten.
        /// </summary>
        public bool Locked {
            get {
                uint attempt = 10;
        bool temp;
        while (true) {
          try {
            temp = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Locked);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Locked = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// String property; the reference cast lets a null result through as null, unlike the bool
        /// and int unboxing elsewhere.
        /// </summary>
        public string Name {
            get {
                uint attempt = 10;
        string temp;
        while (true) {
          try {
            temp = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            // A null value is passed to the wrapped setter as is; what COM does with it is outside
            // this code.
            this.wrappedObject.Name = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write string, with the same getter cast and setter retry as Name.
        /// </summary>
        public string OnAction {
            get {
                uint attempt = 10;
        string temp;
        while (true) {
          try {
            temp = (string)ExcelBandageBase.Resolve(this.wrappedObject.OnAction);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.OnAction = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Untyped property: the getter returns Resolve's output as is, and the setter forwards the
        /// value unconverted.
        /// </summary>
        public object Placement {
            get {
                uint attempt = 10;
        object temp;
        while (true) {
          try {
            temp = ExcelBandageBase.Resolve(this.wrappedObject.Placement);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Placement = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write bool, retried on both sides the same way as Locked.
        /// </summary>
        public bool PrintObject {
            get {
                uint attempt = 10;
        bool temp;
        while (true) {
          try {
            temp = (bool)ExcelBandageBase.Resolve(this.wrappedObject.PrintObject);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.PrintObject = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write double like Left; the getter and setter retry independently.
        /// </summary>
        public double Top {
            get {
                uint attempt = 10;
        double temp;
        while (true) {
          try {
            temp = (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Top = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-only Range, cast the same way as BottomRightCell.
        /// </summary>
        public Excel.Range TopLeftCell {
            get {
                uint attempt = 10;
        Excel.Range temp;
        while (true) {
          try {
            temp = (Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.TopLeftCell);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-write bool; a read retried after a matching failure may see a value that changed
        /// between attempts, since each pass reads afresh.
        /// </summary>
        public bool Visible {
            get {
                uint attempt = 10;
        bool temp;
        while (true) {
          try {
            temp = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Visible = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write double, using the same getter unboxing and setter retry as Height.
        /// </summary>
        public double Width {
            get {
                uint attempt = 10;
        double temp;
        while (true) {
          try {
            temp = (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Width = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-only int, unboxed exactly as Index is.
        /// </summary>
        public int ZOrder {
            get {
                uint attempt = 10;
        int temp;
        while (true) {
          try {
            temp = (int)ExcelBandageBase.Resolve(this.wrappedObject.ZOrder);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-only; the resolved value is cast to ShapeRange inside the try, so a type mismatch
        /// is not retried.
        /// </summary>
        public Excel.ShapeRange ShapeRange {
            get {
                uint attempt = 10;
        Excel.ShapeRange temp;
        while (true) {
          try {
            temp = (Excel.ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-write string; each getter attempt reads the value anew instead of reusing an
        /// earlier failed read.
        /// </summary>
        public string Caption {
            get {
                uint attempt = 10;
        string temp;
        while (true) {
          try {
            temp = (string)ExcelBandageBase.Resolve(this.wrappedObject.Caption);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Caption = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write bool with the same unboxing rules as Enabled.
        /// </summary>
        public bool LockedText {
            get {
                uint attempt = 10;
        bool temp;
        while (true) {
          try {
            temp = (bool)ExcelBandageBase.Resolve(this.wrappedObject.LockedText);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.LockedText = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write string, with the same cast and retry as Caption.
        /// </summary>
        public string Text {
            get {
                uint attempt = 10;
        string temp;
        while (true) {
          try {
            temp = (string)ExcelBandageBase.Resolve(this.wrappedObject.Text);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Text = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Untyped read-write property; no cast on the getter and no conversion on the setter.
        /// </summary>
        public Object Accelerator {
            get {
                uint attempt = 10;
        object temp;
        while (true) {
          try {
            temp = ExcelBandageBase.Resolve(this.wrappedObject.Accelerator);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Accelerator = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-only Border, cast after Resolve like the other object-valued getters.
        /// </summary>
        public Excel.Border Border {
            get {
                uint attempt = 10;
        Excel.Border temp;
        while (true) {
          try {
            temp = (Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-write int; a null or non-int resolved value throws from the unboxing step on the
        /// first attempt.
        /// </summary>
        public int _Default {
            get {
                uint attempt = 10;
        int temp;
        while (true) {
          try {
            temp = (int)ExcelBandageBase.Resolve(this.wrappedObject._Default);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject._Default = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-write bool, following the same pattern as the other bool properties.
        /// </summary>
        public bool Display3DShading {
            get {
                uint attempt = 10;
        bool temp;
        while (true) {
          try {
            temp = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Display3DShading);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Display3DShading = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Read-only Interior, cast after Resolve.
        /// </summary>
        public Excel.Interior Interior {
            get {
                uint attempt = 10;
        Excel.Interior temp;
        while (true) {
          try {
            temp = (Excel.Interior)ExcelBandageBase.Resolve(this.wrappedObject.Interior);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
        }

        /// <summary>
        /// Read-write string; the setter forwards the string unchanged on every attempt.
        /// </summary>
        public string LinkedCell {
            get {
                uint attempt = 10;
        string temp;
        while (true) {
          try {
            temp = (string)ExcelBandageBase.Resolve(this.wrappedObject.LinkedCell);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.LinkedCell = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Untyped read-write property handled like Accelerator: no cast on read, no conversion on
        /// write.
        /// </summary>
        public Object PhoneticAccelerator {
            get {
                uint attempt = 10;
        object temp;
        while (true) {
          try {
            temp = ExcelBandageBase.Resolve(this.wrappedObject.PhoneticAccelerator);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.PhoneticAccelerator = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Untyped property: the getter returns Resolve's output without a cast, and the setter
        /// forwards value unconverted.
        /// </summary>
        public object Value {
            get {
                uint attempt = 10;
        object temp;
        while (true) {
          try {
            temp = ExcelBandageBase.Resolve(this.wrappedObject.Value);
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            return temp;
            }
            set {
                uint attempt = 10;
        while (true) {
          try {
            this.wrappedObject.Value = value;
          } catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
              if (--attempt == 0u)
                throw;
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
            }
        }

        /// <summary>
        /// Exposes the parameterised Characters property as a method; both arguments are untyped
        /// and unwrapped once before the loop.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length) {
            Start = ExcelBandageBase.Unwrap(Start);
            Length = ExcelBandageBase.Unwrap(Length);
            uint attempt = 10;
            Excel.Characters temp;
            while (true) {
                try {
                    // The result is resolved and cast to Characters inside the try; only the
                    // matched COM error causes another call with the same Start and Length.
                    temp = (Excel.Characters)ExcelBandageBase.Resolve(this.wrappedObject.get_Characters(Start, Length));
                } catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472 */ ){
                        if (--attempt == 0u)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return temp;
        }
    }
}
