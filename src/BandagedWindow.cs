/*
 * Wraps an Excel interop Window so that each Window method and property call is retried when the
 * COM layer raises one particular error code, instead of failing at once. BandagedWindow keeps the
 * real Window in a private field, exposes it to the inherited ExcelBandageBase logic through
 * WrappedObject, and implements the Window interface by forwarding every member to that field.
 * Method arguments go through the inherited Unwrap before the call. Returned values go through the
 * inherited Resolve and are then cast back to the type the interface declares. Each member carries
 * its own copy of the same loop: up to 10 attempts with a blocking 50 ms sleep between them, while
 * any other exception passes straight to the caller.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace ExcelBandage {

    /// <summary>
    /// Implements Window itself, so an instance can stand wherever a Window is expected.
    /// WrappedObject must be assigned before any other member is used, because every member, Equals
    /// and GetHashCode included, dereferences the wrapped field without a null check.
    /// </summary>
    public class BandagedWindow : ExcelBandageBase, Window {

        /// <summary>
        /// The real Window that every member forwards to. Only the WrappedObject setter writes it,
        /// so it stays null until that setter has run once.
        /// </summary>
        private Window wrappedObject;

        /// <summary>
        /// Overrides the base-class member of the same name, giving the inherited code an untyped
        /// handle on the wrapped Window. The getter returns the stored reference itself, not a new
        /// wrapper.
        /// </summary>
        public override object WrappedObject {
            get { return wrappedObject; }
            // The cast rejects any value that is not a Window with InvalidCastException before the
            // field changes. Null passes the cast and leaves the wrapper without a target.
            set { wrappedObject = (Window)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped Window's own Equals, applied to whatever Unwrap
        /// yields for obj. The wrapper's own reference identity never takes part, and this call is
        /// not inside a retry loop.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped Window so that hash codes agree with Equals above, which also
        /// compares through the wrapped object. Like Equals, this runs once with no retry.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards the X-axis points-to-screen-pixels conversion and returns the result as an int.
        /// It is the first of the members that all share one retry pattern, so the comments here
        /// describe that pattern in detail.
        /// </summary>
        public int PointsToScreenPixelsX(int Points) {

            // The argument goes through Unwrap and is cast back to int to fit the interop
            // signature. This happens once, before the loop, so an exception raised here is never
            // retried.
            Points = (int)Unwrap(Points);

            // Retry budget that every member repeats. With tries at 10, the filter's pre-decrement
            // lets failures 1 through 9 retry as tries falls from 9 to 1. The tenth failure drops
            // tries to 0, fails the filter and escapes. That gives at most 10 attempts and 9
            // sleeps of 50 ms, about 450 ms of waiting in all. Because the exception escapes as
            // soon as tries reaches 0, the unsigned counter never wraps below zero.
            uint  tries = 10
                , waitDelay = 50;

            // The loop has no exit condition of its own. It ends only through the return inside
            // the try or through an exception that the catch filter declines.
            while (true)
                try
                {
                    // The interop result goes through Resolve before the int cast. That cast
                    // unboxes, so Resolve must hand back a boxed int. Any other type throws
                    // InvalidCastException, which the catch filter does not intercept.
                    return (int)Resolve(wrappedObject.PointsToScreenPixelsX(Points));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    // Blocks the calling thread for 50 ms before the next attempt. waitDelay is
                    // unsigned, so it is cast to the int that Thread.Sleep takes. The filter tests
                    // ErrorCode first, so a COMException with any other code fails without
                    // consuming a try and reaches the caller on the first failure.
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Y-axis counterpart of PointsToScreenPixelsX, with the same unwrap, retry and cast steps.
        /// Each member holds its own copy of the loop, so any change to the retry count, delay or
        /// error code has to be repeated in every member of the class.
        /// </summary>
        public int PointsToScreenPixelsY(int Points) {

            // Unwrapped once, outside the loop, so every retry reuses the same converted argument.
            Points = (int)Unwrap(Points);

            // Same budget as the X version: at most 10 attempts and 9 waits of 50 ms.
            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    // As on the X axis, the unboxing cast needs Resolve to return a boxed int.
                    return (int)Resolve(wrappedObject.PointsToScreenPixelsY(Points));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards a lookup at screen coordinates x and y. Whatever Resolve returns is passed on
        /// as object with no cast, so nothing on the way out can raise InvalidCastException.
        /// </summary>
        public object RangeFromPoint(int x, int y) {

            // Both coordinates are unwrapped and cast back to int before the first attempt and
            // reused unchanged on each retry.
            x = (int)Unwrap(x);
            y = (int)Unwrap(y);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    // Unlike the typed members, the result is returned as object, so a null from
                    // Resolve reaches the caller unchanged.
                    return Resolve(wrappedObject.RangeFromPoint(x, y));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards a scroll request for the rectangle given by Left, Top, Width and Height. As a
        /// void call, it leaves the loop with break where the other methods use return.
        /// </summary>
        public void ScrollIntoView(int Left, int Top, int Width, int Height, object Start) {

            Left = (int)Unwrap(Left);
            Top = (int)Unwrap(Top);
            Width = (int)Unwrap(Width);
            Height = (int)Unwrap(Height);
            // Start stays an object, so it skips the int cast that the four size and position
            // arguments receive.
            Start = Unwrap(Start);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    wrappedObject.ScrollIntoView(Left, Top, Width, Height, Start);
                    // Needed because only a return or an escaping exception would otherwise end
                    // the loop. Without it, a successful ScrollIntoView would be issued again and
                    // again.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards a print request. All eight object arguments are unwrapped in declaration order
        /// before the first attempt, so an exception thrown by Unwrap happens before any COM call
        /// and is not retried.
        /// </summary>
        public object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName) {

            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    // Each retry reissues the whole PrintOut call with the same unwrapped
                    // arguments. The resolved result goes back to the caller uncast.
                    return Resolve(wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards Activate. With no arguments there is nothing to unwrap, and the resolved result
        /// is returned as object.
        /// </summary>
        public object Activate() {

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.Activate());
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Same shape as Activate, forwarding ActivateNext with the same 10-attempt budget.
        /// </summary>
        public object ActivateNext() {

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.ActivateNext());
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Same shape again, forwarding ActivatePrevious.
        /// </summary>
        public object ActivatePrevious() {

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.ActivatePrevious());
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards Close after unwrapping SaveChanges, Filename and RouteWorkbook, in that order,
        /// before the first attempt.
        /// </summary>
        public bool Close(object SaveChanges, object Filename, object RouteWorkbook) {

            SaveChanges = Unwrap(SaveChanges);
            Filename = Unwrap(Filename);
            RouteWorkbook = Unwrap(RouteWorkbook);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    // Casting to bool unboxes, so Resolve must return a boxed bool. A null would
                    // make the unboxing throw NullReferenceException rather than be retried.
                    return (bool)Resolve(wrappedObject.Close(SaveChanges, Filename, RouteWorkbook));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards LargeScroll. The four direction arguments are unwrapped in the order Down, Up,
        /// ToRight, ToLeft and passed on in that same order.
        /// </summary>
        public object LargeScroll(object Down, object Up, object ToRight, object ToLeft) {

            Down = Unwrap(Down);
            Up = Unwrap(Up);
            ToRight = Unwrap(ToRight);
            ToLeft = Unwrap(ToLeft);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.LargeScroll(Down, Up, ToRight, ToLeft));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards NewWindow and casts the resolved result to Window. Any object implementing that
        /// interface passes the cast, this class included. Anything else throws
        /// InvalidCastException after the call has already succeeded, and that exception is not
        /// retried.
        /// </summary>
        public Window NewWindow() {

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return (Window)Resolve(wrappedObject.NewWindow());
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Underscore-prefixed counterpart of PrintOut with the same eight arguments and the same
        /// unwrap and retry steps. It calls the wrapped object's _PrintOut rather than PrintOut.
        /// </summary>
        public object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName) {

            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards PrintPreview with its single EnableChanges argument unwrapped before the first
        /// attempt.
        /// </summary>
        public object PrintPreview(object EnableChanges) {

            EnableChanges = Unwrap(EnableChanges);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.PrintPreview(EnableChanges));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Forwards ScrollWorkbookTabs. Sheets and Position are unwrapped before the loop and
        /// reused unchanged on every retry.
        /// </summary>
        public object ScrollWorkbookTabs(object Sheets, object Position) {

            Sheets = Unwrap(Sheets);
            Position = Unwrap(Position);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.ScrollWorkbookTabs(Sheets, Position));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Same argument handling as LargeScroll, forwarding SmallScroll instead.
        /// </summary>
        public object SmallScroll(object Down, object Up, object ToRight, object ToLeft) {

            Down = Unwrap(Down);
            Up = Unwrap(Up);
            ToRight = Unwrap(ToRight);
            ToLeft = Unwrap(ToLeft);

            uint  tries = 10
                , waitDelay = 50;

            while (true)
                try
                {
                    return Resolve(wrappedObject.SmallScroll(Down, Up, ToRight, ToLeft));
                }
                catch (System.Runtime.InteropServices.COMException comException) when 
                        (comException.ErrorCode == -2146777998 && --tries > 0)
                {
                    System.Threading.Thread.Sleep((int)waitDelay);
                }

        }

        /// <summary>
        /// Only a getter is implemented. It retries like the methods and casts the resolved value
        /// to the interop Application type. That is a reference cast, so a null result passes
        /// through as null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only. The cast to the enum unboxes, so it accepts a boxed XlCreator or a boxed int,
        /// the enum's underlying type. Any other boxed type throws InvalidCastException.
        /// </summary>
        public XlCreator Creator {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only, returned as object with no cast, so any resolved value, null included,
        /// reaches the caller.
        /// </summary>
        public object Parent {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only reference cast to Range. A null result passes through, while a resolved object
        /// of another type throws InvalidCastException, which is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ActiveCell {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ActiveCell);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only, cast to Chart in the same way as ActiveCell, so a null result is returned as
        /// null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Chart ActiveChart {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.ActiveChart);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only, cast to Pane, with the same null and cast behaviour as ActiveChart.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Pane ActivePane {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Pane)Resolve(wrappedObject.ActivePane);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only and untyped, passed on uncast like Parent.
        /// </summary>
        public object ActiveSheet {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return Resolve(wrappedObject.ActiveSheet);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Both accessors are untyped. The getter returns the resolved value uncast, so reading can
        /// never fail on a cast.
        /// </summary>
        public object Caption {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Caption);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // The setter assigns value directly to the wrapped property without Unwrap and repeats
            // the assignment on each retry. Every setter in the class follows this shape.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Caption = value;
                        // Leaves the loop after the first assignment that does not throw. Without
                        // it, the property would be written again on every pass.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Getter and setter both retry. The getter's bool cast unboxes, so Resolve must hand back
        /// a boxed bool, and a null throws NullReferenceException.
        /// </summary>
        public bool DisplayFormulas {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayFormulas);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Passes the bool straight to the wrapped property, retrying only on the filtered
            // error code.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayFormulas = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Same bool pattern as DisplayFormulas, forwarding DisplayGridlines.
        /// </summary>
        public bool DisplayGridlines {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayGridlines);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct assignment with the shared 10-attempt budget.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayGridlines = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayHeadings, with the same unboxing rule on read.
        /// </summary>
        public bool DisplayHeadings {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayHeadings);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes the value through unchanged, retrying as above.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayHeadings = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayHorizontalScrollBar.
        /// </summary>
        public bool DisplayHorizontalScrollBar {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayHorizontalScrollBar);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct assignment; the loop ends at the first write that does not throw.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayHorizontalScrollBar = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayOutline.
        /// </summary>
        public bool DisplayOutline {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayOutline);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Same setter shape, with no Unwrap on the incoming value.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayOutline = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Forwards the underscore-prefixed _DisplayRightToLeft member, which is separate from
        /// DisplayRightToLeft further down. Each is forwarded to its own wrapped property.
        /// </summary>
        public bool _DisplayRightToLeft {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject._DisplayRightToLeft);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes _DisplayRightToLeft only; DisplayRightToLeft is set by its own accessor.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject._DisplayRightToLeft = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayVerticalScrollBar.
        /// </summary>
        public bool DisplayVerticalScrollBar {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayVerticalScrollBar);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct assignment under the shared retry budget.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayVerticalScrollBar = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayWorkbookTabs.
        /// </summary>
        public bool DisplayWorkbookTabs {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayWorkbookTabs);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes the value through and breaks out after the first write that does not throw.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayWorkbookTabs = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayZeros.
        /// </summary>
        public bool DisplayZeros {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayZeros);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Same setter pattern as the other bool properties.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayZeros = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding EnableResize.
        /// </summary>
        public bool EnableResize {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableResize);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct assignment, retried only on the filtered code.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.EnableResize = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding FreezePanes.
        /// </summary>
        public bool FreezePanes {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.FreezePanes);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes FreezePanes through unchanged.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.FreezePanes = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// The int getter unboxes, so the resolved value must be a boxed int. A boxed long or
        /// double holding the same number would still throw InvalidCastException.
        /// </summary>
        public int GridlineColor {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.GridlineColor);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns the int colour value directly, retrying on the filtered code.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.GridlineColor = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// The enum cast accepts a boxed XlColorIndex or a boxed int, the underlying type. Any
        /// other boxed type fails the cast.
        /// </summary>
        public XlColorIndex GridlineColorIndex {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (XlColorIndex)Resolve(wrappedObject.GridlineColorIndex);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns the enum value straight to the wrapped property.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.GridlineColorIndex = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// The getter's double cast is an unboxing, so types must match exactly. If Resolve yielded
        /// a boxed int such as 300, the cast would throw InvalidCastException instead of returning
        /// 300.0. The same holds for every double property below.
        /// </summary>
        public double Height {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns the double directly, with break after the first write that does not throw.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only int with the same unboxing rule as GridlineColor.
        /// </summary>
        public int Index {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Double get and set forwarding Left, with the exact-type unboxing rule described at
        /// Height.
        /// </summary>
        public double Left {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct double assignment under the shared retry budget.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// The string cast is a reference cast, so a null result comes back as null and only a
        /// non-string object throws.
        /// </summary>
        public string OnWindow {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (string)Resolve(wrappedObject.OnWindow);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns the string, null included, directly to the wrapped property.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.OnWindow = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only reference cast to Panes; a null result passes through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Panes Panes {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Panes)Resolve(wrappedObject.Panes);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only reference cast to Range, behaving like ActiveCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range RangeSelection {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.RangeSelection);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Int get and set forwarding ScrollColumn; the getter needs a boxed int from Resolve.
        /// </summary>
        public int ScrollColumn {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.ScrollColumn);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns the column number directly, retrying only on the filtered code.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.ScrollColumn = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Int get and set forwarding ScrollRow, mirroring ScrollColumn.
        /// </summary>
        public int ScrollRow {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.ScrollRow);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct assignment of the row number.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.ScrollRow = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only reference cast to Sheets.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets SelectedSheets {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.SelectedSheets);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only and untyped, so the resolved value is returned without a cast.
        /// </summary>
        public object Selection {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Selection);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding Split.
        /// </summary>
        public bool Split {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.Split);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes Split through unchanged.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Split = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Int get and set forwarding SplitColumn.
        /// </summary>
        public int SplitColumn {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.SplitColumn);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct int assignment under the shared budget.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.SplitColumn = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Double get and set forwarding SplitHorizontal, with exact-type unboxing on read.
        /// </summary>
        public double SplitHorizontal {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.SplitHorizontal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct double assignment.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.SplitHorizontal = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Int get and set forwarding SplitRow.
        /// </summary>
        public int SplitRow {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.SplitRow);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes SplitRow through unchanged.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.SplitRow = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Double get and set forwarding SplitVertical.
        /// </summary>
        public double SplitVertical {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.SplitVertical);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct double assignment, ending the loop after the first write that does not throw.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.SplitVertical = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Double get and set forwarding TabRatio.
        /// </summary>
        public double TabRatio {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.TabRatio);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns TabRatio directly.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.TabRatio = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Double get and set forwarding Top, paired with Left above.
        /// </summary>
        public double Top {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct double assignment of Top.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only enum cast; a boxed XlWindowType or its underlying int passes.
        /// </summary>
        public XlWindowType Type {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (XlWindowType)Resolve(wrappedObject.Type);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only double, so Resolve must return a boxed double.
        /// </summary>
        public double UsableHeight {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.UsableHeight);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only double, the width counterpart of UsableHeight.
        /// </summary>
        public double UsableWidth {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.UsableWidth);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding Visible.
        /// </summary>
        public bool Visible {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes Visible through unchanged.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only reference cast to Range, like RangeSelection.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range VisibleRange {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.VisibleRange);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Double get and set forwarding Width.
        /// </summary>
        public double Width {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct double assignment of Width.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only int forwarding WindowNumber.
        /// </summary>
        public int WindowNumber {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.WindowNumber);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Enum get and set forwarding WindowState.
        /// </summary>
        public XlWindowState WindowState {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (XlWindowState)Resolve(wrappedObject.WindowState);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Assigns the enum value directly.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.WindowState = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Both accessors are untyped, so neither the read nor the write performs a cast.
        /// </summary>
        public object Zoom {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Zoom);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Passes the object value through unchanged; the value is not unwrapped first.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.Zoom = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Enum get and set forwarding View.
        /// </summary>
        public XlWindowView View {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (XlWindowView)Resolve(wrappedObject.View);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct enum assignment.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.View = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set for DisplayRightToLeft, kept apart from the underscore-prefixed member
        /// above.
        /// </summary>
        public bool DisplayRightToLeft {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayRightToLeft);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes DisplayRightToLeft only.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayRightToLeft = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only reference cast to SheetViews.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SheetViews SheetViews {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SheetViews)Resolve(wrappedObject.SheetViews);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only and untyped, returned as resolved.
        /// </summary>
        public object ActiveSheetView {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return Resolve(wrappedObject.ActiveSheetView);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayRuler.
        /// </summary>
        public bool DisplayRuler {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayRuler);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct bool assignment.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayRuler = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding AutoFilterDateGrouping.
        /// </summary>
        public bool AutoFilterDateGrouping {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.AutoFilterDateGrouping);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Writes the value through, retrying only on the filtered code.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.AutoFilterDateGrouping = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Bool get and set forwarding DisplayWhitespace.
        /// </summary>
        public bool DisplayWhitespace {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayWhitespace);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
            // Direct bool assignment, the class's final setter.
            set {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        wrappedObject.DisplayWhitespace = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

        /// <summary>
        /// Read-only int forwarding Hwnd. The unboxing cast needs a boxed int from Resolve, and the
        /// getter shares the same 10-attempt, 50 ms budget as every other member.
        /// </summary>
        public int Hwnd {

            get {

                uint  tries = 10
                    , waitDelay = 50;

                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.Hwnd);
                    }
                    catch (System.Runtime.InteropServices.COMException comException) when 
                            (comException.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep((int)waitDelay);
                    }
            }
        }

    }

}
