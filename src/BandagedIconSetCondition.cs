/*
 * Wraps an Excel IconSetCondition so that its methods and properties run with retry handling and
 * with ExcelBandageBase conversions at the boundary. Calls go straight to the wrapped interface:
 * the Range argument is unwrapped on the way in, and property values come back through
 * ExcelBandageBase.Resolve and a cast to the declared type. Setters forward their value as given.
 * Every call that fails with COMException code 0x800ac472 is tried again after a 50 ms sleep, up
 * to ten attempts, and any other exception is rethrown immediately.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel=Microsoft.Office.Interop.Excel;


    
    public class BandagedIconSetCondition : ExcelBandageBase, Excel.IconSetCondition
    {
private Excel.IconSetCondition wrappedObject;
        public BandagedIconSetCondition()
        {
        }
        public override object WrappedObject
        {
            get {
                return this.wrappedObject;
            }
            set {
                // Assigning a value that does not implement Excel.IconSetCondition throws
                // InvalidCastException here. Until a non-null value is assigned, every other
                // member, Equals and GetHashCode included, throws NullReferenceException on the
                // field.
                this.wrappedObject = ((Excel.IconSetCondition)(value));
            }
        }
        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap, so a wrapper is compared by its underlying COM
            // object. GetHashCode below hashes that same object.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// The Range parameter is reassigned to its unwrapped form once, before the loop, so every
        /// attempt passes the same underlying range to COM.
        /// </summary>
        public void ModifyAppliesToRange(Excel.Range Range)
        {
            Range = ((Excel.Range)(ExcelBandageBase.Unwrap(Range)));
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject.ModifyAppliesToRange(Range);
                }
                catch (COMException x) {
                    // Only this error code triggers a retry. With the counter starting at 10, the
                    // first nine failures each sleep 50 ms and the tenth rethrows, so the call is
                    // attempted at most ten times over about 450 ms of waiting.
                    if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                        if ((--retryCount == 0)) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // A void call has no return to end the loop, so success falls through to this
                // break; removing it would repeat the call without end.
                break;
            }
        }
        /// <summary>
        /// Each attempt sends SetFirstPriority again with no arguments, so repeating it after a
        /// retryable failure needs no state to be rebuilt.
        /// </summary>
        public void SetFirstPriority()
        {
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject.SetFirstPriority();
                }
                catch (COMException x) {
                    if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                        if ((--retryCount == 0)) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// SetLastPriority uses the same retry and break pattern; only the call on the wrapped
        /// object differs.
        /// </summary>
        public void SetLastPriority()
        {
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject.SetLastPriority();
                }
                catch (COMException x) {
                    if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                        if ((--retryCount == 0)) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Delete is retried like the other void calls. Once it succeeds, the break ends the loop,
        /// and the field still holds its reference to the wrapped object.
        /// </summary>
        public void Delete()
        {
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject.Delete();
                }
                catch (COMException x) {
                    if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                        if ((--retryCount == 0)) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    // A COMException with any other code, like any non-COM exception, leaves the
                    // method at once, with no pause and no retry.
                    throw;
                }
                break;
            }
        }
        public Excel.Application Application
        {
            get {
                // A fresh counter of 10 is set on each read, so attempts are never shared between
                // calls or between properties.
                uint retryCount = 10;
                while (true) {
                    try {
                        // The resolved value is cast to Excel.Application, so Resolve must yield
                        // an object implementing that interface; otherwise InvalidCastException
                        // escapes the loop uncaught.
                        return ((Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlCreator Creator
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The enum cast unboxes: it accepts a boxed XlCreator or a boxed value of
                        // its underlying integer type, and throws InvalidCastException for
                        // anything else.
                        return ((Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Parent
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Parent is typed object, so the resolved value is handed back without a
                        // cast.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Priority
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The unboxing cast needs Resolve to return a boxed int. A boxed value of
                        // another numeric type throws InvalidCastException even when the number
                        // would fit.
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Priority)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The int is forwarded as given. A COMException raised by the wrapped
                        // object is retried only when it carries the retryable code; otherwise it
                        // reaches the caller.
                        this.wrappedObject.Priority = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public bool StopIfTrue
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // StopIfTrue has no setter here, and the cast requires Resolve to return a
                        // boxed bool.
                        return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.StopIfTrue)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.Range AppliesTo
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // AppliesTo goes through Resolve before the cast, so the object Resolve
                        // returns for the range must implement Excel.Range.
                        return ((Excel.Range)(ExcelBandageBase.Resolve(this.wrappedObject.AppliesTo)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Type
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Type is returned as int rather than as an enum, and the cast succeeds
                        // only for a boxed int.
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Type)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public bool PTCondition
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // PTCondition has no setter, so it is only read through the retry loop.
                        // The bool cast throws if Resolve returns any other type.
                        return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.PTCondition)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlPivotConditionScope ScopeType
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Reads unbox to XlPivotConditionScope; a boxed value of the enum's
                        // underlying type also passes the cast.
                        return ((Excel.XlPivotConditionScope)(ExcelBandageBase.Resolve(this.wrappedObject.ScopeType)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The enum value is written through as given, and each retry repeats the
                        // same assignment after the 50 ms pause.
                        this.wrappedObject.ScopeType = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public bool ReverseOrder
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // ReverseOrder reads unbox to bool, and writes forward the bool unchanged;
                        // each side has its own ten-attempt counter.
                        return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.ReverseOrder)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.ReverseOrder = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public bool PercentileValues
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The getter and setter keep separate counters, so failed reads do not use
                        // up the attempts of a later write.
                        return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.PercentileValues)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.PercentileValues = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            // continue restarts the while loop at the try block and skips the
                            // break, so a retried write ends only by success or by rethrow.
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public bool ShowIconOnly
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // ShowIconOnly follows the same read and write pattern. An
                        // InvalidCastException from the bool cast leaves at once, because only
                        // COMException is caught.
                        return ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.ShowIconOnly)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Writes retry under the same rule as reads: only the tested error code
                        // leads to another attempt, and the tenth failure is rethrown.
                        this.wrappedObject.ShowIconOnly = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public string Formula
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // A reference cast lets null through, so a null result from Resolve
                        // reaches the caller as null. Any non-string value throws
                        // InvalidCastException.
                        return ((string)(ExcelBandageBase.Resolve(this.wrappedObject.Formula)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The formula text is forwarded as given, null included; whether it is
                        // accepted is decided by the wrapped object.
                        this.wrappedObject.Formula = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public object IconSet
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // IconSet is typed object in both directions, so the read returns
                        // Resolve's result uncast and cannot fail on a type mismatch.
                        return ExcelBandageBase.Resolve(this.wrappedObject.IconSet);
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // No Unwrap call is made on this value, unlike the Range argument of
                        // ModifyAppliesToRange; the object given is assigned as it is.
                        this.wrappedObject.IconSet = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public Excel.IconCriteria IconCriteria
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The criteria collection comes back through Resolve and must implement
                        // Excel.IconCriteria for the cast to succeed. The property has no setter.
                        return ((Excel.IconCriteria)(ExcelBandageBase.Resolve(this.wrappedObject.IconCriteria)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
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
