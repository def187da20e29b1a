/*
 * Wraps an Excel interop IDataLabels object and forwards calls to it, retrying a call when Excel
 * answers with the COM error code held in VBA_E_IGNORE. A call gets at most MAX_RETRY attempts,
 * with a WAIT_MS sleep on the calling thread between them. Any other COMException, and any
 * exception of another type, leaves at once. Index arguments and the object given to Equals pass
 * through Unwrap before they reach the wrapped object, and returned values pass through Resolve
 * before they reach the caller. The only field is wrappedObject, which WrappedObject must set
 * before any other member is used.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop IDataLabels interface by delegating to wrappedObject. It also
    /// implements the non-generic IEnumerable, so a foreach over the wrapper yields items that have
    /// already passed through Resolve.
    /// </summary>
    public class BandagedIDataLabels : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.IDataLabels, System.Collections.IEnumerable
    {
        /// <summary>
        /// Number of attempts per call, counting the first. Trace: the counter starts at 10 and
        /// each VBA_E_IGNORE failure pre-decrements it, so failures one to nine leave 9 down to 1
        /// and sleep, and the tenth failure reaches 0 and rethrows. The value must stay at least 1,
        /// because decrementing a uint at 0 wraps to uint.MaxValue and the == 0 test would then
        /// almost never fire.
        /// </summary>
        private const uint MAX_RETRY = 10u;
        /// <summary>
        /// The one COMException.ErrorCode value that triggers a retry. ErrorCode is a signed int,
        /// so the code is kept as a negative int constant and compared directly, with no casts.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;
        /// <summary>
        /// Milliseconds slept between attempts. With MAX_RETRY at 10 there are at most 9 sleeps, so
        /// a call that keeps failing spends about 9 × 50 = 450 ms asleep, plus the time of its 10
        /// COM calls, before the exception escapes. Thread.Sleep blocks the calling thread for that
        /// whole time.
        /// </summary>
        private const int WAIT_MS = 50;

        /// <summary>
        /// The object every member delegates to, and the only instance state. It stays null until
        /// WrappedObject is set; until then each member that touches it throws
        /// NullReferenceException.
        /// </summary>
        private global::Microsoft.Office.Interop.Excel.IDataLabels wrappedObject;

        /// <summary>
        /// Overrides the object-typed slot declared by ExcelBandageBase. The getter hands back the
        /// stored interop reference as it is, with no Resolve applied.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast rejects any value that doesn't implement IDataLabels with
            // InvalidCastException, leaving the old reference in place. Null passes the cast and
            // clears the field.
            set { wrappedObject = (global::Microsoft.Office.Interop.Excel.IDataLabels)value; }
        }

        /// <summary>
        /// obj goes through Unwrap before the wrapped object's own Equals sees it, so the
        /// comparison is made on whatever Unwrap yields rather than on this wrapper type. Throws
        /// NullReferenceException if wrappedObject is unset.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash from wrappedObject, the same object Equals delegates to. Wrappers whose
        /// wrapped objects compare equal therefore share a hash code, as long as the wrapped object
        /// keeps that contract itself.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Calls Select on the wrapped labels and returns the result after Resolve. The loop below
        /// is the retry pattern the following members repeat: try the call, count down and sleep on
        /// VBA_E_IGNORE, and rethrow anything else.
        /// </summary>
        public object Select()
        {
            // A fresh counter for each call, so retries of one call never use up the budget of
            // another, and calls on separate threads don't share it.
            uint retryCount = MAX_RETRY;
            while (true)
            {
                // Resolve runs inside the try, so a COMException it raises with the same code is
                // retried too, and the whole Select call is repeated along with it.
                try { return Resolve(wrappedObject.Select()); }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this code is treated as worth another attempt. The test reads
                    // ErrorCode, the HRESULT carried by the COMException.
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        // Pre-decrement: the first failure takes 10 to 9, so the check trips on
                        // the tenth failure, not the eleventh. The bare throw hands the original
                        // COMException and its stack trace to the caller unchanged.
                        if (--retryCount == 0) throw;
                        // Without this pause the 10 attempts would run back to back, spanning only
                        // as long as the COM calls themselves take.
                        System.Threading.Thread.Sleep(WAIT_MS);
                        // Goes back to the top of while(true) and repeats the whole call. The loop
                        // ends only through a return or a throw.
                        continue;
                    }
                    // Any other COM error is not retried and reaches the caller on the first
                    // attempt. Exceptions that aren't COMException skip the catch entirely.
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Delete with the same retry loop as Select and returns the resolved result. A
        /// retry re-issues Delete only after the previous attempt threw, so a successful call is
        /// never sent twice by this loop.
        /// </summary>
        public object Delete()
        {
            uint retryCount = MAX_RETRY;
            while (true)
            {
                // Delete's return value goes back through Resolve rather than being dropped, so
                // callers see whatever the interop method reports.
                try { return Resolve(wrappedObject.Delete()); }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy9 with no arguments and no result. Only the void shape differs from
        /// Select's loop.
        /// </summary>
        public void _Dummy9()
        {
            uint retryCount = MAX_RETRY;
            while (true)
            {
                // The return right after the call ends the loop on success; without it,
                // while(true) would call _Dummy9 again and again.
                try { wrappedObject._Dummy9(); return; }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same void forwarding and retry loop as _Dummy9, aimed at _Dummy10.
        /// </summary>
        public void _Dummy10()
        {
            uint retryCount = MAX_RETRY;
            while (true)
            {
                try { wrappedObject._Dummy10(); return; }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// _Dummy13 uses the void retry loop. A VBA_E_IGNORE on the tenth attempt leaves as the
        /// COMException; other codes leave on the first attempt.
        /// </summary>
        public void _Dummy13()
        {
            uint retryCount = MAX_RETRY;
            while (true)
            {
                try { wrappedObject._Dummy13(); return; }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder for _Dummy16. Its counter and sleeps belong to this call alone.
        /// </summary>
        public void _Dummy16()
        {
            uint retryCount = MAX_RETRY;
            while (true)
            {
                try { wrappedObject._Dummy16(); return; }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder for _Dummy17 using the shared retry constants, so changing MAX_RETRY or
        /// WAIT_MS alters this loop along with the rest.
        /// </summary>
        public void _Dummy17()
        {
            uint retryCount = MAX_RETRY;
            while (true)
            {
                try { wrappedObject._Dummy17(); return; }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Looks up one label through the interop Item method and returns it as a DataLabel after
        /// Resolve.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.DataLabel Item(object Index)
        {
            // Unwrap runs once, before the loop, so each retry passes the same already-unwrapped
            // Index. Reassigning the parameter leaves the caller's variable untouched.
            Index = Unwrap(Index);
            uint retryCount = MAX_RETRY;
            while (true)
            {
                // The cast to DataLabel is applied to Resolve's result inside the try. An
                // InvalidCastException isn't a COMException, though, so a result of the wrong type
                // fails at once without a retry.
                try { return (global::Microsoft.Office.Interop.Excel.DataLabel)Resolve(wrappedObject.Item(Index)); }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// An iterator method: nothing reaches Excel until the caller's first MoveNext. The
        /// enumeration has no retry loop, so a VBA_E_IGNORE during iteration goes straight to the
        /// caller.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // foreach over the interop object uses that object's own enumerator, and each element
            // passes through Resolve as it is yielded. Disposing this iterator early still
            // disposes the underlying enumerator if it is IDisposable.
            foreach (var x in wrappedObject)
                yield return Resolve(x);
        }
        /// <summary>
        /// Mirrors Item through the interop _Default member: Index is unwrapped once, the call is
        /// retried, and the result is resolved and cast to DataLabel.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.DataLabel _Default(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = MAX_RETRY;
            while (true)
            {
                // As in Item, a result of the wrong type fails with InvalidCastException outside
                // the retry path.
                try { return (global::Microsoft.Office.Interop.Excel.DataLabel)Resolve(wrappedObject._Default(Index)); }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Calls Propagate with an unwrapped Index and returns nothing. Retries re-send the same
        /// Index.
        /// </summary>
        public void Propagate(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = MAX_RETRY;
            while (true)
            {
                // The return after a successful call is the only normal exit. A failure other than
                // VBA_E_IGNORE rethrows without calling Propagate again.
                try { wrappedObject.Propagate(Index); return; }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(WAIT_MS);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Read-only. Fetches Application from the wrapped object and returns it after Resolve,
        /// retried like the methods above.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // Resolve's result must be an Application or null for the cast to pass.
                    // Anything else throws InvalidCastException, which isn't retried.
                    try { return (global::Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only Creator value read from the wrapped object on each access.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // Unboxing to XlCreator needs Resolve to hand back a boxed value of a
                    // compatible type. Null throws NullReferenceException and another type throws
                    // InvalidCastException; neither is a COMException, so neither is retried.
                    try { return (global::Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// There is no cast here, so whatever Resolve yields reaches the caller, including null.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Name is cast as a reference, so a null from Resolve comes back as null, while a
        /// non-string throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Name); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The reference cast lets null through and rejects other types. Nothing is cached, so each
        /// read makes a new COM call.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (global::Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Interior follows the Border getter: no caching, and one COM call per attempt.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (global::Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Fill returns a ChartFillFormat after Resolve, with up to 10 tries on VBA_E_IGNORE.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (global::Microsoft.Office.Interop.Excel.ChartFillFormat)Resolve(wrappedObject.Fill); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The returned Font has passed through Resolve, like the values of the other
        /// object-returning getters.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (global::Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Typed as object in both directions. The getter resolves the value; the setter hands
        /// value to the wrapped object as given, without Unwrap.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.HorizontalAlignment); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Each retry of the setter assigns the same value again, up to 10 attempts in total.
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // The return after the assignment ends the loop once Excel accepts it.
                    try { wrappedObject.HorizontalAlignment = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Orientation is object-typed, so the getter returns Resolve's result with no cast that
        /// could fail.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.Orientation); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter forwards value unconverted and unwrapped. A COM rejection other than
            // VBA_E_IGNORE reaches the caller on the first try.
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.Orientation = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean flag; both accessors use the retry loop.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // Unboxing to bool requires Resolve to return a boxed bool. Null gives
                    // NullReferenceException and other types give InvalidCastException, and
                    // neither is retried.
                    try { return (bool)Resolve(wrappedObject.Shadow); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // The bool goes to the wrapped setter as it is.
                    try { wrappedObject.Shadow = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed like HorizontalAlignment: the getter resolves, and the setter passes value
        /// straight through.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.VerticalAlignment); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.VerticalAlignment = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read as an int by unboxing Resolve's result, which therefore must be a boxed int.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.ReadingOrder); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // The int goes to the wrapped setter without conversion.
                    try { wrappedObject.ReadingOrder = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Typed as object in both directions, so no unboxing happens in either accessor.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.AutoScaleFont); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.AutoScaleFont = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the bool unbox on read and forwards the bool unchanged on write.
        /// </summary>
        public bool AutoText
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.AutoText); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.AutoText = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Reads as a string through a reference cast, with null passing through.
        /// </summary>
        public string NumberFormat
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.NumberFormat); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // The string is assigned unchanged, and a null value is forwarded as null.
                    try { wrappedObject.NumberFormat = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag with the same unbox rule on read as Shadow.
        /// </summary>
        public bool NumberFormatLinked
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.NumberFormatLinked); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.NumberFormatLinked = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed, unlike NumberFormat, which is a string, so this getter has no cast.
        /// </summary>
        public object NumberFormatLocal
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.NumberFormatLocal); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.NumberFormatLocal = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool getter and setter, each with its own retry counter.
        /// </summary>
        public bool ShowLegendKey
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowLegendKey); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.ShowLegendKey = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed in both accessors; the getter returns Resolve's result uncast.
        /// </summary>
        public object Type
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.Type); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.Type = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read by unboxing Resolve's result to XlDataLabelPosition, and written as that enum
        /// value.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlDataLabelPosition Position
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (global::Microsoft.Office.Interop.Excel.XlDataLabelPosition)Resolve(wrappedObject.Position); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.Position = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag forwarded through the retry loop in both directions.
        /// </summary>
        public bool ShowSeriesName
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowSeriesName); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.ShowSeriesName = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag; a value that doesn't unbox to bool fails on read without a retry.
        /// </summary>
        public bool ShowCategoryName
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowCategoryName); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.ShowCategoryName = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag; the setter repeats the same assignment on each retry.
        /// </summary>
        public bool ShowValue
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowValue); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.ShowValue = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag with the same retry limits, 10 attempts and 9 sleeps at most.
        /// </summary>
        public bool ShowPercentage
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowPercentage); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.ShowPercentage = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool flag; any COM error except VBA_E_IGNORE escapes on the first attempt.
        /// </summary>
        public bool ShowBubbleSize
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowBubbleSize); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.ShowBubbleSize = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed; the setter forwards value without Unwrap, as the other setters do.
        /// </summary>
        public object Separator
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return Resolve(wrappedObject.Separator); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { wrappedObject.Separator = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only count, taken from the wrapped object at each read.
        /// </summary>
        public int Count
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // Unboxing to int means Resolve must return a boxed int. The value isn't
                    // cached, so it reflects the labels at the moment of the call.
                    try { return (int)Resolve(wrappedObject.Count); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The ChartFormat cast on Resolve's result lets null pass and throws on other
        /// types.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.ChartFormat Format
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (global::Microsoft.Office.Interop.Excel.ChartFormat)Resolve(wrappedObject.Format); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Bool getter and setter using the shared retry loop.
        /// </summary>
        public bool ShowRange
        {
            get
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowRange); }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter retries the assignment with the same limits as the getter above it.
            set
            {
                uint retryCount = MAX_RETRY;
                while (true)
                {
                    // The return on success leaves the loop; after the tenth VBA_E_IGNORE, the
                    // COMException reaches the caller.
                    try { wrappedObject.ShowRange = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(WAIT_MS);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }

}
