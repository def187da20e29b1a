/*
 * Forwards calls on an Excel interop Range to a held range object and wraps each forwarded Range
 * member in a retry loop; equality, hashing and enumeration are the exceptions and have no retry.
 * Arguments go through the inherited Unwrap helper once, before the first attempt. Results go
 * through Resolve and are then cast to the declared return type. The retry loop reacts to a single
 * COMException error code: it sleeps 50 ms and tries again, and after ten attempts it rethrows the
 * last exception. Any other exception leaves at once. WrappedObject must be given a range before
 * anything else is used, because every other member reads the held range without checking it for
 * null.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    /// <summary>
    /// Implements the interop Range interface by delegation, so code typed against Range can be
    /// handed this wrapper instead of a raw range. IEnumerable is listed so that a foreach over the
    /// wrapper goes through GetEnumerator below, which passes each item through Resolve.
    /// </summary>
    public class BandagedRange : ExcelBandageBase, Microsoft.Office.Interop.Excel.Range, IEnumerable
    {
        /// <summary>
        /// Untyped access to the held range, as the ExcelBandageBase override requires. This setter
        /// is the only place in the class that assigns the field.
        /// </summary>
        override public Object WrappedObject
        {
            // Returns the field as it is, without Resolve and without a retry, so callers get the
            // raw interop range and not a resolved form of it.
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any non-null value that is not an interop
            // Range, and the previous range stays in place. Null passes the cast and is stored,
            // after which every forwarding member fails with NullReferenceException.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Range)value; }
        }

        /// <summary>
        /// The range that every forwarding member calls into. It stays null until WrappedObject is
        /// set, and the members below use it without testing it first.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Range wrappedObject;

        /// <summary>
        /// Equality is decided by the held range alone. The other object goes through Unwrap, and
        /// the result is passed to the held range's own Equals. There is no retry here, so a
        /// COMException raised by that comparison reaches the caller directly.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            // A null held range throws NullReferenceException before Equals runs. A null obj is
            // passed to Unwrap as it is.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the held range, so the hash follows the same object that Equals compares against.
        /// As in Equals, there is no retry loop and no null guard.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        #region Range Members

        /// <summary>
        /// Adds a comment through the held range and returns it as a Comment. A null result from
        /// Resolve passes the cast. Any other result that is not a Comment throws
        /// InvalidCastException inside the try, and the catch does not handle it, so it is not
        /// retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Comment AddComment(object Text)
        {
            // Text is unwrapped once, before the loop, so each retry sends the same unwrapped
            // value. Unwrap is not called again per attempt.
            Text = Unwrap(Text);
            // The retry budget is ten attempts. Each failure decrements the count and then tests
            // it. Failure one leaves 9, failure nine leaves 1 and sleeps, and failure ten reaches
            // 0 and rethrows. That means nine 50 ms sleeps, about 450 ms of waiting in total. The
            // unsigned count cannot wrap, because it stops at zero.
            uint retries = 10;
            // The loop has no exit condition of its own. It ends only when the call returns a
            // result or when an exception escapes the catch.
            while (true)
            {
                try
                {
                    // Resolve and the cast both run inside the try, but only COMException is
                    // caught. An exception from Resolve, or a failed cast, therefore leaves the
                    // method at once without using up a retry.
                    return (Microsoft.Office.Interop.Excel.Comment)Resolve((this.wrappedObject.AddComment(Text)));
                }
                catch (COMException e)
                {
                    // Only this one error code is treated as transient. A COMException with any
                    // other code is rethrown the first time it occurs.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The bare throw rethrows the caught exception with its original stack
                        // trace. This happens when the tenth matching failure brings the count to
                        // zero.
                        if (--retries == 0)
                            throw;
                        // Blocks the calling thread for 50 ms before the next attempt. Nothing
                        // else in the loop spaces the attempts apart; without this line the ten
                        // attempts would run back to back.
                        Thread.Sleep(50);
                        // Goes straight back to the try and makes another attempt with the same,
                        // already unwrapped arguments.
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Clears comments through the held range inside the same ten-attempt loop. Because the
        /// member is void, a successful call leaves the loop with break instead of return.
        /// </summary>
        public void ClearComments()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.ClearComments();
                    // Reached only when the call did not throw, so the loop stops after the first
                    // successful attempt.
                    break;
                }
                catch (COMException e)
                {
                    // This error code is written out separately in every member, because each
                    // member has its own copy of the loop. Changing which code is retried means
                    // editing every copy.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Forwards a void call with no parameters. With nothing to unwrap, the method is just the
        /// retry loop around one call on the held range.
        /// </summary>
        public void SetPhonetic()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.SetPhonetic();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        // The sleep comes after the decrement and its zero test, so the final
                        // failing attempt rethrows at once without sleeping first.
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Forwards all eight print arguments and returns the held range's result after Resolve.
        /// Each argument goes through Unwrap separately, in the order declared, and all of this
        /// finishes before the first attempt. If any Unwrap call throws, nothing is printed.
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
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The print result goes through Resolve and is returned as an object. No cast
                    // narrows it, so whatever Resolve produces reaches the caller.
                    return Resolve((object)this.wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Void forwarder with no arguments. If the held range's call keeps failing with the
        /// retryable code, the tenth exception reaches the caller after about 450 ms of sleeping.
        /// </summary>
        public void Dirty()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // A call that throws the retryable code is simply made again. Nothing here
                    // records or undoes what a failed attempt may have done.
                    this.wrappedObject.Dirty();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Both speak options are unwrapped before the loop and passed on by position. The held
        /// range's call returns nothing, so success ends the loop with break.
        /// </summary>
        public void Speak(object SpeakDirection, object SpeakFormulas)
        {
            SpeakDirection = Unwrap(SpeakDirection);
            SpeakFormulas = Unwrap(SpeakFormulas);
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Speak(SpeakDirection, SpeakFormulas);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// The two enum parameters are boxed into object for Unwrap and unboxed back with a cast.
        /// Unwrap must therefore return a boxed value of that enum or of its underlying integer
        /// type. Anything else throws InvalidCastException before the first attempt.
        /// </summary>
        public object PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType Paste, Microsoft.Office.Interop.Excel.XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            // Assigning back into the parameter changes only this method's copy. The caller's
            // value is not affected.
            Paste = (Microsoft.Office.Interop.Excel.XlPasteType)Unwrap(Paste);
            Operation = (Microsoft.Office.Interop.Excel.XlPasteSpecialOperation)Unwrap(Operation);
            SkipBlanks = Unwrap(SkipBlanks);
            Transpose = Unwrap(Transpose);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The paste result goes through Resolve and is returned as an object.
                    return Resolve((object)this.wrappedObject.PasteSpecial(Paste, Operation, SkipBlanks, Transpose));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Columns is unwrapped as an object, while Header goes through the box, Unwrap and unbox
        /// round trip used for enum parameters. The call is void, so success ends the loop with
        /// break.
        /// </summary>
        public void RemoveDuplicates(object Columns, Microsoft.Office.Interop.Excel.XlYesNoGuess Header)
        {
            Columns = Unwrap(Columns);
            Header = (Microsoft.Office.Interop.Excel.XlYesNoGuess)Unwrap(Header);
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.RemoveDuplicates(Columns, Header);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Same eight-argument shape as PrintOut, unwrapped in the same order, but forwarded to the
        /// held range's PrintOutEx. The two members are separate copies, so a change to one is not
        /// picked up by the other.
        /// </summary>
        public object PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Nine arguments. The format Type goes through the enum round trip and the other eight are
        /// unwrapped as objects. All unwrapping ends before the first attempt, so an exception from
        /// Unwrap stops the export from being tried at all.
        /// </summary>
        public void ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            Type = (Microsoft.Office.Interop.Excel.XlFixedFormatType)Unwrap(Type);
            Filename = Unwrap(Filename);
            Quality = Unwrap(Quality);
            IncludeDocProperties = Unwrap(IncludeDocProperties);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);
            From = Unwrap(From);
            To = Unwrap(To);
            OpenAfterPublish = Unwrap(OpenAfterPublish);
            FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The export is void, so nothing goes through Resolve. Success is signalled
                    // only by the call not throwing.
                    this.wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Returns the held range's result after Resolve. With no arguments, the only thing added
        /// over a direct call is the retry on the one matching error code.
        /// </summary>
        public object CalculateRowMajorOrder()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.CalculateRowMajorOrder());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Void call with no arguments. On the matching error the same call is repeated, so the
        /// held range receives the request at most ten times.
        /// </summary>
        public void ClearHyperlinks()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.ClearHyperlinks();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Five border arguments. Weight and ColorIndex go through the enum round trip, LineStyle,
        /// Color and ThemeColor are unwrapped as objects, and the result comes back through
        /// Resolve.
        /// </summary>
        public object BorderAround2(object LineStyle, Microsoft.Office.Interop.Excel.XlBorderWeight Weight, Microsoft.Office.Interop.Excel.XlColorIndex ColorIndex, object Color, object ThemeColor)
        {
            LineStyle = Unwrap(LineStyle);
            Weight = (Microsoft.Office.Interop.Excel.XlBorderWeight)Unwrap(Weight);
            ColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)Unwrap(ColorIndex);
            Color = Unwrap(Color);
            ThemeColor = Unwrap(ThemeColor);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.BorderAround2(LineStyle, Weight, ColorIndex, Color, ThemeColor));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Void forwarder with no parameters. An exception that is not a COMException, including
        /// the NullReferenceException from an unset held range, leaves at once without using up a
        /// retry.
        /// </summary>
        public void AllocateChanges()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.AllocateChanges();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Void forwarder with the same retry rules. The catch looks only at ErrorCode, so two
        /// COMExceptions with the same code but different messages are both retried.
        /// </summary>
        public void DiscardChanges()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DiscardChanges();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Void forwarder with no parameters. A success on attempt n means the first n−1 attempts
        /// each failed with the retryable code and waited 50 ms. For example, a success on the
        /// fourth attempt comes after 150 ms of sleep.
        /// </summary>
        public void FlashFill()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.FlashFill();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// The int is boxed for Unwrap and unboxed back, so Unwrap must return a boxed int. A boxed
        /// value of another numeric type, or null, throws before the call is tried.
        /// </summary>
        public void InsertIndent(int InsertAmount)
        {
            InsertAmount = (int)Unwrap(InsertAmount);
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.InsertIndent(InsertAmount);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Shift and CopyOrigin are unwrapped as objects and passed on. The held range's result
        /// goes through Resolve and is returned untyped.
        /// </summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            Shift = Unwrap(Shift);
            CopyOrigin = Unwrap(CopyOrigin);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.Insert(Shift, CopyOrigin));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments. It returns whatever Resolve makes of the held range's Justify
        /// result.
        /// </summary>
        public object Justify()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.Justify());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Justify: no parameters and an object result. The value returned is
        /// whatever Resolve produces from the held range's result.
        /// </summary>
        public object ListNames()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.ListNames());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Across is unwrapped once and passed on. The void call ends the loop with break when it
        /// succeeds.
        /// </summary>
        public void Merge(object Across)
        {
            Across = Unwrap(Across);
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Merge(Across);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// Void forwarder with no parameters. It touches none of this wrapper's state apart from
        /// reading the held range.
        /// </summary>
        public void UnMerge()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.UnMerge();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// The three navigation arguments are unwrapped in the order declared and passed on by
        /// position. The result goes through Resolve and is returned untyped.
        /// </summary>
        public object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber)
        {
            TowardPrecedent = Unwrap(TowardPrecedent);
            ArrowNumber = Unwrap(ArrowNumber);
            LinkNumber = Unwrap(LinkNumber);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)this.wrappedObject.NavigateArrow(TowardPrecedent, ArrowNumber, LinkNumber));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Iterator over the held range. The body is deferred, so the held range is read only on
        /// the caller's first MoveNext; changing WrappedObject before that changes what is
        /// enumerated. Each item goes through Resolve as it is yielded. There is no retry, so a
        /// COMException raised while enumerating reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // foreach takes the enumerator from the held range. If that enumerator is disposable,
            // foreach disposes it when the loop ends or when the caller disposes this iterator
            // early.
            foreach (object item in this.wrappedObject)
            {
                // Items are resolved one at a time. Stopping early leaves the rest untouched, and
                // none of them goes through Resolve.
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// Text, Start and Length are unwrapped, and the result is cast to string after Resolve. A
        /// null result passes the cast; a result that is not a string throws InvalidCastException,
        /// which is not retried.
        /// </summary>
        public string NoteText(object Text, object Start, object Length)
        {
            Text = Unwrap(Text);
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.NoteText(Text, Start, Length));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// ParseLine and Destination are unwrapped. The Resolve result is returned as an object
        /// with no cast.
        /// </summary>
        public object Parse(object ParseLine, object Destination)
        {
            ParseLine = Unwrap(ParseLine);
            Destination = Unwrap(Destination);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Parse(ParseLine, Destination));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// A second paste entry point, forwarded to the held range's _PasteSpecial. It uses the
        /// same four arguments and the same enum round trip as PasteSpecial, but in separate code.
        /// </summary>
        public object _PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType Paste, Microsoft.Office.Interop.Excel.XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            Paste = (Microsoft.Office.Interop.Excel.XlPasteType)Unwrap(Paste);
            Operation = (Microsoft.Office.Interop.Excel.XlPasteSpecialOperation)Unwrap(Operation);
            SkipBlanks = Unwrap(SkipBlanks);
            Transpose = Unwrap(Transpose);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject._PasteSpecial(Paste, Operation, SkipBlanks, Transpose));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Seven-argument print path. It takes everything PrintOut takes except PrToFileName,
        /// unwraps each argument, and forwards them to the held range's _PrintOut.
        /// </summary>
        public object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// EnableChanges is unwrapped and passed on. The result returns through Resolve.
        /// </summary>
        public object PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.PrintPreview(EnableChanges));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result. A retry repeats the whole call, so
        /// the held range receives the request again after each matching failure.
        /// </summary>
        public object RemoveSubtotal()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.RemoveSubtotal());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// The eight search-and-replace arguments are unwrapped, and the result is then unboxed to
        /// bool. Unboxing needs a boxed bool from Resolve: null throws NullReferenceException and
        /// any other boxed type throws InvalidCastException. Neither is retried.
        /// </summary>
        public bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat)
        {
            What = Unwrap(What);
            Replacement = Unwrap(Replacement);
            LookAt = Unwrap(LookAt);
            SearchOrder = Unwrap(SearchOrder);
            MatchCase = Unwrap(MatchCase);
            MatchByte = Unwrap(MatchByte);
            SearchFormat = Unwrap(SearchFormat);
            ReplaceFormat = Unwrap(ReplaceFormat);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (bool) Resolve(this.wrappedObject.Replace(What, Replacement, LookAt, SearchOrder, MatchCase, MatchByte, SearchFormat, ReplaceFormat));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Comparison is unwrapped, and the Resolve result is cast to Range. Null passes through;
        /// an object that is not a Range throws InvalidCastException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range RowDifferences(object Comparison)
        {
            Comparison = Unwrap(Comparison);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range) Resolve(this.wrappedObject.RowDifferences(Comparison));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Thirty positional arguments are unwrapped once each, from Arg1 to Arg30, before the
        /// first attempt, and then forwarded together. The result returns through Resolve as an
        /// untyped object.
        /// </summary>
        public object Run(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Unwrap runs for all thirty arguments whatever they hold. Its results stay in the
            // parameters, so every retry reuses them without unwrapping again.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9);
            Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11);
            Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13);
            Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15);
            Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17);
            Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19);
            Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21);
            Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23);
            Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25);
            Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27);
            Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29);
            Arg30 = Unwrap(Arg30);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The argument order sent to the held range is the same as the order of the
                    // parameters; nothing is reordered.
                    return  Resolve(this.wrappedObject.Run(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result. The selection request is sent again
        /// on each matching failure, up to ten times.
        /// </summary>
        public object Select()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Select());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless object-returning forwarder with the usual retry rules.
        /// </summary>
        public object Show()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Show());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Remove is unwrapped and passed on. The result is returned after Resolve with no cast.
        /// </summary>
        public object ShowDependents(object Remove)
        {
            Remove = Unwrap(Remove);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ShowDependents(Remove));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder; the result goes through Resolve.
        /// </summary>
        public object ShowErrors()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ShowErrors());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Same shape as ShowDependents: Remove is unwrapped once and the Resolve result is
        /// returned. The two loops are separate copies.
        /// </summary>
        public object ShowPrecedents(object Remove)
        {
            Remove = Unwrap(Remove);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ShowPrecedents(Remove));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Fifteen sort arguments. The nine enum-typed ones go through the box, Unwrap and unbox
        /// round trip, the six object ones are unwrapped directly, and all are passed on in this
        /// signature's order.
        /// </summary>
        public object Sort(object Key1, Microsoft.Office.Interop.Excel.XlSortOrder Order1, object Key2, object Type, Microsoft.Office.Interop.Excel.XlSortOrder Order2, object Key3, Microsoft.Office.Interop.Excel.XlSortOrder Order3, Microsoft.Office.Interop.Excel.XlYesNoGuess Header, object OrderCustom, object MatchCase, Microsoft.Office.Interop.Excel.XlSortOrientation Orientation, Microsoft.Office.Interop.Excel.XlSortMethod SortMethod, Microsoft.Office.Interop.Excel.XlSortDataOption DataOption1, Microsoft.Office.Interop.Excel.XlSortDataOption DataOption2, Microsoft.Office.Interop.Excel.XlSortDataOption DataOption3)
        {
            Key1 = Unwrap(Key1);
            // Each enum cast requires Unwrap to return that enum or its underlying integer type,
            // boxed. Anything else throws InvalidCastException here, before sorting is tried.
            Order1 = (Microsoft.Office.Interop.Excel.XlSortOrder)Unwrap(Order1);
            Key2 = Unwrap(Key2);
            Type = Unwrap(Type);
            Order2 = (Microsoft.Office.Interop.Excel.XlSortOrder)Unwrap(Order2);
            Key3 = Unwrap(Key3);
            Order3 = (Microsoft.Office.Interop.Excel.XlSortOrder)Unwrap(Order3);
            Header = (Microsoft.Office.Interop.Excel.XlYesNoGuess)Unwrap(Header);
            OrderCustom = Unwrap(OrderCustom);
            MatchCase = Unwrap(MatchCase);
            Orientation = (Microsoft.Office.Interop.Excel.XlSortOrientation)Unwrap(Orientation);
            SortMethod = (Microsoft.Office.Interop.Excel.XlSortMethod)Unwrap(SortMethod);
            DataOption1 = (Microsoft.Office.Interop.Excel.XlSortDataOption)Unwrap(DataOption1);
            DataOption2 = (Microsoft.Office.Interop.Excel.XlSortDataOption)Unwrap(DataOption2);
            DataOption3 = (Microsoft.Office.Interop.Excel.XlSortDataOption)Unwrap(DataOption3);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Sort(Key1, Order1, Key2, Type, Order2, Key3, Order3, Header, OrderCustom, MatchCase, Orientation, SortMethod, DataOption1, DataOption2, DataOption3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Same fifteen arguments as Sort, nine enums and six objects, but SortMethod comes first
        /// and Type comes before Key2. Callers passing arguments by position must follow this
        /// signature, not Sort's.
        /// </summary>
        public object SortSpecial(Microsoft.Office.Interop.Excel.XlSortMethod SortMethod, object Key1, Microsoft.Office.Interop.Excel.XlSortOrder Order1, object Type, object Key2, Microsoft.Office.Interop.Excel.XlSortOrder Order2, object Key3, Microsoft.Office.Interop.Excel.XlSortOrder Order3, Microsoft.Office.Interop.Excel.XlYesNoGuess Header, object OrderCustom, object MatchCase, Microsoft.Office.Interop.Excel.XlSortOrientation Orientation, Microsoft.Office.Interop.Excel.XlSortDataOption DataOption1, Microsoft.Office.Interop.Excel.XlSortDataOption DataOption2, Microsoft.Office.Interop.Excel.XlSortDataOption DataOption3)
        {
            SortMethod = (Microsoft.Office.Interop.Excel.XlSortMethod)Unwrap(SortMethod);
            Key1 = Unwrap(Key1);
            Order1 = (Microsoft.Office.Interop.Excel.XlSortOrder)Unwrap(Order1);
            Type = Unwrap(Type);
            Key2 = Unwrap(Key2);
            Order2 = (Microsoft.Office.Interop.Excel.XlSortOrder)Unwrap(Order2);
            Key3 = Unwrap(Key3);
            Order3 = (Microsoft.Office.Interop.Excel.XlSortOrder)Unwrap(Order3);
            Header = (Microsoft.Office.Interop.Excel.XlYesNoGuess)Unwrap(Header);
            OrderCustom = Unwrap(OrderCustom);
            MatchCase = Unwrap(MatchCase);
            Orientation = (Microsoft.Office.Interop.Excel.XlSortOrientation)Unwrap(Orientation);
            DataOption1 = (Microsoft.Office.Interop.Excel.XlSortDataOption)Unwrap(DataOption1);
            DataOption2 = (Microsoft.Office.Interop.Excel.XlSortDataOption)Unwrap(DataOption2);
            DataOption3 = (Microsoft.Office.Interop.Excel.XlSortDataOption)Unwrap(DataOption3);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.SortSpecial(SortMethod, Key1, Order1, Type, Key2, Order2, Key3, Order3, Header, OrderCustom, MatchCase, Orientation, DataOption1, DataOption2, DataOption3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Type goes through the enum round trip, Value is unwrapped, and the Resolve result is
        /// cast to Range. A COMException from the held range with any code other than the retryable
        /// one reaches the caller on the first attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range SpecialCells(Microsoft.Office.Interop.Excel.XlCellType Type, object Value)
        {
            Type = (Microsoft.Office.Interop.Excel.XlCellType)Unwrap(Type);
            Value = Unwrap(Value);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range) Resolve(this.wrappedObject.SpecialCells(Type, Value));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Edition is a string, so its Unwrap result is cast back to string. Null passes that cast;
        /// a result that is not a string throws InvalidCastException before any attempt. Format
        /// goes through the enum round trip.
        /// </summary>
        public object SubscribeTo(string Edition, Microsoft.Office.Interop.Excel.XlSubscribeToFormat Format)
        {
            Edition = (string)Unwrap(Edition);
            Format = (Microsoft.Office.Interop.Excel.XlSubscribeToFormat)Unwrap(Format);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.SubscribeTo(Edition, Format));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// GroupBy is unboxed back to int, and Function and SummaryBelowData back to their enums,
        /// after Unwrap. TotalList, Replace and PageBreaks stay objects. All six are ready before
        /// the loop starts.
        /// </summary>
        public object Subtotal(int GroupBy, Microsoft.Office.Interop.Excel.XlConsolidationFunction Function, object TotalList, object Replace, object PageBreaks, Microsoft.Office.Interop.Excel.XlSummaryRow SummaryBelowData)
        {
            GroupBy = (int)Unwrap(GroupBy);
            Function = (Microsoft.Office.Interop.Excel.XlConsolidationFunction)Unwrap(Function);
            TotalList = Unwrap(TotalList);
            Replace = Unwrap(Replace);
            PageBreaks = Unwrap(PageBreaks);
            SummaryBelowData = (Microsoft.Office.Interop.Excel.XlSummaryRow)Unwrap(SummaryBelowData);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Subtotal(GroupBy, Function, TotalList, Replace, PageBreaks, SummaryBelowData));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// RowInput and ColumnInput are unwrapped and passed on. The result returns through
        /// Resolve.
        /// </summary>
        public object Table(object RowInput, object ColumnInput)
        {
            RowInput = Unwrap(RowInput);
            ColumnInput = Unwrap(ColumnInput);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Table(RowInput, ColumnInput));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Fourteen arguments. DataType and TextQualifier go through the enum round trip and the
        /// other twelve are unwrapped as objects. Because all of them are prepared before the loop,
        /// a failure in any Unwrap call stops the method before the held range is touched.
        /// </summary>
        public object TextToColumns(object Destination, Microsoft.Office.Interop.Excel.XlTextParsingType DataType, Microsoft.Office.Interop.Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers)
        {
            Destination = Unwrap(Destination);
            DataType = (Microsoft.Office.Interop.Excel.XlTextParsingType)Unwrap(DataType);
            TextQualifier = (Microsoft.Office.Interop.Excel.XlTextQualifier)Unwrap(TextQualifier);
            ConsecutiveDelimiter = Unwrap(ConsecutiveDelimiter);
            Tab = Unwrap(Tab);
            Semicolon = Unwrap(Semicolon);
            Comma = Unwrap(Comma);
            Space = Unwrap(Space);
            Other = Unwrap(Other);
            OtherChar = Unwrap(OtherChar);
            FieldInfo = Unwrap(FieldInfo);
            DecimalSeparator = Unwrap(DecimalSeparator);
            ThousandsSeparator = Unwrap(ThousandsSeparator);
            TrailingMinusNumbers = Unwrap(TrailingMinusNumbers);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.TextToColumns(Destination, DataType, TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, DecimalSeparator, ThousandsSeparator, TrailingMinusNumbers));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result. Its loop is separate from Group's.
        /// </summary>
        public object Ungroup()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Ungroup());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder that returns the Resolve result, repeated on the retryable code.
        /// </summary>
        public object Activate()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Activate());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Action goes through the enum round trip. CriteriaRange, CopyToRange and Unique are
        /// unwrapped as objects, and the Resolve result is returned.
        /// </summary>
        public object AdvancedFilter(Microsoft.Office.Interop.Excel.XlFilterAction Action, object CriteriaRange, object CopyToRange, object Unique)
        {
            Action = (Microsoft.Office.Interop.Excel.XlFilterAction)Unwrap(Action);
            CriteriaRange = Unwrap(CriteriaRange);
            CopyToRange = Unwrap(CopyToRange);
            Unique = Unwrap(Unique);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.AdvancedFilter(Action, CriteriaRange, CopyToRange, Unique));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Order is the only enum here and goes through the round trip. Names,
        /// IgnoreRelativeAbsolute, UseRowColumnNames, OmitColumn, OmitRow and AppendLast are
        /// unwrapped as objects.
        /// </summary>
        public object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, Microsoft.Office.Interop.Excel.XlApplyNamesOrder Order, object AppendLast)
        {
            Names = Unwrap(Names);
            IgnoreRelativeAbsolute = Unwrap(IgnoreRelativeAbsolute);
            UseRowColumnNames = Unwrap(UseRowColumnNames);
            OmitColumn = Unwrap(OmitColumn);
            OmitRow = Unwrap(OmitRow);
            Order = (Microsoft.Office.Interop.Excel.XlApplyNamesOrder)Unwrap(Order);
            AppendLast = Unwrap(AppendLast);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ApplyNames(Names, IgnoreRelativeAbsolute, UseRowColumnNames, OmitColumn, OmitRow, Order, AppendLast));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result.
        /// </summary>
        public object ApplyOutlineStyles()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ApplyOutlineStyles());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// String in and string out. Both the argument's Unwrap result and the Resolve result are
        /// cast to string, so null passes either way and a value that is not a string throws
        /// InvalidCastException.
        /// </summary>
        public string AutoComplete(string String)
        {
            String = (string)Unwrap(String);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.AutoComplete(String));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Destination is typed as Range, so its Unwrap result must implement Range or the cast
        /// throws before any attempt. Type goes through the enum round trip.
        /// </summary>
        public object AutoFill(Microsoft.Office.Interop.Excel.Range Destination, Microsoft.Office.Interop.Excel.XlAutoFillType Type)
        {
            Destination = (Microsoft.Office.Interop.Excel.Range)Unwrap(Destination);
            Type = (Microsoft.Office.Interop.Excel.XlAutoFillType)Unwrap(Type);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.AutoFill(Destination, Type));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Operator goes through the enum round trip. Field, Criteria1, Criteria2 and
        /// VisibleDropDown are unwrapped as objects, in that order.
        /// </summary>
        public object AutoFilter(object Field, object Criteria1, Microsoft.Office.Interop.Excel.XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown)
        {
            Field = Unwrap(Field);
            Criteria1 = Unwrap(Criteria1);
            Operator = (Microsoft.Office.Interop.Excel.XlAutoFilterOperator)Unwrap(Operator);
            Criteria2 = Unwrap(Criteria2);
            VisibleDropDown = Unwrap(VisibleDropDown);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.AutoFilter(Field, Criteria1, Operator, Criteria2, VisibleDropDown));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder that returns the Resolve result.
        /// </summary>
        public object AutoFit()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.AutoFit());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Format goes through the enum round trip. The six flag arguments from Number to Width are
        /// unwrapped as objects.
        /// </summary>
        public object AutoFormat(Microsoft.Office.Interop.Excel.XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width)
        {
            Format = (Microsoft.Office.Interop.Excel.XlRangeAutoFormat)Unwrap(Format);
            Number = Unwrap(Number);
            Font = Unwrap(Font);
            Alignment = Unwrap(Alignment);
            Border = Unwrap(Border);
            Pattern = Unwrap(Pattern);
            Width = Unwrap(Width);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.AutoFormat(Format, Number, Font, Alignment, Border, Pattern, Width));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result.
        /// </summary>
        public object AutoOutline()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.AutoOutline());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Four-argument border call. It takes BorderAround2's arguments without ThemeColor, and
        /// Weight and ColorIndex go through the enum round trip.
        /// </summary>
        public object BorderAround(object LineStyle, Microsoft.Office.Interop.Excel.XlBorderWeight Weight, Microsoft.Office.Interop.Excel.XlColorIndex ColorIndex, object Color)
        {
            LineStyle = Unwrap(LineStyle);
            Weight = (Microsoft.Office.Interop.Excel.XlBorderWeight)Unwrap(Weight);
            ColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)Unwrap(ColorIndex);
            Color = Unwrap(Color);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.BorderAround(LineStyle, Weight, ColorIndex, Color));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result. On the retryable code the request is
        /// sent again after 50 ms.
        /// </summary>
        public object Calculate()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Calculate());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// The four spelling options are unwrapped as objects. The result returns through Resolve.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Unlike the void ClearComments and ClearHyperlinks, this clear returns the held range's
        /// result after Resolve. The same difference applies to ClearContents, ClearFormats,
        /// ClearNotes and ClearOutline.
        /// </summary>
        public object Clear()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Clear());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder that returns the Resolve result of the held range's
        /// ClearContents.
        /// </summary>
        public object ClearContents()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ClearContents());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder for ClearFormats, with the same return and retry handling as
        /// Clear.
        /// </summary>
        public object ClearFormats()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ClearFormats());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder for ClearNotes; the result goes through Resolve.
        /// </summary>
        public object ClearNotes()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ClearNotes());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder for ClearOutline; the result goes through Resolve.
        /// </summary>
        public object ClearOutline()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.ClearOutline());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// The column counterpart of RowDifferences. Comparison is unwrapped, and the result is
        /// cast to Range, so null passes and an object that is not a Range throws.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ColumnDifferences(object Comparison)
        {
            Comparison = Unwrap(Comparison);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(this.wrappedObject.ColumnDifferences(Comparison));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Sources, Function, TopRow, LeftColumn and CreateLinks are all unwrapped as objects. None
        /// is typed as an enum here.
        /// </summary>
        public object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks)
        {
            Sources = Unwrap(Sources);
            Function = Unwrap(Function);
            TopRow = Unwrap(TopRow);
            LeftColumn = Unwrap(LeftColumn);
            CreateLinks = Unwrap(CreateLinks);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Consolidate(Sources, Function, TopRow, LeftColumn, CreateLinks));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Destination is unwrapped once. The result returns through Resolve.
        /// </summary>
        public object Copy(object Destination)
        {
            Destination = Unwrap(Destination);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Copy(Destination));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Returns an int by unboxing the Resolve result. Null throws NullReferenceException and a
        /// boxed value of another type throws InvalidCastException; neither is retried.
        /// </summary>
        public int CopyFromRecordset(object Data, object MaxRows, object MaxColumns)
        {
            Data = Unwrap(Data);
            MaxRows = Unwrap(MaxRows);
            MaxColumns = Unwrap(MaxColumns);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (int) Resolve(this.wrappedObject.CopyFromRecordset(Data, MaxRows, MaxColumns));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Both arguments are enums and go through the box, Unwrap and unbox round trip before the
        /// loop.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Top, Left, Bottom and Right are unwrapped as objects, and the Resolve result is
        /// returned.
        /// </summary>
        public object CreateNames(object Top, object Left, object Bottom, object Right)
        {
            Top = Unwrap(Top);
            Left = Unwrap(Left);
            Bottom = Unwrap(Bottom);
            Right = Unwrap(Right);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.CreateNames(Top, Left, Bottom, Right));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Appearance goes through the enum round trip. Edition and the four Contains flags are
        /// unwrapped as objects.
        /// </summary>
        public object CreatePublisher(object Edition, Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU)
        {
            Edition = Unwrap(Edition);
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            ContainsPICT = Unwrap(ContainsPICT);
            ContainsBIFF = Unwrap(ContainsBIFF);
            ContainsRTF = Unwrap(ContainsRTF);
            ContainsVALU = Unwrap(ContainsVALU);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.CreatePublisher(Edition, Appearance, ContainsPICT, ContainsBIFF, ContainsRTF, ContainsVALU));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Destination is unwrapped and passed on. The Resolve result is returned untyped.
        /// </summary>
        public object Cut(object Destination)
        {
            Destination = Unwrap(Destination);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Cut(Destination));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Type and Date go through the enum round trip. Rowcol, Step, Stop and Trend are unwrapped
        /// as objects.
        /// </summary>
        public object DataSeries(object Rowcol, Microsoft.Office.Interop.Excel.XlDataSeriesType Type, Microsoft.Office.Interop.Excel.XlDataSeriesDate Date, object Step, object Stop, object Trend)
        {
            Rowcol = Unwrap(Rowcol);
            Type = (Microsoft.Office.Interop.Excel.XlDataSeriesType)Unwrap(Type);
            Date = (Microsoft.Office.Interop.Excel.XlDataSeriesDate)Unwrap(Date);
            Step = Unwrap(Step);
            Stop = Unwrap(Stop);
            Trend = Unwrap(Trend);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.DataSeries(Rowcol, Type, Date, Step, Stop, Trend));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Shift is unwrapped and passed on. The result returns through Resolve.
        /// </summary>
        public object Delete(object Shift)
        {
            Shift = Unwrap(Shift);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Delete(Shift));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result.
        /// </summary>
        public object DialogBox()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.DialogBox());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Type, Option, Appearance and ChartSize go through the enum round trip; ChartSize uses
        /// the XlPictureAppearance type. Name, Reference and Format are unwrapped as objects.
        /// </summary>
        public object EditionOptions(Microsoft.Office.Interop.Excel.XlEditionType Type, Microsoft.Office.Interop.Excel.XlEditionOptionsOption Option, object Name, object Reference, Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlPictureAppearance ChartSize, object Format)
        {
            Type = (Microsoft.Office.Interop.Excel.XlEditionType)Unwrap(Type);
            Option = (Microsoft.Office.Interop.Excel.XlEditionOptionsOption)Unwrap(Option);
            Name = Unwrap(Name);
            Reference = Unwrap(Reference);
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            ChartSize = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(ChartSize);
            Format = Unwrap(Format);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.EditionOptions(Type, Option, Name, Reference, Appearance, ChartSize, Format));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder that returns the Resolve result. FillLeft, FillRight and FillUp
        /// below are separate copies of the same shape.
        /// </summary>
        public object FillDown()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.FillDown());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder for FillLeft; the result goes through Resolve.
        /// </summary>
        public object FillLeft()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.FillLeft());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder for FillRight; the result goes through Resolve.
        /// </summary>
        public object FillRight()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.FillRight());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder for FillUp; the result goes through Resolve.
        /// </summary>
        public object FillUp()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.FillUp());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Nine search arguments. SearchDirection goes through the enum round trip and the rest are
        /// unwrapped as objects. The result is cast to Range after Resolve, so if Resolve returns
        /// null, for example when nothing matched, the caller receives null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, Microsoft.Office.Interop.Excel.XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            What = Unwrap(What);
            After = Unwrap(After);
            LookIn = Unwrap(LookIn);
            LookAt = Unwrap(LookAt);
            SearchOrder = Unwrap(SearchOrder);
            SearchDirection = (Microsoft.Office.Interop.Excel.XlSearchDirection)Unwrap(SearchDirection);
            MatchCase = Unwrap(MatchCase);
            MatchByte = Unwrap(MatchByte);
            SearchFormat = Unwrap(SearchFormat);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(this.wrappedObject.Find(What, After, LookIn, LookAt, SearchOrder, SearchDirection, MatchCase, MatchByte, SearchFormat));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// After is unwrapped and passed on, and the result is cast to Range. A null result reaches
        /// the caller as null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range FindNext(object After)
        {
            After = Unwrap(After);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(this.wrappedObject.FindNext(After));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Mirror of FindNext, forwarded to the held range's FindPrevious, with the same unwrap,
        /// Range cast and retry rules.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range FindPrevious(object After)
        {
            After = Unwrap(After);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(this.wrappedObject.FindPrevious(After));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns the Resolve result.
        /// </summary>
        public object FunctionWizard()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.FunctionWizard());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Goal is unwrapped and ChangingCell is unwrapped and cast back to Range. The result is
        /// unboxed to bool, so a null from Resolve throws NullReferenceException, which is not
        /// retried.
        /// </summary>
        public bool GoalSeek(object Goal, Microsoft.Office.Interop.Excel.Range ChangingCell)
        {
            Goal = Unwrap(Goal);
            ChangingCell = (Microsoft.Office.Interop.Excel.Range)Unwrap(ChangingCell);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (bool) Resolve(this.wrappedObject.GoalSeek(Goal, ChangingCell));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Start, End, By and Periods are unwrapped as objects, and the Resolve result is returned.
        /// </summary>
        public object Group(object Start, object End, object By, object Periods)
        {
            Start = Unwrap(Start);
            End = Unwrap(End);
            By = Unwrap(By);
            Periods = Unwrap(Periods);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return  Resolve(this.wrappedObject.Group(Start, End, By, Periods));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Read-only. The held range's Application goes through Resolve and a cast to the interop
        /// Application interface, inside the same retry loop the methods use.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only enum value. The Resolve result is unboxed to XlCreator, which needs a boxed
        /// value of that enum or of its underlying integer type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((this.wrappedObject.Creator));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The held range's Parent goes through Resolve and is returned as
        /// it comes out.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Parent));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write property. The getter resolves the held range's value, and the setter writes
        /// the given value with the same retry handling.
        /// </summary>
        public object AddIndent
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.AddIndent));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // Each property setter in this class hands value to the held range as it is given,
            // without passing it through Unwrap as method arguments are.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.AddIndent = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }

            }
        }

        /// <summary>
        /// Read-only. The result is cast to Areas after Resolve; null passes and a result of
        /// another type throws.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Areas Areas
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Areas)Resolve((this.wrappedObject.Areas));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Borders.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Borders Borders
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Borders)Resolve((this.wrappedObject.Borders));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range, so callers index into what Resolve
        /// returns and not into the held range directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Cells
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Cells));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int. The Resolve result is unboxed, so it must be a boxed int; any other type,
        /// or null, throws and is not retried.
        /// </summary>
        public int Column
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((this.wrappedObject.Column));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Columns
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Columns));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped in both directions: the getter returns the Resolve result as an
        /// object, and the setter passes value on unchanged.
        /// </summary>
        public object ColumnWidth
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.ColumnWidth));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // A write that fails with the retryable code is repeated with the same value, up to
            // ten attempts in total.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ColumnWidth = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }

            }
        }

        /// <summary>
        /// Read-only int count. The Resolve result is unboxed to int, so a boxed value of any other
        /// type throws InvalidCastException; CountLarge below returns its value as an object
        /// without that restriction.
        /// </summary>
        public int Count
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((this.wrappedObject.Count));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range CurrentArray
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.CurrentArray));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range CurrentRegion
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.CurrentRegion));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range; a null result passes through to the
        /// caller.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Dependents
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Dependents));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DirectDependents
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.DirectDependents));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DirectPrecedents
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.DirectPrecedents));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range EntireColumn
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.EntireColumn));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range EntireRow
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.EntireRow));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Font, and later font changes go through
        /// whatever object that is.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Font)Resolve((this.wrappedObject.Font));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter resolves the held range's formula, and the setter
        /// sends value on as it is.
        /// </summary>
        public object Formula
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Formula));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // The formula value is not unwrapped before it is written.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Formula = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }

            }
        }

        /// <summary>
        /// Read-write and untyped, with the same getter and setter handling as Formula.
        /// </summary>
        public object FormulaArray
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.FormulaArray));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.FormulaArray = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }

            }
        }

        /// <summary>
        /// Read-write enum property. The getter unboxes the Resolve result to XlFormulaLabel, and
        /// the setter writes the given enum value straight to the held range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlFormulaLabel FormulaLabel
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlFormulaLabel)Resolve((this.wrappedObject.FormulaLabel));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // No Unwrap or cast is applied to value; the enum goes to the held range as it is.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.FormulaLabel = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object FormulaHidden
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.FormulaHidden));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.FormulaHidden = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped, with separate retry loops for reading and for writing.
        /// </summary>
        public object FormulaLocal
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.FormulaLocal));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.FormulaLocal = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter and setter handle values the same way as Formula.
        /// </summary>
        public object FormulaR1C1
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.FormulaR1C1));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.FormulaR1C1 = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped, with the same handling as FormulaR1C1.
        /// </summary>
        public object FormulaR1C1Local
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.FormulaR1C1Local));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.FormulaR1C1Local = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is returned as an object and is not unboxed to bool.
        /// </summary>
        public object HasArray
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.HasArray));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. No bool unboxing is done here, so any result type Resolve
        /// produces reaches the caller.
        /// </summary>
        public object HasFormula
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.HasFormula));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The Resolve result is returned.
        /// </summary>
        public object Height
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Height));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged with retries.
        /// </summary>
        public object Hidden
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Hidden));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Hidden = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. Both accessors carry their own retry loop.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.HorizontalAlignment));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HorizontalAlignment = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The value written goes to the held range without Unwrap.
        /// </summary>
        public object IndentLevel
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.IndentLevel));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.IndentLevel = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Interior.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Interior)Resolve((this.wrappedObject.Interior));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The Resolve result is returned.
        /// </summary>
        public object Left
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Left));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int. The Resolve result must be a boxed int or the unboxing throws.
        /// </summary>
        public int ListHeaderRows
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((this.wrappedObject.ListHeaderRows));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only enum. The Resolve result is unboxed to XlLocationInTable.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlLocationInTable LocationInTable
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlLocationInTable)Resolve((this.wrappedObject.LocationInTable));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter sends
        /// value unchanged.
        /// </summary>
        public object Locked
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Locked));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Locked = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range MergeArea
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.MergeArea));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. Each accessor has its own ten-attempt loop.
        /// </summary>
        public object MergeCells
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.MergeCells));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MergeCells = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object Name
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Name));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Name = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Next
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Next));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The format value read goes through Resolve; the value written is
        /// sent as it is.
        /// </summary>
        public object NumberFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.NumberFormat));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.NumberFormat = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped, with the same handling as NumberFormat.
        /// </summary>
        public object NumberFormatLocal
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.NumberFormatLocal));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.NumberFormatLocal = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Orientation));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Orientation = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object OutlineLevel
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.OutlineLevel));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.OutlineLevel = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes the Resolve result to int, and the setter passes the
        /// int on as it is.
        /// </summary>
        public int PageBreak
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((this.wrappedObject.PageBreak));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // The int value goes to the held range without Unwrap; a failure with the retryable
            // code repeats the write.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PageBreak = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to PivotField; a null result passes the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField PivotField
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotField)Resolve((this.wrappedObject.PivotField));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to PivotItem.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem PivotItem
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotItem)Resolve((this.wrappedObject.PivotItem));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to PivotTable.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotTable PivotTable
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotTable)Resolve((this.wrappedObject.PivotTable));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Precedents
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Precedents));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The Resolve result is returned.
        /// </summary>
        public object PrefixCharacter
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.PrefixCharacter));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Previous
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Previous));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to QueryTable.
        /// </summary>
        public Microsoft.Office.Interop.Excel.QueryTable QueryTable
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.QueryTable)Resolve((this.wrappedObject.QueryTable));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int. The unboxing cast needs a boxed int from Resolve.
        /// </summary>
        public int Row
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((this.wrappedObject.Row));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object RowHeight
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.RowHeight));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.RowHeight = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Rows
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.Rows));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object ShowDetail
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.ShowDetail));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ShowDetail = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object ShrinkToFit
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.ShrinkToFit));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ShrinkToFit = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to SoundNote.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SoundNote SoundNote
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SoundNote)Resolve((this.wrappedObject.SoundNote));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The value written is not unwrapped, unlike method arguments.
        /// </summary>
        public object Style
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Style));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Style = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The Resolve result is returned.
        /// </summary>
        public object Summary
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Summary));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. Text is returned as an object, not as a string, so the caller
        /// does any string cast.
        /// </summary>
        public object Text
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Text));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The Resolve result is returned.
        /// </summary>
        public object Top
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Top));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object UseStandardHeight
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.UseStandardHeight));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.UseStandardHeight = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped, with the same handling as UseStandardHeight.
        /// </summary>
        public object UseStandardWidth
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.UseStandardWidth));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.UseStandardWidth = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Validation.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Validation Validation
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Validation)Resolve((this.wrappedObject.Validation));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. For a multi-cell range the held range's Value2 is a
        /// two-dimensional array, and it is passed to Resolve like any other result before it is
        /// returned.
        /// </summary>
        public object Value2
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Value2));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // The value written, whether a scalar or an array, goes to the held range unchanged. A
            // retry writes the same value again.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Value2 = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.VerticalAlignment));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.VerticalAlignment = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. The Resolve result is returned.
        /// </summary>
        public object Width
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.Width));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Worksheet.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Worksheet Worksheet
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Worksheet)Resolve((this.wrappedObject.Worksheet));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the Resolve result, and the setter forwards
        /// value unchanged.
        /// </summary>
        public object WrapText
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.WrapText));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.WrapText = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Comment, so a null result reaches the caller as
        /// null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Comment Comment
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Comment)Resolve((this.wrappedObject.Comment));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Phonetic.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Phonetic Phonetic
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Phonetic)Resolve((this.wrappedObject.Phonetic));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to FormatConditions.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FormatConditions FormatConditions
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.FormatConditions)Resolve((this.wrappedObject.FormatConditions));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes the Resolve result, and the setter passes the int on
        /// without Unwrap.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((this.wrappedObject.ReadingOrder));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // The int written is the caller's value exactly; nothing is converted before the call.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ReadingOrder = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Hyperlinks.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Hyperlinks)Resolve((this.wrappedObject.Hyperlinks));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Phonetics.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Phonetics Phonetics
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Phonetics)Resolve((this.wrappedObject.Phonetics));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. The getter casts the Resolve result to string, where null passes, and
        /// the setter forwards the string unchanged.
        /// </summary>
        public string ID
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve((this.wrappedObject.ID));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ID = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to PivotCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotCell PivotCell
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotCell)Resolve((this.wrappedObject.PivotCell));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Errors.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Errors Errors
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Errors)Resolve((this.wrappedObject.Errors));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to SmartTags.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SmartTags SmartTags
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SmartTags)Resolve((this.wrappedObject.SmartTags));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only bool. The Resolve result is unboxed, so a null result throws
        /// NullReferenceException, which is not retried.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve((this.wrappedObject.AllowEdit));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to ListObject; a null result passes the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ListObject ListObject
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ListObject)Resolve((this.wrappedObject.ListObject));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to XPath.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XPath XPath
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XPath)Resolve((this.wrappedObject.XPath));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to Actions.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Actions ServerActions
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Actions)Resolve((this.wrappedObject.ServerActions));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only string. The Resolve result is cast to string; null passes and any other type
        /// throws InvalidCastException.
        /// </summary>
        public string MDX
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve((this.wrappedObject.MDX));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and untyped. Unlike Count, there is no unboxing, so whatever numeric type
        /// Resolve returns reaches the caller as it is.
        /// </summary>
        public object CountLarge
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject.CountLarge));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to SparklineGroups.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparklineGroups SparklineGroups
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SparklineGroups)Resolve((this.wrappedObject.SparklineGroups));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The Resolve result is cast to DisplayFormat.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DisplayFormat DisplayFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.DisplayFormat)Resolve((this.wrappedObject.DisplayFormat));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Parameterized accessor in the interop's get_ form. ReferenceStyle goes through the enum
        /// round trip, the other four arguments are unwrapped, and the Resolve result is cast to
        /// string.
        /// </summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            RowAbsolute = Unwrap(RowAbsolute);
            ColumnAbsolute = Unwrap(ColumnAbsolute);
            ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)Unwrap(ReferenceStyle);
            External = Unwrap(External);
            RelativeTo = Unwrap(RelativeTo);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (string)Resolve((this.wrappedObject.get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Same five arguments and handling as get_Address, forwarded to the held range's
        /// get_AddressLocal in separate code.
        /// </summary>
        public string get_AddressLocal(object RowAbsolute, object ColumnAbsolute, Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            RowAbsolute = Unwrap(RowAbsolute);
            ColumnAbsolute = Unwrap(ColumnAbsolute);
            ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)Unwrap(ReferenceStyle);
            External = Unwrap(External);
            RelativeTo = Unwrap(RelativeTo);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (string)Resolve((this.wrappedObject.get_AddressLocal(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Start and Length are unwrapped, and the Resolve result is cast to Characters.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Characters)Resolve((this.wrappedObject.get_Characters(Start, Length)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// The attribute renames the indexer's emitted property away from the default Item.
        /// Otherwise its accessors would be generated as get_Item and set_Item, which clash with
        /// the get_Item and set_Item methods declared below that take the same parameters.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Object this[object RowIndex, object ColumnIndex]
        {
            // The two indices are unwrapped before the loop, and the Resolve result is returned
            // untyped.
            get
            {
                RowIndex = Unwrap(RowIndex);
                ColumnIndex = Unwrap(ColumnIndex);
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((this.wrappedObject[RowIndex, ColumnIndex]));
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
            // The indices are unwrapped, but the value being stored is passed to the held range's
            // indexer as it is.
            set
            {
                RowIndex = Unwrap(RowIndex);
                ColumnIndex = Unwrap(ColumnIndex);
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject[RowIndex, ColumnIndex] = (value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }

            }
        }

        /// <summary>
        /// Direction goes through the enum round trip, and the Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_End(Microsoft.Office.Interop.Excel.XlDirection Direction)
        {
            Direction = (Microsoft.Office.Interop.Excel.XlDirection)Unwrap(Direction);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.get_End(Direction)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Method form of the item lookup. It behaves like the indexer getter: both indices are
        /// unwrapped and the result is resolved and returned untyped.
        /// </summary>
        public object get_Item(object RowIndex, object ColumnIndex)
        {
            RowIndex = Unwrap(RowIndex);
            ColumnIndex = Unwrap(ColumnIndex);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((this.wrappedObject.get_Item(RowIndex, ColumnIndex)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Method form of the item store. RowIndex and ColumnIndex are unwrapped, value is
        /// forwarded unchanged, and success ends the loop with break.
        /// </summary>
        public void set_Item(object RowIndex, object ColumnIndex, object value)
        {
            RowIndex = Unwrap(RowIndex);
            ColumnIndex = Unwrap(ColumnIndex);
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.set_Item(RowIndex, ColumnIndex, value);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        /// <summary>
        /// RowOffset and ColumnOffset are unwrapped, and the Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Offset(object RowOffset, object ColumnOffset)
        {
            RowOffset = Unwrap(RowOffset);
            ColumnOffset = Unwrap(ColumnOffset);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.get_Offset(RowOffset, ColumnOffset)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Cell1 and Cell2 are unwrapped, and the Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2)
        {
            Cell1 = Unwrap(Cell1);
            Cell2 = Unwrap(Cell2);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.get_Range(Cell1, Cell2)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// RowSize and ColumnSize are unwrapped, and the Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Resize(object RowSize, object ColumnSize)
        {
            RowSize = Unwrap(RowSize);
            ColumnSize = Unwrap(ColumnSize);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve((this.wrappedObject.get_Resize(RowSize, ColumnSize)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// RangeValueDataType is unwrapped, and the Resolve result is returned untyped.
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            RangeValueDataType = Unwrap(RangeValueDataType);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((this.wrappedObject.get_Value(RangeValueDataType)));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// RangeValueDataType is unwrapped, but value goes to the held range unchanged. The write
        /// is repeated on each retryable failure, up to ten attempts.
        /// </summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            RangeValueDataType = Unwrap(RangeValueDataType);
            uint retries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.set_Value(RangeValueDataType, value);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }

        }

        #endregion
    }
}
