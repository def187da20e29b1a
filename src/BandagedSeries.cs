/*
 * Wraps an Excel interop Series so that each member forwards to one inner Series held in a private
 * field, which WrappedObject reads and replaces. Methods pass their arguments through Unwrap
 * before calling the inner object and pass any returned value through Resolve, while property
 * setters assign straight to the inner object. Every call sits in the same retry loop: a
 * COMException carrying the one error code checked here causes a 50 ms sleep and another attempt,
 * up to ten attempts in all. Any other exception, or the tenth matching failure, propagates
 * unchanged. Equality and hashing also defer to the inner object.
 */
using System;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Series interface itself, so a BandagedSeries can be handed out
    /// wherever a Series is expected. Unwrap, Resolve and the WrappedObject property it overrides
    /// come from ExcelBandageBase. No member here caches a value read from the inner object, so
    /// every access goes to the inner Series again.
    /// </summary>
    public class BandagedSeries : ExcelBandageBase, Microsoft.Office.Interop.Excel.Series
    {
        /// <summary>
        /// The inner Series that every member reaches. It must be set through WrappedObject before
        /// any other member is used, because each member dereferences it directly and a null field
        /// gives a NullReferenceException on first use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Series wrappedObject;
        /// <summary>
        /// Exposes the inner object as object for the base class. The getter hands back the inner
        /// Series itself, not a wrapper around it.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any object that is not a Series, and
                // the field keeps its old value in that case. A null value passes the cast and
                // clears the field.
                wrappedObject = (Microsoft.Office.Interop.Excel.Series)value;
            }
        }
        /// <summary>
        /// Two wrappers compare equal when their inner objects do. obj first goes through Unwrap,
        /// so the comparison uses whatever Unwrap yields for it, and the decision is left to the
        /// inner object's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the inner object so that hashing agrees with Equals above: wrappers over the same
        /// inner object get the same hash code. The method throws NullReferenceException while the
        /// field is null.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Four-argument form of data-label application, beside the ten-argument ApplyDataLabels
        /// further down. Inside this method, Type names the parameter and hides the int Type
        /// property of this class.
        /// </summary>
        public object _ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
        {
            // The enum value is handed to Unwrap and cast back to XlDataLabelsType. The cast
            // throws InvalidCastException if Unwrap returns an object of an unrelated type, and
            // that exception is raised before the retry loop starts.
            Type = (Microsoft.Office.Interop.Excel.XlDataLabelsType)Unwrap(Type);
            LegendKey = Unwrap(LegendKey);
            AutoText = Unwrap(AutoText);
            HasLeaderLines = Unwrap(HasLeaderLines);
            // Counter for the retry loop, which allows ten attempts in all. Trace: each matching
            // failure decrements first, so failures one to nine leave 9 down to 1 and retry. The
            // tenth failure leaves 0 and rethrows. That gives at most nine 50 ms sleeps, about 450
            // ms of waiting, plus the time the calls themselves take.
            uint numRetries = 10;
            // The loop only ends by returning the call's result or by an exception escaping the
            // catch below.
            while (true)
            {
                // The call and Resolve sit in the same try block. A COMException raised while
                // resolving the result is therefore retried exactly like one raised by the call
                // itself, and the whole call is made again.
                try { return Resolve(wrappedObject._ApplyDataLabels(Type, LegendKey, AutoText, HasLeaderLines)); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The error code is tested before the decrement, and && short-circuits. A
                    // different code therefore rethrows at once without touching the counter. The
                    // unsigned counter is only decremented while it is at least 1, so it never
                    // wraps. The bare throw in the else branch rethrows the same exception object
                    // with its original stack trace.
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        // Blocks the calling thread for a fixed 50 ms before the next attempt. The
                        // wait does not grow between attempts, and nothing here runs on another
                        // thread.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so the method goes straight to the retry loop. The inner call's
        /// return value goes through Resolve and is handed back as object.
        /// </summary>
        public object ClearFormats()
        {
            uint numRetries = 10;
            while (true)
            {
                // A COMException with any other code leaves the method on the first attempt. An
                // exception that is not a COMException is not caught at all.
                try { return Resolve(wrappedObject.ClearFormats()); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Each retry issues Copy again on the inner Series. A retry only follows an attempt that
        /// raised the checked COMException code.
        /// </summary>
        public object Copy()
        {
            uint numRetries = 10;
            while (true)
            {
                try { return Resolve(wrappedObject.Copy()); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Index is unwrapped once, before the loop, so every attempt passes the same value. It
        /// stays typed object, so no cast follows Unwrap.
        /// </summary>
        public object DataLabels(object Index)
        {
            Index = Unwrap(Index);
            uint numRetries = 10;
            while (true)
            {
                // Indexing is left entirely to the inner Series. Whether Index is a number, a name
                // or missing, it is forwarded as Unwrap returned it.
                try { return Resolve(wrappedObject.DataLabels(Index)); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same loop as the methods above. A successful inner Delete has its result resolved and
        /// returned. A failure with another code, or after ten attempts, reaches the caller as the
        /// original COMException.
        /// </summary>
        public object Delete()
        {
            uint numRetries = 10;
            while (true)
            {
                // Only a failure with the checked code leads to the call being made again. A
                // successful first attempt returns immediately with no sleep.
                try { return Resolve(wrappedObject.Delete()); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Three enum arguments and two object arguments are unwrapped. Here Type is the
        /// XlErrorBarType parameter, not the property of the same name.
        /// </summary>
        public object ErrorBar(Microsoft.Office.Interop.Excel.XlErrorBarDirection Direction, Microsoft.Office.Interop.Excel.XlErrorBarInclude Include, Microsoft.Office.Interop.Excel.XlErrorBarType Type, object Amount, object MinusValues)
        {
            // Each enum parameter goes through Unwrap and is cast back to its own enum type. The
            // cast throws InvalidCastException, outside the retry, if Unwrap hands back an object
            // of an unrelated type.
            Direction = (Microsoft.Office.Interop.Excel.XlErrorBarDirection)Unwrap(Direction);
            Include = (Microsoft.Office.Interop.Excel.XlErrorBarInclude)Unwrap(Include);
            Type = (Microsoft.Office.Interop.Excel.XlErrorBarType)Unwrap(Type);
            // Amount and MinusValues stay typed object, so whatever Unwrap returns for them, null
            // included, is passed on as is.
            Amount = Unwrap(Amount);
            MinusValues = Unwrap(MinusValues);
            // Unwrapping happens before the counter is created, so an exception from Unwrap is
            // never retried. Only the inner call and Resolve are inside the loop.
            uint numRetries = 10;
            while (true)
            {
                try { return Resolve(wrappedObject.ErrorBar(Direction, Include, Type, Amount, MinusValues)); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments. Each attempt calls the inner Paste once more, and only the checked
        /// COMException code leads to another attempt.
        /// </summary>
        public object Paste()
        {
            uint numRetries = 10;
            while (true)
            {
                // The resolved result of the inner Paste is returned as object.
                try { return Resolve(wrappedObject.Paste()); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Index goes through Unwrap before the loop. The result of the inner Points call goes
        /// through Resolve, and a COMException with the checked code from either one is retried.
        /// </summary>
        public object Points(object Index)
        {
            Index = Unwrap(Index);
            uint numRetries = 10;
            while (true)
            {
                try { return Resolve(wrappedObject.Points(Index)); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Forwards selection to the inner Series using the same retry loop. The returned object is
        /// whatever Resolve yields for the inner result.
        /// </summary>
        public object Select()
        {
            uint numRetries = 10;
            while (true)
            {
                try { return Resolve(wrappedObject.Select()); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Follows the shape of Points and DataLabels: one unwrapped Index, one resolved result,
        /// and up to ten attempts.
        /// </summary>
        public object Trendlines(object Index)
        {
            Index = Unwrap(Index);
            uint numRetries = 10;
            while (true)
            {
                // A COMException with the checked code from Trendlines or from Resolve causes a 50
                // ms wait and a new call with the same Index.
                try { return Resolve(wrappedObject.Trendlines(Index)); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Returns nothing, so the loop exits with a plain return after a successful call, and
        /// nothing passes through Resolve.
        /// </summary>
        public void ApplyCustomType(Microsoft.Office.Interop.Excel.XlChartType ChartType)
        {
            // ChartType here is the parameter. It hides the ChartType property of this class for
            // the rest of the method, so this line unwraps the argument and not the property.
            ChartType = (Microsoft.Office.Interop.Excel.XlChartType)Unwrap(ChartType);
            uint numRetries = 10;
            while (true)
            {
                // The return follows the call inside the try block, so it is reached only when the
                // call raised nothing. Otherwise control goes to the catch.
                try { wrappedObject.ApplyCustomType(ChartType); return; }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Ten-argument form of data-label application. Every argument is unwrapped before the
        /// first attempt, and the same unwrapped values are reused on each retry.
        /// </summary>
        public object ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator)
        {
            Type = (Microsoft.Office.Interop.Excel.XlDataLabelsType)Unwrap(Type);
            LegendKey = Unwrap(LegendKey);
            AutoText = Unwrap(AutoText);
            HasLeaderLines = Unwrap(HasLeaderLines);
            // The Show arguments and Separator exist only in this form. _ApplyDataLabels above
            // forwards the first four arguments alone.
            ShowSeriesName = Unwrap(ShowSeriesName);
            ShowCategoryName = Unwrap(ShowCategoryName);
            ShowValue = Unwrap(ShowValue);
            ShowPercentage = Unwrap(ShowPercentage);
            ShowBubbleSize = Unwrap(ShowBubbleSize);
            Separator = Unwrap(Separator);
            uint numRetries = 10;
            while (true)
            {
                // All ten arguments are forwarded in the order they are declared, and the result
                // goes through Resolve inside the try, like the other methods.
                try { return Resolve(wrappedObject.ApplyDataLabels(Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator)); }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --numRetries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Read-only. The inner value goes through Resolve and is cast to the interop Application
        /// interface, so Resolve must return an object that implements it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Property getters carry their own copy of the loop. The counter is a local
                // variable, so reads on different threads never share or exhaust one another's
                // attempts.
                uint numRetries = 10;
                while (true)
                {
                    // A failed cast raises InvalidCastException, which the catch does not handle.
                    // It reaches the caller on the first attempt, with no retry.
                    try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only enum property. The resolved value is cast back to XlCreator, and a value that
        /// names no member of the enum still passes the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only and returned as object with no cast, so any type Resolve produces reaches the
        /// caller. Each read repeats the COM call rather than using a stored value.
        /// </summary>
        public object Parent
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-write enum property. The getter casts the resolved value back to XlAxisGroup. The
        /// setter assigns value to the inner Series directly, with no Unwrap or Resolve, inside its
        /// own ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlAxisGroup)Resolve(wrappedObject.AxisGroup); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            // The setter and getter each keep their own counter, so a read and a write each get
            // ten attempts independently.
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    // On a retry the assignment is repeated with the same value. The return
                    // follows the assignment, so it runs only after a write that raised nothing.
                    try { wrappedObject.AxisGroup = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Getter only. The returned Border is whatever Resolve yields for the inner Border, cast
        /// to the interop interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Getter only. The value read is not stored, so each access repeats the COM call and its
        /// retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ErrorBars ErrorBars
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.ErrorBars)Resolve(wrappedObject.ErrorBars); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int property. The getter unboxes the resolved object to int, which throws
        /// InvalidCastException unless that object holds an int; a boxed long or double does not
        /// convert here.
        /// </summary>
        public int Explosion
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.Explosion); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            // The int is assigned as given. No range check is made in this wrapper, so zero,
            // negative and very large values all reach the inner Series, and a rejection with
            // another code is rethrown at once.
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Explosion = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// string property. A cast of null to string yields null, so a null resolved value reaches
        /// the caller as null instead of throwing.
        /// </summary>
        public string Formula
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Formula); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            // Assigns the string as given. Null and empty strings are forwarded without checks.
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Formula = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same shape as Formula: a string cast on read, a direct assignment on write, and a
        /// separate retry counter for each.
        /// </summary>
        public string FormulaLocal
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.FormulaLocal); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.FormulaLocal = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Another string property with the Formula shape. Nothing here converts between this form
        /// and Formula; each is read and written on the inner Series on its own.
        /// </summary>
        public string FormulaR1C1
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.FormulaR1C1); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    // After ten matching failures, the tenth COMException is rethrown, and the
                    // inner Series is left in whatever state that last attempt produced.
                    try { wrappedObject.FormulaR1C1 = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The fourth string form. Like the other three, it keeps no copy of the string in this
        /// wrapper.
        /// </summary>
        public string FormulaR1C1Local
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.FormulaR1C1Local); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.FormulaR1C1Local = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool property. The getter unboxes to bool, so a resolved object that is not a boxed bool
        /// throws InvalidCastException outside the retry.
        /// </summary>
        public bool HasDataLabels
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.HasDataLabels); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            // Writing true or false goes straight to the inner Series. This wrapper does not call
            // DataLabels or ApplyDataLabels when the value changes.
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.HasDataLabels = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair like HasDataLabels. A read and a write are independent calls, each with up to
        /// ten attempts.
        /// </summary>
        public bool HasErrorBars
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.HasErrorBars); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.HasErrorBars = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only interface property. The cast to Interior throws InvalidCastException if
        /// Resolve returns an object that does not implement it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved value is cast to ChartFillFormat, an interface separate from the
        /// Interior returned above.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.ChartFillFormat)Resolve(wrappedObject.Fill); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool read-write pair. On a retried write the same bool is assigned again.
        /// </summary>
        public bool InvertIfNegative
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.InvertIfNegative); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.InvertIfNegative = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int colour value, read and written as a plain int. The wrapper neither checks nor
        /// converts it.
        /// </summary>
        public int MarkerBackgroundColor
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.MarkerBackgroundColor); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.MarkerBackgroundColor = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum counterpart of MarkerBackgroundColor. The getter casts the resolved value to
        /// XlColorIndex, and a value that names no member of the enum still passes the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(wrappedObject.MarkerBackgroundColorIndex); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.MarkerBackgroundColorIndex = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Foreground twin of MarkerBackgroundColor, with the same int unboxing on read and direct
        /// assignment on write.
        /// </summary>
        public int MarkerForegroundColor
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.MarkerForegroundColor); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.MarkerForegroundColor = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Foreground twin of MarkerBackgroundColorIndex. The setter accepts any XlColorIndex value
        /// and forwards it unchanged.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(wrappedObject.MarkerForegroundColorIndex); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.MarkerForegroundColorIndex = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int property. A write of zero, a negative number or a large number is forwarded as is.
        /// If the inner object rejects it with a different COM code, the exception reaches the
        /// caller without a retry.
        /// </summary>
        public int MarkerSize
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.MarkerSize); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.MarkerSize = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum property. The resolved value is cast to XlMarkerStyle on read, and the setter
        /// forwards the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlMarkerStyle)Resolve(wrappedObject.MarkerStyle); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.MarkerStyle = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// string property. On read, a cast failure throws InvalidCastException, which is not
        /// retried. On write, the new name is assigned without trimming or checks.
        /// </summary>
        public string Name
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Name); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Name = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum property typed XlChartPictureType. Read and write each run their own loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlChartPictureType PictureType
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlChartPictureType)Resolve(wrappedObject.PictureType); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.PictureType = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int form of the picture unit. PictureUnit2 below offers a double form, and the two are
        /// separate calls on the inner Series with no conversion between them here.
        /// </summary>
        public int PictureUnit
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.PictureUnit); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.PictureUnit = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int property. A write forwards the new order directly, and this wrapper keeps no record
        /// of it.
        /// </summary>
        public int PlotOrder
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.PlotOrder); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.PlotOrder = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool read-write pair following the same retry pattern as the other bool properties.
        /// </summary>
        public bool Smooth
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.Smooth); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Smooth = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int property named Type. Methods above whose parameter is also named Type hide this
        /// property, so inside those methods the name means the parameter.
        /// </summary>
        public int Type
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.Type); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    // The int is forwarded without any mapping to an enum. Whatever the inner
                    // Series accepts or rejects decides the outcome.
                    try { wrappedObject.Type = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// XlChartType property. ApplyCustomType above also takes an XlChartType, but the two make
        /// separate calls on the inner Series.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlChartType ChartType
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlChartType)Resolve(wrappedObject.ChartType); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.ChartType = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// object property. The getter returns the resolved value with no cast. The setter assigns
        /// the object as given; unlike method arguments, it does not go through Unwrap.
        /// </summary>
        public object Values
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.Values); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Values = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same object shape as Values. Null is forwarded both ways without a check.
        /// </summary>
        public object XValues
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.XValues); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.XValues = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// object property with the Values shape. Each read resolves a fresh inner value.
        /// </summary>
        public object BubbleSizes
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.BubbleSizes); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.BubbleSizes = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum property. The resolved value is cast to XlBarShape on read, and the setter forwards
        /// the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlBarShape BarShape
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlBarShape)Resolve(wrappedObject.BarShape); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.BarShape = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair. ApplyPictToFront and ApplyPictToEnd below have the same shape, and setting
        /// one here does not set the others.
        /// </summary>
        public bool ApplyPictToSides
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ApplyPictToSides); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.ApplyPictToSides = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair for the front face, independent of the sides and end settings.
        /// </summary>
        public bool ApplyPictToFront
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ApplyPictToFront); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.ApplyPictToFront = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair for the end face. The getter unboxes to bool, like the two properties above
        /// it.
        /// </summary>
        public bool ApplyPictToEnd
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ApplyPictToEnd); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.ApplyPictToEnd = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair. Reads and writes are each retried separately on the checked code.
        /// </summary>
        public bool Has3DEffect
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.Has3DEffect); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Has3DEffect = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair with the common getter and setter loops.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.Shadow); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.Shadow = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool pair. The LeaderLines getter below reads the related object in a separate call.
        /// </summary>
        public bool HasLeaderLines
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.HasLeaderLines); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.HasLeaderLines = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved value is cast to the interop LeaderLines interface, and a cast
        /// failure is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.LeaderLines LeaderLines
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.LeaderLines)Resolve(wrappedObject.LeaderLines); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// double property. The getter unboxes to double, so a resolved boxed int throws
        /// InvalidCastException instead of widening.
        /// </summary>
        public double PictureUnit2
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (double)Resolve(wrappedObject.PictureUnit2); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.PictureUnit2 = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The resolved value is cast to ChartFormat.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFormat Format
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.ChartFormat)Resolve(wrappedObject.Format); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only int. This wrapper has no setter for it, and the getter unboxes to int like the
        /// other int properties.
        /// </summary>
        public int PlotColorIndex
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.PlotColorIndex); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// int read-write pair, forwarded without conversion.
        /// </summary>
        public int InvertColor
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.InvertColor); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.InvertColor = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Typed int here rather than XlColorIndex, unlike the marker colour indexes, so callers
        /// pass plain numbers.
        /// </summary>
        public int InvertColorIndex
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.InvertColorIndex); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    try { wrappedObject.InvertColorIndex = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// bool read-write pair using the shared retry loop, with independent counters for get and
        /// set.
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                uint numRetries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.IsFiltered); }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint numRetries = 10;
                while (true)
                {
                    // A successful write returns at once. A write that fails ten times with the
                    // checked code surfaces the last COMException.
                    try { wrappedObject.IsFiltered = value; return; }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --numRetries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
    }
}
