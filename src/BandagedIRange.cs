/*
 * Wraps one Excel IRange and re-exposes its members so that each forwarded call runs in three
 * steps. First the arguments go through Unwrap. Then the wrapped range is invoked inside a retry
 * loop. Then any result goes through Resolve and is cast to the declared type. The retry loop is
 * the same in every forwarding member: a COMException whose ErrorCode equals -2146777998 causes a
 * 50 ms sleep and another attempt, up to 10 attempts in all, while any other COMException, and any
 * exception of another type, leaves at once with its stack intact. The only state is the
 * wrappedObject field, set through WrappedObject, which must hold a range before any other member
 * is used. Equals, GetHashCode and enumeration defer to the wrapped range without the retry loop.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Unwrap and Resolve are called unqualified and WrappedObject is an override, so all three
    /// come from ExcelBandageBase. IEnumerable is implemented in its non-generic form, so a foreach
    /// over this class yields each element typed as object.
    /// </summary>
    public class BandagedIRange : ExcelBandageBase, IRange, IEnumerable
    {
        /// <summary>
        /// Every member reads this field on each call and nothing else in the class holds state. It
        /// starts null. Until WrappedObject is set, every forwarding member fails with
        /// NullReferenceException, and the retry loops do not catch it because it is not a
        /// COMException.
        /// </summary>
        private IRange wrappedObject;

        /// <summary>
        /// Typed as object to match the base member it overrides. The getter hands back the field
        /// itself, so callers reach the raw range with no retry protection.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for anything that is not an IRange, and the
            // field keeps its old value in that case. A null passes the cast and clears the field,
            // after which other members throw NullReferenceException.
            set { wrappedObject = (IRange)value; }
        }

        /// <summary>
        /// Equality is decided entirely by the wrapped range's Equals, applied to whatever Unwrap
        /// makes of obj. No retry loop is involved, and a null wrappedObject throws
        /// NullReferenceException here.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Taken from the same wrapped range that Equals consults. Two wrappers that compare equal
        /// through that range therefore share a hash code, as long as the wrapped range keeps the
        /// usual Equals/GetHashCode contract.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Pattern followed by every value-returning forwarder below: unwrap the arguments once,
        /// call the wrapped member inside the retry loop, pass the raw result through Resolve, cast
        /// it to the declared type, and return it. The parameter is overwritten in place, so each
        /// retry reuses the already-unwrapped value instead of unwrapping again.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Comment AddComment(object Text)
        {
            // Runs once, outside the loop. If Unwrap throws, no attempt is made and nothing is
            // retried.
            Text = Unwrap(Text);

            // Retry budget. The counter is decremented before it is tested, so the wrapped call
            // runs at most 10 times with at most 9 sleeps between attempts, about 450 ms of
            // waiting in the worst case.
            uint retryCount = 10;
            // Left unassigned on purpose. The compiler accepts the final return because break is
            // reachable only after the try block has assigned this variable, and every catch path
            // either continues or throws.
            Microsoft.Office.Interop.Excel.Comment returnValue;
            
            // The loop ends only through break after a successful attempt, or through a rethrow
            // from the catch block.
            while (true)
            {
                try
                {
                    // Resolve is applied to the raw COM result before the cast. An
                    // InvalidCastException from the cast is not a COMException, so it leaves the
                    // loop at once without a retry.
                    returnValue = (Microsoft.Office.Interop.Excel.Comment)(Resolve(wrappedObject.AddComment(Text)));
                }
                catch (COMException comException)
                {
                    // Only this single ErrorCode value is retried. Any other HRESULT falls through
                    // to the bare throw below without any delay.
                    if (comException.ErrorCode == -2146777998)
                    {
                        // Worked trace: the counter starts at 10. Failure 1 makes it 9 and sleeps,
                        // failure 9 makes it 1 and sleeps, and failure 10 makes it 0 and rethrows
                        // that tenth exception to the caller unchanged.
                        if (--retryCount == 0) throw;
                        // Blocks the calling thread for 50 ms. Nothing else changes between
                        // attempts, so the retry sends exactly the same arguments.
                        Thread.Sleep(50);
                        // Returns to the loop head and skips the break, so the wrapped call is
                        // issued again.
                        continue;
                    }
                    // A bare throw keeps the original COMException object and its stack trace, so
                    // callers see the error exactly as the COM call raised it.
                    throw;
                }
                // Reached only when both the wrapped call and the cast finished without an
                // exception.
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Void, parameterless form of the pattern. There is nothing to unwrap and nothing to
        /// Resolve, so the loop only guards the call itself.
        /// </summary>
        public void ClearComments()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Each retry repeats the whole call. The loop makes no check of what a failed
                    // attempt may already have changed in the workbook.
                    wrappedObject.ClearComments();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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


        /// <summary>
        /// Parameterless void forwarder. If the retried error persists, the caller receives the
        /// tenth COMException after roughly 450 ms of sleeping.
        /// </summary>
        public void SetPhonetic()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SetPhonetic();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Each of the eight object arguments is unwrapped in declaration order before the first
        /// attempt, and those same values are passed on every retry. The Resolved result is
        /// returned as object with no narrowing cast, so any result type is accepted.
        /// </summary>
        public object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            // Unwrapping sits outside the try block. An exception from any of these eight calls
            // reaches the caller directly and is never retried.
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    // Arguments are passed positionally in the order of the wrapped signature.
                    // Reordering the parameters here would silently send values to the wrong
                    // positions, because every one of them is typed object.
                    returnValue = (object)(Resolve(wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Same shape as ClearComments. Every retry invokes the wrapped Dirty again, and no value
        /// comes back.
        /// </summary>
        public void Dirty()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Dirty();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Both arguments are unwrapped once, then the void call is retried with those values under
        /// the usual limit of 10 attempts.
        /// </summary>
        public void Speak(object SpeakDirection, object SpeakFormulas)
        {
            SpeakDirection = Unwrap(SpeakDirection);
            SpeakFormulas = Unwrap(SpeakFormulas);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Speak(SpeakDirection, SpeakFormulas);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Enum parameters make a round trip: they are boxed into Unwrap and unboxed back with a
        /// cast. That cast succeeds only if Unwrap returns a boxed value of the same enum type, and
        /// otherwise InvalidCastException is thrown before the range is ever called. The two object
        /// arguments are unwrapped plainly.
        /// </summary>
        public object PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            // When Unwrap returns its argument unchanged, boxing and unboxing leave the enum value
            // exactly as the caller passed it.
            Paste = (XlPasteType)Unwrap(Paste);
            Operation = (XlPasteSpecialOperation)Unwrap(Operation);
            SkipBlanks = Unwrap(SkipBlanks);
            Transpose = Unwrap(Transpose);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    // The result is Resolved and returned as object, so callers get whatever
                    // Resolve produces from the wrapped PasteSpecial result.
                    returnValue = (object)(Resolve(wrappedObject.PasteSpecial(Paste, Operation, SkipBlanks, Transpose)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Columns is any object and goes through Unwrap as is. Header is an enum and takes the
        /// same boxed round trip as the enums in PasteSpecial. The void call is then retried as a
        /// unit.
        /// </summary>
        public void RemoveDuplicates(object Columns, XlYesNoGuess Header)
        {
            Columns = Unwrap(Columns);
            Header = (XlYesNoGuess)Unwrap(Header);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RemoveDuplicates(Columns, Header);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Identical in shape to PrintOut and forwards the same eight unwrapped arguments to the
        /// wrapped PrintOutEx. A change to how one of these arguments is handled belongs in both
        /// methods.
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

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Nine arguments are unwrapped before the loop. Type is the only enum, so it alone needs
        /// the unboxing cast and can fail with InvalidCastException. Because the call is void,
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            Type = (XlFixedFormatType)Unwrap(Type);
            Filename = Unwrap(Filename);
            Quality = Unwrap(Quality);
            IncludeDocProperties = Unwrap(IncludeDocProperties);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);
            From = Unwrap(From);
            To = Unwrap(To);
            OpenAfterPublish = Unwrap(OpenAfterPublish);
            FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Takes no arguments. The raw result passes through Resolve and is returned as object, so
        /// callers see Resolve's output, which need not be the same object the range returned.
        /// </summary>
        public object CalculateRowMajorOrder()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.CalculateRowMajorOrder()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless void forwarder. A retried error repeats the wrapped call until it succeeds
        /// or the tenth failure is rethrown.
        /// </summary>
        public void ClearHyperlinks()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ClearHyperlinks();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Weight and ColorIndex are enums and round-trip through Unwrap with an unboxing cast.
        /// LineStyle, Color and ThemeColor are unwrapped as plain objects. BorderAround has the
        /// same shape without ThemeColor.
        /// </summary>
        public object BorderAround2(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color, object ThemeColor)
        {
            LineStyle = Unwrap(LineStyle);
            Weight = (XlBorderWeight)Unwrap(Weight);
            ColorIndex = (XlColorIndex)Unwrap(ColorIndex);
            Color = Unwrap(Color);
            ThemeColor = Unwrap(ThemeColor);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.BorderAround2(LineStyle, Weight, ColorIndex, Color, ThemeColor)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless void call under the usual retry rule. Each retry issues AllocateChanges
        /// again.
        /// </summary>
        public void AllocateChanges()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.AllocateChanges();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Parameterless void call under the usual retry rule. Each retry issues DiscardChanges
        /// again.
        /// </summary>
        public void DiscardChanges()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DiscardChanges();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Parameterless void call. The only outcomes are a return after some successful attempt,
        /// or a rethrown COMException.
        /// </summary>
        public void FlashFill()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.FlashFill();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// The int is boxed for Unwrap and unboxed back with (int). For example, 3 goes in as a
        /// boxed 3 and comes back as 3 when Unwrap returns it unchanged, but any other type
        /// returned by Unwrap throws InvalidCastException before the first attempt.
        /// </summary>
        public void InsertIndent(int InsertAmount)
        {
            InsertAmount = (int)Unwrap(InsertAmount);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.InsertIndent(InsertAmount);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Shift and CopyOrigin are unwrapped once. The Resolved result is returned as object.
        /// </summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            Shift = Unwrap(Shift);
            CopyOrigin = Unwrap(CopyOrigin);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Insert(Shift, CopyOrigin)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments. The result is Resolved and returned uncast as object.
        /// </summary>
        public object Justify()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Justify()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments. Whatever the range returns is passed through Resolve and returned as
        /// object.
        /// </summary>
        public object ListNames()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ListNames()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Across is unwrapped once, then the void call is retried under the standard rule.
        /// </summary>
        public void Merge(object Across)
        {
            Across = Unwrap(Across);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Merge(Across);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Parameterless void counterpart to Merge, with the same retry behaviour.
        /// </summary>
        public void UnMerge()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.UnMerge();
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// All three arguments are unwrapped as objects. The Resolved result is returned as object,
        /// not as a Range, so callers needing a range must cast it themselves.
        /// </summary>
        public object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber)
        {
            TowardPrecedent = Unwrap(TowardPrecedent);
            ArrowNumber = Unwrap(ArrowNumber);
            LinkNumber = Unwrap(LinkNumber);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.NavigateArrow(TowardPrecedent, ArrowNumber, LinkNumber)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// An iterator method, so nothing runs until the first MoveNext. At that point
        /// wrappedObject is read, which means a change to WrappedObject between GetEnumerator and
        /// the first MoveNext changes what is enumerated. Each element passes through Resolve as it
        /// is produced. There is no retry loop here, so a COMException during enumeration reaches
        /// the caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // foreach uses the wrapped range's own enumerator. If that enumerator is IDisposable,
            // it is disposed when the iterator finishes or when the caller disposes the iterator
            // early.
            foreach (var wrapped in wrappedObject)
                yield return Resolve(wrapped);
        }

        /// <summary>
        /// Three arguments are unwrapped. The (string) cast on Resolve's result accepts null or a
        /// string and throws InvalidCastException for any other type, and that exception is not
        /// retried.
        /// </summary>
        public string NoteText(object Text, object Start, object Length)
        {
            Text = Unwrap(Text);
            Start = Unwrap(Start);
            Length = Unwrap(Length);

            uint retryCount = 10;
            string returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (string)(Resolve(wrappedObject.NoteText(Text, Start, Length)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// ParseLine and Destination are unwrapped before the loop. The Resolved result is returned
        /// as object.
        /// </summary>
        public object Parse(object ParseLine, object Destination)
        {
            ParseLine = Unwrap(ParseLine);
            Destination = Unwrap(Destination);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Parse(ParseLine, Destination)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Same argument handling as PasteSpecial, including the two enum round trips, but
        /// forwarded to the underscore-named member of the wrapped range.
        /// </summary>
        public object _PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            Paste = (XlPasteType)Unwrap(Paste);
            Operation = (XlPasteSpecialOperation)Unwrap(Operation);
            SkipBlanks = Unwrap(SkipBlanks);
            Transpose = Unwrap(Transpose);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject._PasteSpecial(Paste, Operation, SkipBlanks, Transpose)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Like PrintOut but with seven arguments, without PrToFileName. Each one is unwrapped in
        /// order, and the same values are reused on retries.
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

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// EnableChanges is unwrapped once. The Resolved result is returned as object.
        /// </summary>
        public object PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.PrintPreview(EnableChanges)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments. The result goes through Resolve and is returned as object.
        /// </summary>
        public object RemoveSubtotal()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.RemoveSubtotal()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Eight object arguments are unwrapped. The result is unboxed with (bool): a null from
        /// Resolve makes that cast throw NullReferenceException, and a non-bool makes it throw
        /// InvalidCastException. Neither is a COMException, so neither is retried.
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

            uint retryCount = 10;
            bool returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (bool)(Resolve(wrappedObject.Replace(What, Replacement, LookAt, SearchOrder, MatchCase, MatchByte, SearchFormat, ReplaceFormat)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Comparison is unwrapped once. The cast to Range accepts null or any object implementing
        /// Range, so whatever Resolve returns for a range result must meet that interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range RowDifferences(object Comparison)
        {
            Comparison = Unwrap(Comparison);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.RowDifferences(Comparison)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Thirty positional arguments are each unwrapped individually before the loop, and all
        /// thirty are passed on every attempt.
        /// </summary>
        public object Run(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Each argument is unwrapped independently. Adding or removing a parameter requires
            // touching this list, the declaration and the forwarded call together, because all
            // thirty share the object type and the compiler cannot catch a dropped one.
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

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Run(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments. The Resolved result is returned as object.
        /// </summary>
        public object Select()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Select()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments and retries under the standard rule. The Resolved result comes back
        /// as object.
        /// </summary>
        public object Show()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Show()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Remove is unwrapped once. The result passes through Resolve unchanged in type.
        /// </summary>
        public object ShowDependents(object Remove)
        {
            Remove = Unwrap(Remove);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ShowDependents(Remove)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The result is Resolved and returned as object.
        /// </summary>
        public object ShowErrors()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ShowErrors()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Mirror of ShowDependents, with Remove unwrapped and the result returned as object.
        /// </summary>
        public object ShowPrecedents(object Remove)
        {
            Remove = Unwrap(Remove);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ShowPrecedents(Remove)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Fifteen arguments: nine are enums (Order1, Order2, Order3, Header, Orientation,
        /// SortMethod and the three DataOption values) and take the boxed round trip through
        /// Unwrap, and the other six are unwrapped as objects. Any enum whose unboxing fails stops
        /// the method before the range is called.
        /// </summary>
        public object Sort(object Key1, XlSortOrder Order1, object Key2, object Type, XlSortOrder Order2, object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase, XlSortOrientation Orientation, XlSortMethod SortMethod, XlSortDataOption DataOption1, XlSortDataOption DataOption2, XlSortDataOption DataOption3)
        {
            Key1 = Unwrap(Key1);
            Order1 = (XlSortOrder)Unwrap(Order1);
            Key2 = Unwrap(Key2);
            Type = Unwrap(Type);
            Order2 = (XlSortOrder)Unwrap(Order2);
            Key3 = Unwrap(Key3);
            Order3 = (XlSortOrder)Unwrap(Order3);
            Header = (XlYesNoGuess)Unwrap(Header);
            OrderCustom = Unwrap(OrderCustom);
            MatchCase = Unwrap(MatchCase);
            Orientation = (XlSortOrientation)Unwrap(Orientation);
            SortMethod = (XlSortMethod)Unwrap(SortMethod);
            DataOption1 = (XlSortDataOption)Unwrap(DataOption1);
            DataOption2 = (XlSortDataOption)Unwrap(DataOption2);
            DataOption3 = (XlSortDataOption)Unwrap(DataOption3);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    // Arguments go to the wrapped Sort in its own order. Key2 comes before Type
                    // here, unlike in SortSpecial.
                    returnValue = (object)(Resolve(wrappedObject.Sort(Key1, Order1, Key2, Type, Order2, Key3, Order3, Header, OrderCustom, MatchCase, Orientation, SortMethod, DataOption1, DataOption2, DataOption3)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// The same fifteen parameters as Sort with the same nine enums, but SortMethod comes first
        /// and Type precedes Key2. The forwarded call keeps this order.
        /// </summary>
        public object SortSpecial(XlSortMethod SortMethod, object Key1, XlSortOrder Order1, object Type, object Key2, XlSortOrder Order2, object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase, XlSortOrientation Orientation, XlSortDataOption DataOption1, XlSortDataOption DataOption2, XlSortDataOption DataOption3)
        {
            SortMethod = (XlSortMethod)Unwrap(SortMethod);
            Key1 = Unwrap(Key1);
            Order1 = (XlSortOrder)Unwrap(Order1);
            Type = Unwrap(Type);
            Key2 = Unwrap(Key2);
            Order2 = (XlSortOrder)Unwrap(Order2);
            Key3 = Unwrap(Key3);
            Order3 = (XlSortOrder)Unwrap(Order3);
            Header = (XlYesNoGuess)Unwrap(Header);
            OrderCustom = Unwrap(OrderCustom);
            MatchCase = Unwrap(MatchCase);
            Orientation = (XlSortOrientation)Unwrap(Orientation);
            DataOption1 = (XlSortDataOption)Unwrap(DataOption1);
            DataOption2 = (XlSortDataOption)Unwrap(DataOption2);
            DataOption3 = (XlSortDataOption)Unwrap(DataOption3);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.SortSpecial(SortMethod, Key1, Order1, Type, Key2, Order2, Key3, Order3, Header, OrderCustom, MatchCase, Orientation, DataOption1, DataOption2, DataOption3)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Type is an enum that round-trips through Unwrap, and Value is unwrapped as an object.
        /// The Range cast accepts null or any Range implementation.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range SpecialCells(XlCellType Type, object Value)
        {
            Type = (XlCellType)Unwrap(Type);
            Value = Unwrap(Value);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.SpecialCells(Type, Value)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Edition is a string, so the (string) cast after Unwrap is a reference cast: null passes
        /// and any non-string throws InvalidCastException. Format is an enum and takes an unboxing
        /// cast.
        /// </summary>
        public object SubscribeTo(string Edition, XlSubscribeToFormat Format)
        {
            Edition = (string)Unwrap(Edition);
            Format = (XlSubscribeToFormat)Unwrap(Format);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.SubscribeTo(Edition, Format)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// GroupBy is an int unboxed after Unwrap, Function and SummaryBelowData are enums, and
        /// TotalList, Replace and PageBreaks are plain objects. Any failed unboxing throws before
        /// the first attempt.
        /// </summary>
        public object Subtotal(int GroupBy, XlConsolidationFunction Function, object TotalList, object Replace, object PageBreaks, XlSummaryRow SummaryBelowData)
        {
            GroupBy = (int)Unwrap(GroupBy);
            Function = (XlConsolidationFunction)Unwrap(Function);
            TotalList = Unwrap(TotalList);
            Replace = Unwrap(Replace);
            PageBreaks = Unwrap(PageBreaks);
            SummaryBelowData = (XlSummaryRow)Unwrap(SummaryBelowData);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Subtotal(GroupBy, Function, TotalList, Replace, PageBreaks, SummaryBelowData)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Both inputs are unwrapped as objects. The Resolved result is returned as object.
        /// </summary>
        public object Table(object RowInput, object ColumnInput)
        {
            RowInput = Unwrap(RowInput);
            ColumnInput = Unwrap(ColumnInput);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Table(RowInput, ColumnInput)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Fourteen arguments: DataType and TextQualifier are enums that need unboxing, and the
        /// remaining twelve are unwrapped as objects. All of them are fixed before the loop starts.
        /// </summary>
        public object TextToColumns(object Destination, XlTextParsingType DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers)
        {
            Destination = Unwrap(Destination);
            DataType = (XlTextParsingType)Unwrap(DataType);
            TextQualifier = (XlTextQualifier)Unwrap(TextQualifier);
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

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.TextToColumns(Destination, DataType, TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, DecimalSeparator, ThousandsSeparator, TrailingMinusNumbers)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The result is Resolved and returned as object.
        /// </summary>
        public object Ungroup()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Ungroup()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. Each retry calls Activate on the range again, and the Resolved result is
        /// returned as object.
        /// </summary>
        public object Activate()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Activate()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Action is an enum round-tripped through Unwrap. CriteriaRange, CopyToRange and Unique
        /// are unwrapped as objects.
        /// </summary>
        public object AdvancedFilter(XlFilterAction Action, object CriteriaRange, object CopyToRange, object Unique)
        {
            Action = (XlFilterAction)Unwrap(Action);
            CriteriaRange = Unwrap(CriteriaRange);
            CopyToRange = Unwrap(CopyToRange);
            Unique = Unwrap(Unique);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.AdvancedFilter(Action, CriteriaRange, CopyToRange, Unique)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Seven arguments, of which Order is the only enum. The other six are unwrapped as plain
        /// objects.
        /// </summary>
        public object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, XlApplyNamesOrder Order, object AppendLast)
        {
            Names = Unwrap(Names);
            IgnoreRelativeAbsolute = Unwrap(IgnoreRelativeAbsolute);
            UseRowColumnNames = Unwrap(UseRowColumnNames);
            OmitColumn = Unwrap(OmitColumn);
            OmitRow = Unwrap(OmitRow);
            Order = (XlApplyNamesOrder)Unwrap(Order);
            AppendLast = Unwrap(AppendLast);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ApplyNames(Names, IgnoreRelativeAbsolute, UseRowColumnNames, OmitColumn, OmitRow, Order, AppendLast)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Takes no arguments. The result passes through Resolve and is returned as object.
        /// </summary>
        public object ApplyOutlineStyles()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ApplyOutlineStyles()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// The parameter named String hides the System.String type name inside this method, which
        /// is why the body spells the type with the keyword string. The reference cast passes null
        /// and throws for a non-string result from Unwrap or Resolve.
        /// </summary>
        public string AutoComplete(string String)
        {
            String = (string)Unwrap(String);

            uint retryCount = 10;
            string returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (string)(Resolve(wrappedObject.AutoComplete(String)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Destination is declared as Range, so the value Unwrap returns must be null or implement
        /// Range, or the cast throws InvalidCastException. Type is an enum and takes the boxed
        /// round trip.
        /// </summary>
        public object AutoFill(Microsoft.Office.Interop.Excel.Range Destination, XlAutoFillType Type)
        {
            Destination = (Microsoft.Office.Interop.Excel.Range)Unwrap(Destination);
            Type = (XlAutoFillType)Unwrap(Type);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.AutoFill(Destination, Type)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Operator is the only enum. Field, the two Criteria values and VisibleDropDown are
        /// unwrapped as objects.
        /// </summary>
        public object AutoFilter(object Field, object Criteria1, XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown)
        {
            Field = Unwrap(Field);
            Criteria1 = Unwrap(Criteria1);
            Operator = (XlAutoFilterOperator)Unwrap(Operator);
            Criteria2 = Unwrap(Criteria2);
            VisibleDropDown = Unwrap(VisibleDropDown);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.AutoFilter(Field, Criteria1, Operator, Criteria2, VisibleDropDown)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The Resolved result is returned as object.
        /// </summary>
        public object AutoFit()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.AutoFit()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Format is an enum that needs unboxing. The six remaining flags are unwrapped as objects.
        /// </summary>
        public object AutoFormat(XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width)
        {
            Format = (XlRangeAutoFormat)Unwrap(Format);
            Number = Unwrap(Number);
            Font = Unwrap(Font);
            Alignment = Unwrap(Alignment);
            Border = Unwrap(Border);
            Pattern = Unwrap(Pattern);
            Width = Unwrap(Width);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.AutoFormat(Format, Number, Font, Alignment, Border, Pattern, Width)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The Resolved result is returned as object.
        /// </summary>
        public object AutoOutline()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.AutoOutline()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Like BorderAround2 without ThemeColor: Weight and ColorIndex need unboxing, and
        /// LineStyle and Color are plain objects.
        /// </summary>
        public object BorderAround(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color)
        {
            LineStyle = Unwrap(LineStyle);
            Weight = (XlBorderWeight)Unwrap(Weight);
            ColorIndex = (XlColorIndex)Unwrap(ColorIndex);
            Color = Unwrap(Color);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.BorderAround(LineStyle, Weight, ColorIndex, Color)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. Each retry issues Calculate again, and the Resolved result is returned as
        /// object.
        /// </summary>
        public object Calculate()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Calculate()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Four object arguments are unwrapped once and reused on every retry.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The Resolved result is returned as object. ClearContents, ClearFormats,
        /// ClearNotes and ClearOutline below share this exact shape.
        /// </summary>
        public object Clear()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Clear()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, with the same shape as Clear, forwarding to ClearContents instead.
        /// </summary>
        public object ClearContents()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ClearContents()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, with the same shape as Clear, forwarding to ClearFormats.
        /// </summary>
        public object ClearFormats()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ClearFormats()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, with the same shape as Clear, forwarding to ClearNotes.
        /// </summary>
        public object ClearNotes()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ClearNotes()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, with the same shape as Clear, forwarding to ClearOutline.
        /// </summary>
        public object ClearOutline()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.ClearOutline()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Column counterpart of RowDifferences. Comparison is unwrapped, and the result is cast to
        /// Range, which accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ColumnDifferences(object Comparison)
        {
            Comparison = Unwrap(Comparison);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.ColumnDifferences(Comparison)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Five object arguments are unwrapped. Function is typed object here, not an enum, so it
        /// needs no unboxing cast.
        /// </summary>
        public object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks)
        {
            Sources = Unwrap(Sources);
            Function = Unwrap(Function);
            TopRow = Unwrap(TopRow);
            LeftColumn = Unwrap(LeftColumn);
            CreateLinks = Unwrap(CreateLinks);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Consolidate(Sources, Function, TopRow, LeftColumn, CreateLinks)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Destination is unwrapped as an object. The Resolved result is returned as object.
        /// </summary>
        public object Copy(object Destination)
        {
            Destination = Unwrap(Destination);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Copy(Destination)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Three object arguments are unwrapped. The result is unboxed with (int), so a null from
        /// Resolve throws NullReferenceException and a boxed non-int throws InvalidCastException,
        /// neither of which is retried.
        /// </summary>
        public int CopyFromRecordset(object Data, object MaxRows, object MaxColumns)
        {
            Data = Unwrap(Data);
            MaxRows = Unwrap(MaxRows);
            MaxColumns = Unwrap(MaxColumns);

            uint retryCount = 10;
            int returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (int)(Resolve(wrappedObject.CopyFromRecordset(Data, MaxRows, MaxColumns)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Both parameters are enums, and each is boxed into Unwrap and unboxed back with its own
        /// type.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.CopyPicture(Appearance, Format)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Four object arguments are unwrapped once. The Resolved result is returned as object.
        /// </summary>
        public object CreateNames(object Top, object Left, object Bottom, object Right)
        {
            Top = Unwrap(Top);
            Left = Unwrap(Left);
            Bottom = Unwrap(Bottom);
            Right = Unwrap(Right);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.CreateNames(Top, Left, Bottom, Right)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Appearance is an enum, and Edition and the four Contains flags are plain objects. All
        /// six are unwrapped before the loop.
        /// </summary>
        public object CreatePublisher(object Edition, XlPictureAppearance Appearance, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU)
        {
            Edition = Unwrap(Edition);
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            ContainsPICT = Unwrap(ContainsPICT);
            ContainsBIFF = Unwrap(ContainsBIFF);
            ContainsRTF = Unwrap(ContainsRTF);
            ContainsVALU = Unwrap(ContainsVALU);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.CreatePublisher(Edition, Appearance, ContainsPICT, ContainsBIFF, ContainsRTF, ContainsVALU)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Destination is unwrapped as an object. Each retry calls Cut again with the same value.
        /// </summary>
        public object Cut(object Destination)
        {
            Destination = Unwrap(Destination);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Cut(Destination)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Type and Date are enums. Rowcol, Step, Stop and Trend are unwrapped as objects.
        /// </summary>
        public object DataSeries(object Rowcol, XlDataSeriesType Type, XlDataSeriesDate Date, object Step, object Stop, object Trend)
        {
            Rowcol = Unwrap(Rowcol);
            Type = (XlDataSeriesType)Unwrap(Type);
            Date = (XlDataSeriesDate)Unwrap(Date);
            Step = Unwrap(Step);
            Stop = Unwrap(Stop);
            Trend = Unwrap(Trend);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.DataSeries(Rowcol, Type, Date, Step, Stop, Trend)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Shift is unwrapped once. The Resolved result is returned as object.
        /// </summary>
        public object Delete(object Shift)
        {
            Shift = Unwrap(Shift);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Delete(Shift)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The Resolved result is returned as object.
        /// </summary>
        public object DialogBox()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.DialogBox()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Four of the seven parameters are enums (Type, Option, Appearance and ChartSize, where
        /// ChartSize shares Appearance's enum type). Name, Reference and Format are unwrapped as
        /// objects.
        /// </summary>
        public object EditionOptions(XlEditionType Type, XlEditionOptionsOption Option, object Name, object Reference, XlPictureAppearance Appearance, XlPictureAppearance ChartSize, object Format)
        {
            Type = (XlEditionType)Unwrap(Type);
            Option = (XlEditionOptionsOption)Unwrap(Option);
            Name = Unwrap(Name);
            Reference = Unwrap(Reference);
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            ChartSize = (XlPictureAppearance)Unwrap(ChartSize);
            Format = Unwrap(Format);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.EditionOptions(Type, Option, Name, Reference, Appearance, ChartSize, Format)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The Resolved result is returned as object. FillLeft, FillRight and FillUp
        /// below follow the same shape.
        /// </summary>
        public object FillDown()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.FillDown()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, forwarding to FillLeft with the same retry rule.
        /// </summary>
        public object FillLeft()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.FillLeft()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, forwarding to FillRight with the same retry rule.
        /// </summary>
        public object FillRight()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.FillRight()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless, forwarding to FillUp with the same retry rule.
        /// </summary>
        public object FillUp()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.FillUp()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Nine arguments, of which SearchDirection is the only enum. The Range cast on the result
        /// lets null through, so a search with no match surfaces to the caller as null rather than
        /// as an exception.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            What = Unwrap(What);
            After = Unwrap(After);
            LookIn = Unwrap(LookIn);
            LookAt = Unwrap(LookAt);
            SearchOrder = Unwrap(SearchOrder);
            SearchDirection = (XlSearchDirection)Unwrap(SearchDirection);
            MatchCase = Unwrap(MatchCase);
            MatchByte = Unwrap(MatchByte);
            SearchFormat = Unwrap(SearchFormat);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Find(What, After, LookIn, LookAt, SearchOrder, SearchDirection, MatchCase, MatchByte, SearchFormat)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// After is unwrapped once. The result is cast to Range, which passes null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range FindNext(object After)
        {
            After = Unwrap(After);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.FindNext(After)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Same shape as FindNext, forwarding to FindPrevious.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range FindPrevious(object After)
        {
            After = Unwrap(After);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.FindPrevious(After)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless. The Resolved result is returned as object.
        /// </summary>
        public object FunctionWizard()
        {
            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.FunctionWizard()));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// ChangingCell is declared as Range, so Unwrap's result must be null or implement Range.
        /// The bool result is unboxed, so a null from Resolve throws NullReferenceException without
        /// a retry.
        /// </summary>
        public bool GoalSeek(object Goal, Microsoft.Office.Interop.Excel.Range ChangingCell)
        {
            Goal = Unwrap(Goal);
            ChangingCell = (Microsoft.Office.Interop.Excel.Range)Unwrap(ChangingCell);

            uint retryCount = 10;
            bool returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (bool)(Resolve(wrappedObject.GoalSeek(Goal, ChangingCell)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Four object arguments are unwrapped. The Resolved result is returned as object.
        /// </summary>
        public object Group(object Start, object End, object By, object Periods)
        {
            Start = Unwrap(Start);
            End = Unwrap(End);
            By = Unwrap(By);
            Periods = Unwrap(Periods);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.Group(Start, End, By, Periods)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Getter-only property using the same retry loop as the methods. The raw Application goes
        /// through Resolve and is then cast to the Application interface, which also accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // The retry budget is local to each get, so every read of the property starts with
                // a fresh count of 10.
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Application returnValue;
                
                while (true)
                {
                    try
                    {
                        // The property is read inside the try block, so a retried error from the
                        // getter itself is covered, and so is a cast failure, which leaves without
                        // retry.
                        returnValue = (Microsoft.Office.Interop.Excel.Application)(Resolve(wrappedObject.Application));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// The enum result is unboxed, so Resolve must return a boxed XlCreator, and a null or any
        /// other type throws before the return.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                XlCreator returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (XlCreator)(Resolve(wrappedObject.Creator));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. Whatever Parent the range reports goes through Resolve and is returned as
        /// object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Parent));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write property. The getter returns Resolve's output as object, and the setter
        /// retries the assignment under the same rule.
        /// </summary>
        public object AddIndent
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.AddIndent));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            // Unlike method arguments, value is not passed through Unwrap on this path. It reaches
            // the wrapped property exactly as the caller supplied it.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // A retried assignment sets the same value again. There is no check of the
                        // property's state between attempts.
                        wrappedObject.AddIndent = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to Areas accepts null or any object implementing that interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Areas Areas
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Areas returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Areas)(Resolve(wrappedObject.Areas));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. Resolve's result must be null or implement Borders for the cast to succeed.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Borders Borders
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Borders returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Borders)(Resolve(wrappedObject.Borders));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The result is cast to Range, so Resolve must return a Range implementation or
        /// null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Cells
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Cells));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// The int is unboxed from Resolve's result, so a boxed double or a null would throw
        /// instead of converting.
        /// </summary>
        public int Column
        {
            get
            {
                uint retryCount = 10;
                int returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (int)(Resolve(wrappedObject.Column));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The result is cast to Range, which passes null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Columns
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Columns));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write, typed object. The setter forwards value without Unwrap.
        /// </summary>
        public object ColumnWidth
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.ColumnWidth));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ColumnWidth = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// The count is unboxed as int, so only a boxed int from Resolve succeeds. CountLarge is
        /// returned as object instead.
        /// </summary>
        public int Count
        {
            get
            {
                uint retryCount = 10;
                int returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (int)(Resolve(wrappedObject.Count));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range. A null result passes the cast and is returned as is.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range CurrentArray
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.CurrentArray));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range, retried and Resolved like the other range properties.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range CurrentRegion
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.CurrentRegion));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range. A COMException other than the retried code propagates at once.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Dependents
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Dependents));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range, with the same handling as Dependents.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DirectDependents
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.DirectDependents));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range, with the same handling as DirectDependents.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DirectPrecedents
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.DirectPrecedents));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range. Each read goes back to the wrapped range; nothing is cached.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range EntireColumn
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.EntireColumn));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range, with the same handling as EntireColumn.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range EntireRow
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.EntireRow));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to Font accepts null or a Font implementation.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Font returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Font)(Resolve(wrappedObject.Font));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write, typed object. Reads pass through Resolve, and writes forward value
        /// without Unwrap.
        /// </summary>
        public object Formula
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Formula));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Formula = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write, typed object, following the same get and set pattern as Formula.
        /// </summary>
        public object FormulaArray
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.FormulaArray));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaArray = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Enum property. The getter unboxes Resolve's result as XlFormulaLabel, and the setter
        /// passes the enum value straight to the wrapped property.
        /// </summary>
        public XlFormulaLabel FormulaLabel
        {
            get
            {
                uint retryCount = 10;
                XlFormulaLabel returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (XlFormulaLabel)(Resolve(wrappedObject.FormulaLabel));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaLabel = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property. Writes bypass Unwrap.
        /// </summary>
        public object FormulaHidden
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.FormulaHidden));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaHidden = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, following the same get and set pattern as Formula.
        /// </summary>
        public object FormulaLocal
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.FormulaLocal));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaLocal = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property. Each get and set has its own budget of 10 attempts.
        /// </summary>
        public object FormulaR1C1
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.FormulaR1C1));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaR1C1 = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, following the same get and set pattern as FormulaR1C1.
        /// </summary>
        public object FormulaR1C1Local
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.FormulaR1C1Local));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaR1C1Local = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only and typed object, so the value is returned without any unboxing.
        /// </summary>
        public object HasArray
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.HasArray));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only object. Resolve's output is returned uncast.
        /// </summary>
        public object HasFormula
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.HasFormula));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only object. No numeric cast is applied, so callers receive the value in whatever
        /// form Resolve yields.
        /// </summary>
        public object Height
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Height));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. The setter forwards value without Unwrap.
        /// </summary>
        public object Hidden
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Hidden));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Hidden = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property. Each write is retried as a whole on the retried error
        /// code.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.HorizontalAlignment));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.HorizontalAlignment = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, using the same pattern as HorizontalAlignment.
        /// </summary>
        public object IndentLevel
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.IndentLevel));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.IndentLevel = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to Interior accepts null or an Interior implementation.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Interior returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Interior)(Resolve(wrappedObject.Interior));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only object with no narrowing cast.
        /// </summary>
        public object Left
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Left));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// The header row count is unboxed as int, so a null from Resolve throws
        /// NullReferenceException without a retry.
        /// </summary>
        public int ListHeaderRows
        {
            get
            {
                uint retryCount = 10;
                int returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (int)(Resolve(wrappedObject.ListHeaderRows));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only enum. Resolve must hand back a boxed XlLocationInTable for the unboxing to
        /// succeed.
        /// </summary>
        public XlLocationInTable LocationInTable
        {
            get
            {
                uint retryCount = 10;
                XlLocationInTable returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (XlLocationInTable)(Resolve(wrappedObject.LocationInTable));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. Writes bypass Unwrap.
        /// </summary>
        public object Locked
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Locked));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only Range. A null result passes the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range MergeArea
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.MergeArea));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property, following the same get and set pattern as Locked.
        /// </summary>
        public object MergeCells
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.MergeCells));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MergeCells = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property. A set forwards value unchanged and is retried on the
        /// retried error code.
        /// </summary>
        public object Name
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Name));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only Range. A null result is returned as is.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Next
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Next));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. Writes go to the wrapped range without Unwrap.
        /// </summary>
        public object NumberFormat
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.NumberFormat));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.NumberFormat = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, using the same pattern as NumberFormat.
        /// </summary>
        public object NumberFormatLocal
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.NumberFormatLocal));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.NumberFormatLocal = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property. Each access is retried independently.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Orientation));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Orientation = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, using the same pattern as Orientation.
        /// </summary>
        public object OutlineLevel
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.OutlineLevel));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OutlineLevel = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Int property. The getter unboxes Resolve's result as int, and the setter passes the int
        /// straight through.
        /// </summary>
        public int PageBreak
        {
            get
            {
                uint retryCount = 10;
                int returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (int)(Resolve(wrappedObject.PageBreak));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PageBreak = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to PivotField accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField PivotField
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.PivotField returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.PivotField)(Resolve(wrappedObject.PivotField));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to PivotItem accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem PivotItem
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.PivotItem returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.PivotItem)(Resolve(wrappedObject.PivotItem));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to PivotTable accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotTable PivotTable
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.PivotTable returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.PivotTable)(Resolve(wrappedObject.PivotTable));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range, with the same handling as DirectPrecedents.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Precedents
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Precedents));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only object, returned without a cast.
        /// </summary>
        public object PrefixCharacter
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.PrefixCharacter));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only Range. Like Next, a null result passes through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Previous
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Previous));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to QueryTable accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.QueryTable QueryTable
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.QueryTable returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.QueryTable)(Resolve(wrappedObject.QueryTable));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Row number unboxed as int. A non-int result throws InvalidCastException that is not
        /// retried.
        /// </summary>
        public int Row
        {
            get
            {
                uint retryCount = 10;
                int returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (int)(Resolve(wrappedObject.Row));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. Writes forward value without Unwrap.
        /// </summary>
        public object RowHeight
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.RowHeight));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RowHeight = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only Range, using the same pattern as Columns.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Rows
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Range returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Rows));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. A failed write is retried with the same value.
        /// </summary>
        public object ShowDetail
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.ShowDetail));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowDetail = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, using the same pattern as ShowDetail.
        /// </summary>
        public object ShrinkToFit
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.ShrinkToFit));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShrinkToFit = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to SoundNote accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SoundNote SoundNote
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.SoundNote returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.SoundNote)(Resolve(wrappedObject.SoundNote));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. The setter forwards value as given.
        /// </summary>
        public object Style
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Style));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Style = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only object, returned uncast.
        /// </summary>
        public object Summary
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Summary));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only and typed object, not string, so no string cast is applied.
        /// </summary>
        public object Text
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Text));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only object, using the same pattern as Left.
        /// </summary>
        public object Top
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Top));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. Writes bypass Unwrap.
        /// </summary>
        public object UseStandardHeight
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.UseStandardHeight));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.UseStandardHeight = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, using the same pattern as UseStandardHeight.
        /// </summary>
        public object UseStandardWidth
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.UseStandardWidth));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.UseStandardWidth = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to Validation accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Validation Validation
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Validation returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Validation)(Resolve(wrappedObject.Validation));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. Writes bypass Unwrap, so a value written here reaches
        /// the range exactly as the caller supplied it.
        /// </summary>
        public object Value2
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Value2));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value2 = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read and write object property, using the same pattern as HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.VerticalAlignment));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.VerticalAlignment = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only object with no numeric cast.
        /// </summary>
        public object Width
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.Width));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to Worksheet accepts null or a Worksheet implementation.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Worksheet Worksheet
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Worksheet returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Worksheet)(Resolve(wrappedObject.Worksheet));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write object property. Writes forward value without Unwrap.
        /// </summary>
        public object WrapText
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.WrapText));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.WrapText = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. A null result passes the cast to Comment.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Comment Comment
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Comment returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Comment)(Resolve(wrappedObject.Comment));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to Phonetic accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Phonetic Phonetic
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Phonetic returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Phonetic)(Resolve(wrappedObject.Phonetic));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to FormatConditions accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FormatConditions FormatConditions
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.FormatConditions returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.FormatConditions)(Resolve(wrappedObject.FormatConditions));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Int property. Reads unbox Resolve's result as int, and writes pass the int unchanged.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint retryCount = 10;
                int returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (int)(Resolve(wrappedObject.ReadingOrder));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ReadingOrder = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to Hyperlinks accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Hyperlinks returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Hyperlinks)(Resolve(wrappedObject.Hyperlinks));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to Phonetics accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Phonetics Phonetics
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Phonetics returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Phonetics)(Resolve(wrappedObject.Phonetics));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// String property. The getter uses a reference cast that passes null, and the setter
        /// forwards the string as given.
        /// </summary>
        public string ID
        {
            get
            {
                uint retryCount = 10;
                string returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (string)(Resolve(wrappedObject.ID));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ID = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Read-only. The cast to PivotCell accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotCell PivotCell
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.PivotCell returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.PivotCell)(Resolve(wrappedObject.PivotCell));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to Errors accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Errors Errors
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Errors returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Errors)(Resolve(wrappedObject.Errors));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to SmartTags accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SmartTags SmartTags
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.SmartTags returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.SmartTags)(Resolve(wrappedObject.SmartTags));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// The bool is unboxed, so a null from Resolve throws NullReferenceException and is not
        /// retried.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                uint retryCount = 10;
                bool returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (bool)(Resolve(wrappedObject.AllowEdit));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to ListObject accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ListObject ListObject
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.ListObject returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.ListObject)(Resolve(wrappedObject.ListObject));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to XPath accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XPath XPath
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.XPath returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.XPath)(Resolve(wrappedObject.XPath));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to Actions accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Actions ServerActions
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.Actions returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.Actions)(Resolve(wrappedObject.ServerActions));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only string. The reference cast passes null and throws for any other type.
        /// </summary>
        public string MDX
        {
            get
            {
                uint retryCount = 10;
                string returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (string)(Resolve(wrappedObject.MDX));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Returned as object with no unboxing, so callers get the value in whatever form Resolve
        /// yields. Count, by contrast, is forced to int.
        /// </summary>
        public object CountLarge
        {
            get
            {
                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (object)(Resolve(wrappedObject.CountLarge));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to SparklineGroups accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparklineGroups SparklineGroups
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.SparklineGroups returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.SparklineGroups)(Resolve(wrappedObject.SparklineGroups));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Read-only. The cast to DisplayFormat accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DisplayFormat DisplayFormat
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.DisplayFormat returnValue;
                
                while (true)
                {
                    try
                    {
                        returnValue = (Microsoft.Office.Interop.Excel.DisplayFormat)(Resolve(wrappedObject.DisplayFormat));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Five arguments, of which ReferenceStyle is the only enum. The string result uses a
        /// reference cast, so null is returned as null.
        /// </summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            RowAbsolute = Unwrap(RowAbsolute);
            ColumnAbsolute = Unwrap(ColumnAbsolute);
            ReferenceStyle = (XlReferenceStyle)Unwrap(ReferenceStyle);
            External = Unwrap(External);
            RelativeTo = Unwrap(RelativeTo);

            uint retryCount = 10;
            string returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (string)(Resolve(wrappedObject.get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Same argument handling as get_Address, forwarded to get_AddressLocal.
        /// </summary>
        public string get_AddressLocal(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            RowAbsolute = Unwrap(RowAbsolute);
            ColumnAbsolute = Unwrap(ColumnAbsolute);
            ReferenceStyle = (XlReferenceStyle)Unwrap(ReferenceStyle);
            External = Unwrap(External);
            RelativeTo = Unwrap(RelativeTo);

            uint retryCount = 10;
            string returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (string)(Resolve(wrappedObject.get_AddressLocal(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Start and Length are unwrapped as objects. The cast to Characters accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Characters returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Characters)(Resolve(wrappedObject.get_Characters(Start, Length)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Renames the compiled indexer from the default Item. With the default name, its accessors
        /// would compile as get_Item and set_Item with the same signatures as the explicit methods
        /// below, which would not compile.
        /// </summary>
        [IndexerName("IndexerName")]
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                // Both indices are unwrapped inside the get accessor, so each read unwraps afresh.
                RowIndex = Unwrap(RowIndex);
                ColumnIndex = Unwrap(ColumnIndex);

                uint retryCount = 10;
                object returnValue;
                
                while (true)
                {
                    try
                    {
                        // Read through the wrapped range's own two-index indexer. The result
                        // passes through Resolve and is returned as object.
                        returnValue = (object)(Resolve(wrappedObject[RowIndex, ColumnIndex]));
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return returnValue;
            }
            set
            {
                // The setter unwraps the indices but not value, so the assigned value reaches the
                // range as supplied.
                RowIndex = Unwrap(RowIndex);
                ColumnIndex = Unwrap(ColumnIndex);

                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is retried with the same indices and value.
                        wrappedObject[RowIndex, ColumnIndex] = value;
                    }
                    catch (COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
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
        /// Direction is an enum taken through the boxed round trip. The Range result passes null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_End(XlDirection Direction)
        {
            Direction = (XlDirection)Unwrap(Direction);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.get_End(Direction)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Explicit method form of the indexer's getter, with the same unwrapping of both indices
        /// and the same Resolve step.
        /// </summary>
        public object get_Item(object RowIndex, object ColumnIndex)
        {
            RowIndex = Unwrap(RowIndex);
            ColumnIndex = Unwrap(ColumnIndex);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.get_Item(RowIndex, ColumnIndex)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Explicit method form of the indexer's setter. Only the two indices go through Unwrap,
        /// and value is forwarded unchanged.
        /// </summary>
        public void set_Item(object RowIndex, object ColumnIndex, object value)
        {
            RowIndex = Unwrap(RowIndex);
            ColumnIndex = Unwrap(ColumnIndex);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Retried as a unit. Each attempt writes the same value at the same indices.
                    wrappedObject.set_Item(RowIndex, ColumnIndex, value);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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

        /// <summary>
        /// Both offsets are unwrapped as objects. The cast to Range accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Offset(object RowOffset, object ColumnOffset)
        {
            RowOffset = Unwrap(RowOffset);
            ColumnOffset = Unwrap(ColumnOffset);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.get_Offset(RowOffset, ColumnOffset)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Both cell arguments are unwrapped once. The cast to Range accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2)
        {
            Cell1 = Unwrap(Cell1);
            Cell2 = Unwrap(Cell2);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.get_Range(Cell1, Cell2)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// RowSize and ColumnSize are unwrapped as objects. The result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Resize(object RowSize, object ColumnSize)
        {
            RowSize = Unwrap(RowSize);
            ColumnSize = Unwrap(ColumnSize);

            uint retryCount = 10;
            Microsoft.Office.Interop.Excel.Range returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.get_Resize(RowSize, ColumnSize)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// RangeValueDataType is unwrapped once. The Resolved value is returned as object with no
        /// cast.
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            // Unwrapped before the loop, so the same data-type argument is reused on every retry.
            RangeValueDataType = Unwrap(RangeValueDataType);

            uint retryCount = 10;
            object returnValue;
            
            while (true)
            {
                try
                {
                    returnValue = (object)(Resolve(wrappedObject.get_Value(RangeValueDataType)));
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Only RangeValueDataType goes through Unwrap. The value to store is forwarded exactly as
        /// received, as in set_Item.
        /// </summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            RangeValueDataType = Unwrap(RangeValueDataType);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // A retry writes the same value again, and nothing is returned.
                    wrappedObject.set_Value(RangeValueDataType, value);
                }
                catch (COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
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
}
