/*
 * Wraps an Excel SpellingOptions COM object and exposes the spelling settings below as read-write
 * properties that forward to it. Each getter and each setter runs its COM call inside the same
 * loop. A COMException with code 0x800AC472 is retried up to ten attempts in total with a 50 ms
 * pause between them, while every other failure propagates at once. Getters hand the returned
 * value to Resolve and cast the result to the property's type, while setters assign the caller's
 * value directly, without Unwrap or Resolve. The only state is the single wrapped reference, so
 * nothing is cached between reads.
 */
#pragma warning disable 1591

namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedSpellingOptions : ExcelBandageBase, SpellingOptions
    {
        /// <summary>
        /// All nineteen properties read or write through this reference, and only the WrappedObject
        /// setter replaces it.
        /// </summary>
        private SpellingOptions wrappedObject;
        /// <summary>
        /// The cast makes assigning an object that does not implement SpellingOptions throw
        /// InvalidCastException at assignment time.
        /// </summary>
        public override Object WrappedObject { get => wrappedObject; set => wrappedObject = (SpellingOptions)value; }

        /// <summary>
        /// The comparison is made against the unwrapped argument, and GetHashCode uses the same
        /// wrapped object, so wrappers that compare equal also hash alike.
        /// </summary>
        public override bool Equals(Object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Trace of the loop: a call failing with 0x800AC472 drops retryCount from 10 to 9 and
        /// sleeps, and the tenth such failure drops it to 0 and rethrows. That allows at most 10
        /// calls and 450 ms of sleep. The (int) cast unboxes, so Resolve must return a boxed int or
        /// the cast throws InvalidCastException, which is not retried.
        /// </summary>
        public int DictLang { get { uint retryCount = 10; while (true) { try { return (int)Resolve(wrappedObject.DictLang); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.DictLang = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// A null from Resolve passes the (string) cast and is returned as null, and the setter
        /// forwards null or any string unchanged.
        /// </summary>
        public string UserDict { get { uint retryCount = 10; while (true) { try { return (string)Resolve(wrappedObject.UserDict); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.UserDict = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// In the setter, break leaves the loop once the assignment succeeds. On a retryable error
        /// the same value is assigned again, so the setter returns only after one assignment
        /// completes without throwing.
        /// </summary>
        public bool IgnoreCaps { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.IgnoreCaps); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.IgnoreCaps = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool SuggestMainOnly { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.SuggestMainOnly); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.SuggestMainOnly = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool IgnoreMixedDigits { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.IgnoreMixedDigits); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.IgnoreMixedDigits = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// The counter is local to each accessor call, so every read or write gets its own ten
        /// attempts whatever happened earlier on other properties.
        /// </summary>
        public bool IgnoreFileNames { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.IgnoreFileNames); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.IgnoreFileNames = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool GermanPostReform { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.GermanPostReform); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.GermanPostReform = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// Thread.Sleep blocks the calling thread for each pause, so a getter that keeps hitting
        /// the retry code holds its caller for up to 450 ms before throwing.
        /// </summary>
        public bool KoreanCombineAux { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.KoreanCombineAux); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.KoreanCombineAux = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool KoreanUseAutoChangeList { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.KoreanUseAutoChangeList); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.KoreanUseAutoChangeList = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool KoreanProcessCompound { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.KoreanProcessCompound); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.KoreanProcessCompound = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// The enum cast is applied to the object returned by Resolve. The setter passes the enum
        /// value to the COM property as it is, with no range check on values outside XlHebrewModes.
        /// </summary>
        public XlHebrewModes HebrewModes { get { uint retryCount = 10; while (true) { try { return (XlHebrewModes)Resolve(wrappedObject.HebrewModes); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.HebrewModes = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public XlArabicModes ArabicModes { get { uint retryCount = 10; while (true) { try { return (XlArabicModes)Resolve(wrappedObject.ArabicModes); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.ArabicModes = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// The three Arabic strictness flags are independent properties, each with its own COM
        /// round trip and retry loop, so setting all three means three separate calls.
        /// </summary>
        public bool ArabicStrictAlefHamza { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.ArabicStrictAlefHamza); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.ArabicStrictAlefHamza = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool ArabicStrictFinalYaa { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.ArabicStrictFinalYaa); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.ArabicStrictFinalYaa = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool ArabicStrictTaaMarboota { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.ArabicStrictTaaMarboota); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.ArabicStrictTaaMarboota = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// The catch compares ErrorCode as uint, so the signed int from COMException can match the
        /// unsigned literal 0x800AC472.
        /// </summary>
        public bool RussianStrictE { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.RussianStrictE); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.RussianStrictE = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// The bare throw inside the catch rethrows the original COMException with its stack trace
        /// intact, both when the retries run out and for other error codes.
        /// </summary>
        public XlSpanishModes SpanishModes { get { uint retryCount = 10; while (true) { try { return (XlSpanishModes)Resolve(wrappedObject.SpanishModes); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.SpanishModes = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public XlPortugueseReform PortugalReform { get { uint retryCount = 10; while (true) { try { return (XlPortugueseReform)Resolve(wrappedObject.PortugalReform); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.PortugalReform = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// PortugalReform and BrazilReform share the XlPortugueseReform type but are read and
        /// written separately, and in this wrapper neither setter touches the other property.
        /// </summary>
        public XlPortugueseReform BrazilReform { get { uint retryCount = 10; while (true) { try { return (XlPortugueseReform)Resolve(wrappedObject.BrazilReform); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.BrazilReform = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    }
}
