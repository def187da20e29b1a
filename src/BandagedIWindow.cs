/*
 * Forwards each member of Excel's interop IWindow interface to a wrapped window object, adding a
 * bounded retry around every call. Each forwarded member follows the same path. Arguments go
 * through Unwrap once, then the wrapped member is called inside a loop, and the result goes
 * through Resolve and is cast to the interface's declared type. A COMException whose HRESULT
 * equals VBA_E_IGNORE causes a 50 ms sleep and another attempt, up to ten attempts in all. Any
 * other exception leaves at once. The single wrapped reference is set through the WrappedObject
 * override and must be present before any member, Equals and GetHashCode included, is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Derives from ExcelBandageBase, whose Unwrap and Resolve every forwarding member here calls,
    /// and implements IWindow so an instance can stand wherever the interop window interface is
    /// expected. Each member carries its own copy of the retry loop, so a change to the retry
    /// policy has to be made in every one of them.
    /// </summary>
    public class BandagedIWindow : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWindow
    {
        /// <summary>
        /// Typed target of all forwarding; in the shown code it is assigned only by the
        /// WrappedObject setter, so it stays null until that runs, and any member called before
        /// then fails with NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IWindow wrappedObject;
        /// <summary>
        /// HRESULT compared against the unsigned form of COMException.ErrorCode; a failure carrying
        /// exactly this code is the only one treated as retryable, and every other code is rethrown
        /// on the first attempt.
        /// </summary>
        private const uint VBA_E_IGNORE = 0x800AC472;
        /// <summary>
        /// Untyped accessor required by the base class: the getter returns the stored reference,
        /// while the setter casts to IWindow, so a value that does not implement the interface
        /// throws InvalidCastException and a null value is accepted as is.
        /// </summary>
        public override object WrappedObject 
        { 
            get { return wrappedObject;     } 
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IWindow)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, applied to the argument after it
        /// has passed through Unwrap; the wrapper itself contributes no identity of its own to the
        /// comparison.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object so that it stays consistent with Equals, which also defers to
        /// the wrapped object; changing one of the pair without the other would break dictionaries
        /// and sets that hold these wrappers.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Converts a horizontal point value through the wrapped window and returns an int. It is
        /// the template the other members repeat: unwrap the arguments once, then attempt the
        /// wrapped call in a loop that retries only on the VBA_E_IGNORE code.
        /// </summary>
        public int PointsToScreenPixelsX(int Points)
        {
            // Unwrap's result is cast back to int, so for an int input it must return a boxed int;
            // anything else throws InvalidCastException before any COM call is made. Doing this
            // ahead of the loop means the argument is unwrapped once, not once per attempt.
            Points = (int)Unwrap(Points);
            // Ten is the total number of attempts, not the number of retries. The counter is
            // decremented before it is tested, so failures one through nine each sleep and loop,
            // and the tenth failure brings it to zero and rethrows. The worst case is ten calls
            // and nine 50 ms sleeps, about 450 ms of waiting.
            uint retryCount = 10;

            // This loop is left only by return or throw; there is no fall-through path, which is
            // why no break follows the try block here, unlike in the void method and the property
            // setters.
            while (true)
            {
                try
                {
                    // Resolve's result is unboxed to int; a non-int value would throw
                    // InvalidCastException, which the catch clause below does not match, so that
                    // kind of failure is never retried.
                    return (int)Resolve(wrappedObject.PointsToScreenPixelsX(Points));
                }
                catch (COMException exception)
                {
                    // ErrorCode is a signed int, and HRESULTs with the high bit set are negative;
                    // casting to uint in an unchecked context, the default, makes it comparable
                    // with the constant. Compared as int against uint, both sides would widen to
                    // long and the negative value could not match.
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        // With retryCount at 1, the pre-decrement yields 0 and the bare throw
                        // rethrows the current exception with its original stack trace, so the
                        // caller sees the last COM failure rather than a wrapper exception.
                        if (--retryCount == 0) throw;
                        // Blocks the calling thread for 50 ms before the next attempt; because the
                        // whole sequence is synchronous, a caller of any member here can be held
                        // for the full retry budget.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error code is rethrown unchanged on its first occurrence, with
                    // no sleep; exceptions that are not COMException bypass this catch entirely.
                    throw;
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of PointsToScreenPixelsX, with the same single unwrap of Points,
        /// the same ten-attempt budget and the same unboxing of the resolved result to int.
        /// </summary>
        public int PointsToScreenPixelsY(int Points)
        {
            // As in the horizontal variant, a value from Unwrap that is not a boxed int fails
            // here, outside the retry loop, so it is reported immediately and never retried.
            Points = (int)Unwrap(Points);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Each attempt reuses the Points value captured above; a retry changes nothing
                    // about the request, only its timing.
                    return (int)Resolve(wrappedObject.PointsToScreenPixelsY(Points));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Both coordinates are unwrapped and cast back to int before the first attempt. The
        /// resolved result is returned as object with no cast, so whatever Resolve yields for the
        /// wrapped call, null included, reaches the caller as is.
        /// </summary>
        public object RangeFromPoint(int x, int y)
        {
            x = (int)Unwrap(x);
            y = (int)Unwrap(y);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Returning inside the try ends the loop on success; a matching COM failure
                    // goes to the catch and, through continue, back to this same call with the
                    // same unwrapped coordinates.
                    return Resolve(wrappedObject.RangeFromPoint(x, y));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Void forwarder: the four int arguments and Start are unwrapped once, then the wrapped
        /// call is attempted inside the retry loop. With no value to return, the loop is left by
        /// the break after the try block instead of by a return.
        /// </summary>
        public void ScrollIntoView(int Left, int Top, int Width, int Height, object Start)
        {
            Left = (int)Unwrap(Left);
            Top = (int)Unwrap(Top);
            Width = (int)Unwrap(Width);
            Height = (int)Unwrap(Height);
            // Start is an object and is not cast after unwrapping, so any value Unwrap returns for
            // it is passed to the wrapped call unchanged.
            Start = Unwrap(Start);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Each retry repeats this entire call with identical arguments; the values are
                    // not re-read from the caller between attempts.
                    wrappedObject.ScrollIntoView(Left, Top, Width, Height, Start);
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Reached only when the call completed without throwing; without this break the
                // while(true) loop would call ScrollIntoView again and again.
                break;
            }
        }

        /// <summary>
        /// All eight optional arguments are unwrapped in declaration order before the loop, and the
        /// resolved result is returned uncast as object. A retry reissues the full print call with
        /// the same eight values.
        /// </summary>
        public object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Only a COMException carrying the retryable code brings control back here;
                    // the argument values captured above are reused on every attempt.
                    return Resolve(wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so nothing is unwrapped; the loop only guards the wrapped Activate
        /// call and returns its resolved result as object.
        /// </summary>
        public object Activate()
        {
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // On a retryable failure this call is simply made again after 50 ms, up to ten
                    // times in total.
                    return Resolve(wrappedObject.Activate());
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same shape as Activate: at most ten attempts of the wrapped call, 50 ms apart when the
        /// retryable code is seen, with the resolved result returned uncast.
        /// </summary>
        public object ActivateNext()
        {
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.ActivateNext());
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Mirrors ActivateNext with only the forwarded call changed; the loop is duplicated rather
        /// than shared, so edits to the retry policy have to be repeated in each member.
        /// </summary>
        public object ActivatePrevious()
        {
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.ActivatePrevious());
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// SaveChanges, Filename and RouteWorkbook are unwrapped once before the loop. The resolved
        /// result is unboxed to bool, so Resolve must yield a boxed bool here, or an
        /// InvalidCastException or NullReferenceException escapes without retry.
        /// </summary>
        public bool Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            SaveChanges = Unwrap(SaveChanges);
            Filename = Unwrap(Filename);
            RouteWorkbook = Unwrap(RouteWorkbook);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // A retryable failure leads to the same three values being sent again on the
                    // next attempt.
                    return (bool)Resolve(wrappedObject.Close(SaveChanges, Filename, RouteWorkbook));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The four direction arguments are unwrapped before the loop in the order Down, Up,
        /// ToRight, ToLeft, then handed to the wrapped call unchanged on every attempt; the
        /// resolved result is returned as object.
        /// </summary>
        public object LargeScroll(object Down, object Up, object ToRight, object ToLeft)
        {
            Down = Unwrap(Down);
            Up = Unwrap(Up);
            ToRight = Unwrap(ToRight);
            ToLeft = Unwrap(ToLeft);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.LargeScroll(Down, Up, ToRight, ToLeft));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The resolved result is cast to the interop Window type. A null result passes through
        /// that reference cast, while an object that does not implement Window throws
        /// InvalidCastException, which falls outside the retry handling.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Window NewWindow()
        {
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Resolve runs only after the wrapped call succeeds, so a retryable failure
                    // never reaches it and never reaches the cast either.
                    return (Microsoft.Office.Interop.Excel.Window)Resolve(wrappedObject.NewWindow());
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same argument handling as PrintOut: eight values unwrapped once, then forwarded to the
        /// wrapped underscore-prefixed member inside the retry loop, with the resolved result
        /// returned as object.
        /// </summary>
        public object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Each retry re-enters this same call; the two print forwarders keep separate
                    // loops and counters and share no state.
                    return Resolve(wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// EnableChanges, the only argument, is unwrapped before the first attempt, and the
        /// resolved result comes back as object without a type check.
        /// </summary>
        public object PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.PrintPreview(EnableChanges));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Sheets and Position are unwrapped once and reused on each attempt; the result is
        /// returned as object without a cast, so no type check happens in this forwarder.
        /// </summary>
        public object ScrollWorkbookTabs(object Sheets, object Position)
        {
            Sheets = Unwrap(Sheets);
            Position = Unwrap(Position);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.ScrollWorkbookTabs(Sheets, Position));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same four direction arguments, unwrap order and retry handling as LargeScroll; only the
        /// wrapped member that receives them differs.
        /// </summary>
        public object SmallScroll(object Down, object Up, object ToRight, object ToLeft)
        {
            Down = Unwrap(Down);
            Up = Unwrap(Up);
            ToRight = Unwrap(ToRight);
            ToLeft = Unwrap(ToLeft);
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SmallScroll(Down, Up, ToRight, ToLeft));
                }
                catch (COMException exception)
                {
                    if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Property getters use the same loop as the methods and retry the property read itself.
        /// The resolved value is cast to the interop Application type, and a null result passes
        /// through that cast unchanged.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // The wrapped property read happens inside the try, so a retryable failure
                        // during the read is caught and retried like a failed method call.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Casting the resolved object to XlCreator is an unboxing conversion, so Resolve must
        /// return a boxed value of that enum or of its underlying integer type; anything else
        /// throws InvalidCastException, which is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; the parent is returned as object after Resolve with no cast, so callers must
        /// check its runtime type themselves.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The resolved result is cast to Range; a null result passes through the reference cast,
        /// and a non-Range object throws outside the retry handling.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ActiveCell
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ActiveCell);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as ActiveCell but cast to Chart; read-only, so only the getter loop exists.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Chart ActiveChart
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.ActiveChart);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The resolved pane is cast to the interop Pane interface; after at most ten attempts a
        /// retryable failure is surfaced to the caller as the last COMException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Pane ActivePane
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Pane)Resolve(wrappedObject.ActivePane);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object, since the interface does not fix the sheet's type; Resolve's result
        /// is passed on without any cast.
        /// </summary>
        public object ActiveSheet
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ActiveSheet);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The getter and the setter each start their own counter at ten, so a read followed by a
        /// write can make up to twenty attempts in total.
        /// </summary>
        public object Caption
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Caption);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Setters forward value directly to the wrapped property; with nothing to resolve or
            // return, success is marked by leaving the try block and reaching the break below.
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Exits the loop after a successful assignment; without it the setter would
                    // assign Caption over and over.
                    break;
                }
            }
        }
        /// <summary>
        /// Boolean properties unbox Resolve's result with a bool cast. A null result throws
        /// NullReferenceException and a non-bool result throws InvalidCastException; neither is a
        /// COMException, so neither is retried.
        /// </summary>
        public bool DisplayFormulas
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayFormulas);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A retried set writes the same value again; the bool parameter is captured once, so
            // every attempt sends identical data.
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayFormulas = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same read and write paths as DisplayFormulas, each with its own ten-attempt budget and
        /// 50 ms pauses between attempts.
        /// </summary>
        public bool DisplayGridlines
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayGridlines);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayGridlines = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The read path unboxes to bool after Resolve, and the write path assigns the wrapped
        /// property and breaks out on success.
        /// </summary>
        public bool DisplayHeadings
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayHeadings);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayHeadings = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// As with the other flags, a failure with any code other than VBA_E_IGNORE is rethrown on
        /// the first attempt, with no sleep, in both the getter and the setter.
        /// </summary>
        public bool DisplayHorizontalScrollBar
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayHorizontalScrollBar);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayHorizontalScrollBar = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// For example, if the wrapped read fails twice with the retryable code and then succeeds,
        /// the getter returns on the third attempt after two 50 ms sleeps, with retryCount at 8
        /// when it returns.
        /// </summary>
        public bool DisplayOutline
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayOutline);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayOutline = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// This underscore-prefixed flag is forwarded exactly like DisplayRightToLeft further down;
        /// the two properties reach different wrapped members and share no state in this class.
        /// </summary>
        public bool _DisplayRightToLeft
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject._DisplayRightToLeft);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject._DisplayRightToLeft = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Vertical counterpart of DisplayHorizontalScrollBar, with identical retry and cast
        /// behaviour.
        /// </summary>
        public bool DisplayVerticalScrollBar
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayVerticalScrollBar);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayVerticalScrollBar = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter's bool unboxing and the setter's break-on-success follow the pattern shared
        /// by every boolean property in this class.
        /// </summary>
        public bool DisplayWorkbookTabs
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayWorkbookTabs);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayWorkbookTabs = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Both directions use the retry loop; a write that keeps failing with the retryable code
        /// makes ten assignment attempts before the last COMException surfaces.
        /// </summary>
        public bool DisplayZeros
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayZeros);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayZeros = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Nothing is cached in the wrapper, so each read goes to the wrapped object again and each
        /// write is forwarded immediately.
        /// </summary>
        public bool EnableResize
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableResize);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.EnableResize = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Each read goes through Resolve and a bool unboxing, and each write is retried only on
        /// the retryable code.
        /// </summary>
        public bool FreezePanes
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.FreezePanes);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.FreezePanes = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter unboxes Resolve's result to int. A boxed double or any other numeric type
        /// would not convert and would throw InvalidCastException, because unboxing requires the
        /// exact type.
        /// </summary>
        public int GridlineColor
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.GridlineColor);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // The int value is assigned as given; a retry repeats the same assignment
                        // after the 50 ms pause.
                        wrappedObject.GridlineColor = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Enum-typed property: the getter unboxes to XlColorIndex, and the setter passes the enum
        /// value straight to the wrapped property.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex GridlineColorIndex
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(wrappedObject.GridlineColorIndex);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.GridlineColorIndex = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Double-valued property; the getter's cast is an unboxing conversion, so a boxed int from
        /// Resolve would throw instead of widening to double.
        /// </summary>
        public double Height
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only int; the getter returns on its first successful attempt, and with no setter
        /// there is no break anywhere in this property.
        /// </summary>
        public int Index
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Position as a double. Reads and writes retry independently, so separate Left and Top
        /// assignments can each succeed or fail on their own.
        /// </summary>
        public double Left
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// String property; the cast from Resolve's result is a reference conversion, so a null
        /// result is returned as null, while a non-string object throws InvalidCastException
        /// without retry.
        /// </summary>
        public string OnWindow
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // Retried reads call the wrapped getter again; no partial value is kept
                        // between attempts.
                        return (string)Resolve(wrappedObject.OnWindow);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.OnWindow = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only collection property whose resolved result is cast to the Panes interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Panes Panes
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Panes)Resolve(wrappedObject.Panes);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to Range like ActiveCell; read-only, with a single ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range RangeSelection
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.RangeSelection);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Int property: the setter forwards the number directly and breaks after success, while
        /// the getter unboxes Resolve's result to int.
        /// </summary>
        public int ScrollColumn
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ScrollColumn);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.ScrollColumn = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Row counterpart of ScrollColumn; setting both means two separate calls, each with its
        /// own retry budget.
        /// </summary>
        public int ScrollRow
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ScrollRow);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.ScrollRow = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The resolved result is cast to the Sheets interface and returned; there is no setter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets SelectedSheets
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.SelectedSheets);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object, since the selection's type varies; no cast is applied to Resolve's
        /// output.
        /// </summary>
        public object Selection
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Selection);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag with paired get and set loops, each starting from a fresh count of ten.
        /// </summary>
        public bool Split
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Split);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Split = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Int property handled like ScrollColumn: unboxing to int on read, direct assignment with
        /// break on write.
        /// </summary>
        public int SplitColumn
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.SplitColumn);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.SplitColumn = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Double property; the read unboxes to double, so Resolve must return a boxed double for
        /// this getter to succeed.
        /// </summary>
        public double SplitHorizontal
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.SplitHorizontal);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.SplitHorizontal = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Row counterpart of SplitColumn, with the same int unboxing and independent retry loops
        /// for reading and writing.
        /// </summary>
        public int SplitRow
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.SplitRow);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.SplitRow = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Vertical counterpart of SplitHorizontal, also a double with exact-type unboxing on read.
        /// </summary>
        public double SplitVertical
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.SplitVertical);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.SplitVertical = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Double property read through Resolve and written directly, each direction limited to ten
        /// attempts.
        /// </summary>
        public double TabRatio
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.TabRatio);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.TabRatio = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Counterpart of Left for the vertical position; same double unboxing and separate retry
        /// budgets for get and set.
        /// </summary>
        public double Top
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only enum property; the getter unboxes to XlWindowType, which accepts a boxed value
        /// of that enum or of its underlying integer type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlWindowType Type
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlWindowType)Resolve(wrappedObject.Type);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double; with no setter, the wrapper exposes only this retried read.
        /// </summary>
        public double UsableHeight
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.UsableHeight);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Width counterpart of UsableHeight, read-only with the same double unboxing.
        /// </summary>
        public double UsableWidth
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.UsableWidth);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag forwarded both ways through the retry loop; a failed write that is not
        /// retryable leaves the loop at once through the rethrow.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Ends the setter loop once the assignment returns normally; without it the
                    // wrapped property would be set repeatedly.
                    break;
                }
            }
        }
        /// <summary>
        /// The resolved result is cast to Range; read-only, like ActiveCell and RangeSelection.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range VisibleRange
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.VisibleRange);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Double property with the same handling as Height: exact-type unboxing on read, direct
        /// assignment with break on write.
        /// </summary>
        public double Width
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A matching failure here sleeps 50 ms and reassigns the same width, up to ten
            // attempts in all.
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only int obtained by unboxing Resolve's result; nothing is cached between calls.
        /// </summary>
        public int WindowNumber
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.WindowNumber);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum property: the getter unboxes to XlWindowState, and the setter forwards the enum
        /// value through its own retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlWindowState WindowState
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlWindowState)Resolve(wrappedObject.WindowState);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.WindowState = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Object-typed in both directions: the getter returns Resolve's output uncast, and the
        /// setter hands the object value to the wrapped property as is.
        /// </summary>
        public object Zoom
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Zoom);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // Because the value is an object, its runtime type is not checked in this
                        // wrapper before the assignment.
                        wrappedObject.Zoom = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Enum property handled like WindowState, with XlWindowView as the unboxing target on
        /// read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlWindowView View
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlWindowView)Resolve(wrappedObject.View);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.View = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Non-underscore flag, separate from _DisplayRightToLeft above; each forwards to its own
        /// wrapped member with its own loops.
        /// </summary>
        public bool DisplayRightToLeft
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayRightToLeft);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayRightToLeft = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only; the resolved result is cast to the SheetViews interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SheetViews SheetViews
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SheetViews)Resolve(wrappedObject.SheetViews);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object with no cast, so the type of the resolved view is left for callers to
        /// check.
        /// </summary>
        public object ActiveSheetView
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ActiveSheetView);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag with the usual paired loops: unboxing on read, break after a successful write.
        /// </summary>
        public bool DisplayRuler
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayRuler);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayRuler = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Bool flag forwarded like the others; each read and write is a fresh call to the wrapped
        /// object with a fresh count of ten.
        /// </summary>
        public bool AutoFilterDateGrouping
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AutoFilterDateGrouping);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.AutoFilterDateGrouping = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same boolean get and set handling as DisplayRuler, retrying only on the VBA_E_IGNORE
        /// code.
        /// </summary>
        public bool DisplayWhitespace
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayWhitespace);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayWhitespace = value;
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only int unboxed from Resolve's result; like the other int getters, it requires a
        /// boxed int and fails without retry on any other type.
        /// </summary>
        public int Hwnd
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // Returns on the first successful read; only a COMException with the
                        // retryable code leads to another attempt.
                        return (int)Resolve(wrappedObject.Hwnd);
                    }
                    catch (COMException exception)
                    {
                        if ((uint)exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
