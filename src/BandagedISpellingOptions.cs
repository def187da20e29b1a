/*
 * Forwards every spelling-option property of an Excel spelling options COM object through a
 * wrapper that retries each read and write when the call fails with one particular COM error code.
 * The object is held in a single field that must be assigned through WrappedObject before use.
 * Each getter calls the wrapped property, passes the result through Resolve and casts it to the
 * declared int, string, bool or enum type, while each setter writes the value unchanged. Every
 * accessor owns a separate loop of at most ten calls with 50 ms sleeps between them, and errors
 * other than the matched code surface on the first failure.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    public class BandagedISpellingOptions : ExcelBandageBase, ISpellingOptions
    {
        /// <summary>
        /// This is the sole state of the wrapper. It is null until WrappedObject is set, and every
        /// property below dereferences it without a check.
        /// </summary>
        ISpellingOptions wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            // Casting here makes a non-null object that lacks ISpellingOptions fail at assignment
            // with InvalidCastException rather than at the first property access. A null value
            // passes the cast.
            set => wrappedObject = (ISpellingOptions) value;
        }

        /// <summary>
        /// The other operand is passed through Unwrap so the comparison happens on the wrapped
        /// side. GetHashCode below uses the same object, which keeps the two consistent.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// This is an int property. The getter unboxes Resolve's result to int and the setter sends
        /// the int as is, and each keeps its own retry count.
        /// </summary>
        public int DictLang
        {
            get
            {
                // attempts counts down from ten. It is a uint but never wraps below zero: the
                // check right after each decrement rethrows as soon as it reaches 0, so the
                // decrement never runs on 0.
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Resolve and the cast both sit inside try, so a COMException raised while
                        // resolving is retried too. An InvalidCastException from the cast escapes
                        // at once, because only COMException is caught.
                        return (int) Resolve( wrappedObject.DictLang);
                    }
                    catch (COMException e)
                    {
                        // ErrorCode is an int, so the code is compared in its signed form.
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            // continue restarts the loop and repeats the whole call, including
                            // Resolve.
                            continue;
                        }
                        // throw; rethrows with the original stack trace, so the caller sees where
                        // the COM call failed.
                        throw;
                    }
                }
            }
            set
            {
                // The setter starts with a fresh budget of ten, unaffected by how many tries any
                // earlier read used.
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The int is written unchanged, with no Unwrap and no range check; any
                        // rejection comes back from the COM object as a COMException.
                        wrappedObject.DictLang = value;
                        // Leaving by return is what ends the otherwise endless loop once the write
                        // succeeds.
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This is a string property. The getter's (string) cast lets a null result through as null
        /// instead of throwing, while a non-string result throws InvalidCastException.
        /// </summary>
        public string UserDict
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (string) Resolve( wrappedObject.UserDict);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // A null or empty string is forwarded as given. Any rejection surfaces as
                        // a COMException and is retried only if it carries the matched code.
                        wrappedObject.UserDict = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool property follows the same pattern: the getter unboxes the resolved result to
        /// bool and the setter writes the flag straight through.
        /// </summary>
        public bool IgnoreCaps
        {
            get
            {
                // Worked trace of a lasting matching error: calls one to nine fail, attempts goes
                // 9, 8 … 1 with a 50 ms sleep after each, and call ten fails, sets attempts to 0
                // and rethrows. That is roughly 450 ms of sleeping in total.
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.IgnoreCaps);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            // The sleep above blocks the calling thread for the full 50 ms on each
                            // retry, so a failing call can hold that thread for about 450 ms
                            // before it gives up.
                            continue;
                        }
                        // Any other error code skips the retry and is rethrown on the first
                        // failure with its original stack.
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.IgnoreCaps = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool is forwarded the same way. attempts is a local, so concurrent calls on this
        /// wrapper each run their own retry count and share only the wrapped object.
        /// </summary>
        public bool SuggestMainOnly
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The (bool) cast is an unbox, so the resolved value must be a boxed bool
                        // exactly; a boxed int would throw InvalidCastException here.
                        return (bool) Resolve( wrappedObject.SuggestMainOnly);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SuggestMainOnly = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool flag is forwarded like the others. A read issued right after a successful
        /// write goes back to the COM object, since the wrapper stores nothing but the reference.
        /// </summary>
        public bool IgnoreMixedDigits
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.IgnoreMixedDigits);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // If the write keeps failing with the matched code, the tenth failure is
                        // rethrown and the setter returns nothing.
                        wrappedObject.IgnoreMixedDigits = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool flag uses the usual retry. The loop condition is the literal true, so each
        /// accessor leaves only through a return or a throw.
        /// </summary>
        public bool IgnoreFileNames
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.IgnoreFileNames);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.IgnoreFileNames = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool flag's reads and writes each make between one and ten calls to the wrapped
        /// object, depending on how many matched failures occur in a row.
        /// </summary>
        public bool GermanPostReform
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.GermanPostReform);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // A write that fails with the matched code is simply reissued; nothing
                        // checks whether the earlier attempt partly took effect.
                        wrappedObject.GermanPostReform = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool flag uses the standard pattern. A successful call on any attempt returns
        /// immediately, so only failures within the same call count toward the ten.
        /// </summary>
        public bool KoreanCombineAux
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.KoreanCombineAux);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.KoreanCombineAux = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// For this bool flag the check compares ErrorCode, the HRESULT that COMException carries.
        /// Two failures with different messages but the same code are therefore both retried.
        /// </summary>
        public bool KoreanUseAutoChangeList
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.KoreanUseAutoChangeList);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.KoreanUseAutoChangeList = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// For this bool flag, exceptions other than COMException, such as an InvalidCastException
        /// from the unbox, are not caught and leave on their first occurrence.
        /// </summary>
        public bool KoreanProcessCompound
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.KoreanProcessCompound);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.KoreanProcessCompound = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This is an enum property. The getter casts Resolve's result to XlHebrewModes; unboxing
        /// succeeds for a boxed XlHebrewModes or a boxed value of its underlying integer type, and
        /// any other boxed type throws.
        /// </summary>
        public XlHebrewModes HebrewModes
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (XlHebrewModes) Resolve( wrappedObject.HebrewModes);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The enum value is passed through unchanged. A numeric value outside the
                        // named members is not checked here and is left for the COM object to
                        // accept or reject.
                        wrappedObject.HebrewModes = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This enum property is forwarded like HebrewModes, with the result cast to XlArabicModes
        /// on read.
        /// </summary>
        public XlArabicModes ArabicModes
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (XlArabicModes) Resolve( wrappedObject.ArabicModes);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The setter writes the enum as given and keeps its own ten-attempt
                        // budget.
                        wrappedObject.ArabicModes = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// For this bool flag, the getter and setter each start their own count of ten.
        /// </summary>
        public bool ArabicStrictAlefHamza
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.ArabicStrictAlefHamza);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The flag goes to the wrapped object unchanged; after a matched failure
                        // the same value is written again after the sleep.
                        wrappedObject.ArabicStrictAlefHamza = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool flag is forwarded with the same retry and unbox as the flags above.
        /// </summary>
        public bool ArabicStrictFinalYaa
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.ArabicStrictFinalYaa);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ArabicStrictFinalYaa = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// For this bool flag, a persistent matched failure in the getter rethrows after ten calls,
        /// with no default value returned.
        /// </summary>
        public bool ArabicStrictTaaMarboota
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.ArabicStrictTaaMarboota);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ArabicStrictTaaMarboota = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This bool flag follows the same pattern; nothing is cached, so every access is a live
        /// COM call.
        /// </summary>
        public bool RussianStrictE
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.RussianStrictE);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RussianStrictE = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This enum property is cast to XlSpanishModes on read and written as given.
        /// </summary>
        public XlSpanishModes SpanishModes
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (XlSpanishModes) Resolve( wrappedObject.SpanishModes);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SpanishModes = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// PortugalReform and BrazilReform below share the enum type XlPortugueseReform but read
        /// and write separate properties of the wrapped object.
        /// </summary>
        public XlPortugueseReform PortugalReform
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (XlPortugueseReform) Resolve( wrappedObject.PortugalReform);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PortugalReform = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This uses the same XlPortugueseReform handling as PortugalReform, aimed at the wrapped
        /// object's BrazilReform property.
        /// </summary>
        public XlPortugueseReform BrazilReform
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (XlPortugueseReform) Resolve( wrappedObject.BrazilReform);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Writing here does not touch PortugalReform; each wrapper property maps
                        // to exactly one property of the wrapped object.
                        wrappedObject.BrazilReform = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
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
