/*
 * Wraps Excel interop RoutingSlip and Outline objects so that every member call is forwarded to
 * the wrapped object and retried when COM throws one specific error code. Each class holds one
 * wrapped interop reference, set through the WrappedObject override and read by all other members.
 * Each call runs in the same loop: it makes the interop call, passes any result through the base
 * class's Resolve, and on the chosen COMException waits 50 ms and tries again, up to 10 attempts.
 * Arguments go through ExcelBandageBase.Unwrap before they reach the interop object. Any other
 * exception, and the tenth matching failure, reaches the caller unchanged.
 */
namespace ExcelBandage {
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Implements the interop RoutingSlip interface by forwarding each member to wrappedObject, so
    /// callers can use it anywhere a RoutingSlip is expected. Every member is wrapped in the same
    /// bounded retry loop.
    /// </summary>
    public class BandagedRoutingSlip : ExcelBandageBase
            , Microsoft.Office.Interop.Excel.RoutingSlip {
        /// <summary>
        /// The only state of the class and the target of every forwarded call. It stays null until
        /// WrappedObject is assigned, so any member used before then throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.RoutingSlip wrappedObject;
        /// <summary>
        /// Lets the base class read and replace the wrapped reference as a plain object.
        /// </summary>
        public override object WrappedObject {
            get {
                return ((object)(this.wrappedObject));
            }
            set {
                // The cast runs here, so a value that is not a RoutingSlip fails with
                // InvalidCastException at assignment instead of at a later call. A null value
                // passes the cast and leaves the wrapper unusable.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.RoutingSlip)(value));
            }
        }
        /// <summary>
        /// Equality is decided by the wrapped object. The argument is unwrapped first, so comparing
        /// two wrappers compares their inner objects rather than the wrapper instances.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Hash code comes from the same inner object Equals uses, so two wrappers that are equal
        /// also hash alike.
        /// </summary>
        public override global::System.Int32 GetHashCode() {
            return ((global::System.Int32)(this.wrappedObject.GetHashCode()));
        }
        /// <summary>
        /// Calls Reset on the wrapped slip and returns the resolved result. This first loop is
        /// commented step by step; every other member in both classes repeats it exactly.
        /// </summary>
        public global::System.Object Reset() {
            // Budget of attempts for this call only. It starts at 10, and each matching failure
            // takes one from it before the check.
            uint retries = 10;
            object rtn;
            while (true) {
                try {
                    rtn = Resolve((object)this.wrappedObject.Reset());
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    // Only this exact error code leads to a retry. Any other COMException skips
                    // this branch and is rethrown below with its stack intact.
                    if (e.ErrorCode == -2146777998) {
                        // The decrement happens before the compare. The first failure leaves 9 and
                        // a wait, and the tenth leaves 0 and rethrows. That gives at most 10
                        // attempts and 9 waits of 50 ms, about 450 ms of sleeping in the worst
                        // case.
                        if ((retries = (retries - 1)) == 0) {
                            throw;
                        }
                        else {
                            // Blocks the calling thread for the pause. No cancellation or timeout
                            // is offered apart from the attempt count.
                            System.Threading.Thread.Sleep((int)(50));
                        }
                        // Starts the loop again, so the whole interop call, including Resolve, is
                        // issued once more from scratch.
                        continue;
                    }
                    throw;
                }
                // Reached only after an attempt completes without throwing, which is the only way
                // out of the loop other than an exception.
                break;
            }
            return rtn;
        }
        /// <summary>
        /// The resolved value is cast to Application inside the try. A result of another type
        /// raises InvalidCastException, which is not caught and so is not retried.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Application rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.Application)(Resolve(((object)(this.wrappedObject.Application)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// Creator is read-only here. The cast from object unboxes the resolved value into the
        /// enum, and a mismatched boxed type throws at once, outside the retry rule.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlCreator rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.XlCreator)(Resolve(((object)(this.wrappedObject.Creator)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// Returns the resolved parent as plain object with no cast, so whatever type Resolve gives
        /// back reaches the caller as is.
        /// </summary>
        public global::System.Object Parent {
            get {
                uint retries = 10;
                object rtn;
                while (true) {
                    try {
                        rtn = Resolve((object)this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// The getter and setter each keep a separate budget of 10 attempts. A failed read
        /// therefore does not use up retries for a later write.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlRoutingSlipDelivery Delivery {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlRoutingSlipDelivery rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.XlRoutingSlipDelivery)(Resolve(((object)(this.wrappedObject.Delivery)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            // The value is handed to the interop property as given. It goes through neither Unwrap
            // nor Resolve.
            set {
                uint retries = 10;
                while (true) {
                    try {
                        // A retry repeats this assignment in full. Writing the same enum value
                        // again gives the same end state.
                        this.wrappedObject.Delivery = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Message is typed as object on both sides, so the getter adds no cast and the setter
        /// passes any object straight to the interop property.
        /// </summary>
        public global::System.Object Message {
            get {
                uint retries = 10;
                object rtn;
                while (true) {
                    try {
                        rtn = Resolve((object)this.wrappedObject.Message);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Message = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter unboxes the resolved value to bool. A null from Resolve would throw
        /// NullReferenceException, and a non-bool would throw InvalidCastException; neither is
        /// retried.
        /// </summary>
        public global::System.Boolean ReturnWhenDone {
            get {
                uint retries = 10;
                bool rtn;
                while (true) {
                    try {
                        rtn = ((bool)(Resolve(((object)(this.wrappedObject.ReturnWhenDone)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            // Same retry loop as the getter, with its own count. The bool is assigned directly, so
            // no conversion can fail before the call.
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.ReturnWhenDone = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Status has only a getter, so the slip's status can be read through this wrapper but not
        /// set.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlRoutingSlipStatus Status {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlRoutingSlipStatus rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.XlRoutingSlipStatus)(Resolve(((object)(this.wrappedObject.Status)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// Subject follows the Message pattern: object in, object out, with Resolve applied only on
        /// the read side.
        /// </summary>
        public global::System.Object Subject {
            get {
                uint retries = 10;
                object rtn;
                while (true) {
                    try {
                        rtn = Resolve((object)this.wrappedObject.Subject);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Subject = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// TrackStatus pairs a bool unboxing getter with a direct-assignment setter, just as
        /// ReturnWhenDone does.
        /// </summary>
        public global::System.Boolean TrackStatus {
            get {
                uint retries = 10;
                bool rtn;
                while (true) {
                    try {
                        rtn = ((bool)(Resolve(((object)(this.wrappedObject.TrackStatus)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.TrackStatus = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Indexed read of recipients, exposed as an explicit get_ method because the property
        /// takes an argument.
        /// </summary>
        public global::System.Object get_Recipients(global::System.Object Index) {
            // Index is unwrapped once, before the loop, so every retry passes the same unwrapped
            // value to the interop call.
            Index = ExcelBandageBase.Unwrap(Index);
            uint retries = 10;
            object rtn;
            while (true) {
                try {
                    rtn = Resolve((object)this.wrappedObject.get_Recipients(Index));
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if ((retries = (retries - 1)) == 0) {
                            throw;
                        }
                        else {
                            System.Threading.Thread.Sleep((int)(50));
                        }
                        continue;
                    }
                    throw;
                }
                break;
            }
            return rtn;
        }
        /// <summary>
        /// Indexed write of recipients. Only Index is unwrapped; value reaches set_Recipients
        /// exactly as the caller supplied it.
        /// </summary>
        public void set_Recipients(global::System.Object Index, global::System.Object value) {
            Index = ExcelBandageBase.Unwrap(Index);
            uint retries = 10;
            while (true) {
                try {
                    // If this call fails with the retried code, the write is sent again with the
                    // same Index and value.
                    this.wrappedObject.set_Recipients(Index, value);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if ((retries = (retries - 1)) == 0) {
                            throw;
                        }
                        else {
                            System.Threading.Thread.Sleep((int)(50));
                        }
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Implements the interop Outline interface with the same forwarding and retry rules as
    /// BandagedRoutingSlip, but over an Outline reference.
    /// </summary>
    public class BandagedOutline : ExcelBandageBase
            , Microsoft.Office.Interop.Excel.Outline {
        /// <summary>
        /// Holds the Outline every member calls. It is null until WrappedObject is set, so members
        /// throw NullReferenceException before that.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Outline wrappedObject;
        public override object WrappedObject {
            get {
                return ((object)(this.wrappedObject));
            }
            set {
                // The cast to Outline runs on assignment, so a wrapper of the wrong interop type
                // fails here with InvalidCastException.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.Outline)(value));
            }
        }
        /// <summary>
        /// Compares the inner Outline with the unwrapped argument, so a wrapper equals another
        /// wrapper around the same object.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override global::System.Int32 GetHashCode() {
            return ((global::System.Int32)(this.wrappedObject.GetHashCode()));
        }
        /// <summary>
        /// Both level arguments are unwrapped once, before the loop. A retry reuses those values
        /// instead of unwrapping again.
        /// </summary>
        public global::System.Object ShowLevels(global::System.Object RowLevels, global::System.Object ColumnLevels) {
            RowLevels = ExcelBandageBase.Unwrap(RowLevels);
            ColumnLevels = ExcelBandageBase.Unwrap(ColumnLevels);
            uint retries = 10;
            object rtn;
            while (true) {
                try {
                    // If the call fails with the retried code on its tenth attempt, that
                    // COMException reaches the caller unchanged.
                    rtn = Resolve((object)this.wrappedObject.ShowLevels(RowLevels, ColumnLevels));
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if ((retries = (retries - 1)) == 0) {
                            throw;
                        }
                        else {
                            System.Threading.Thread.Sleep((int)(50));
                        }
                        continue;
                    }
                    throw;
                }
                break;
            }
            return rtn;
        }
        /// <summary>
        /// The resolved value is cast to Application; a wrong type escapes the loop as
        /// InvalidCastException without a retry.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Application rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.Application)(Resolve(((object)(this.wrappedObject.Application)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// Creator is read-only; the enum unboxing cast runs inside the try, but only COMException
        /// is caught.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlCreator rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.XlCreator)(Resolve(((object)(this.wrappedObject.Creator)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// Hands back the resolved parent as an untyped object, without narrowing it.
        /// </summary>
        public global::System.Object Parent {
            get {
                uint retries = 10;
                object rtn;
                while (true) {
                    try {
                        rtn = Resolve((object)this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
        }
        /// <summary>
        /// AutomaticStyles has a bool unboxing getter and a setter that assigns the bool directly,
        /// each with its own 10 attempts.
        /// </summary>
        public global::System.Boolean AutomaticStyles {
            get {
                uint retries = 10;
                bool rtn;
                while (true) {
                    try {
                        rtn = ((bool)(Resolve(((object)(this.wrappedObject.AutomaticStyles)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.AutomaticStyles = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter unboxes to XlSummaryColumn after Resolve, and the setter writes the enum
        /// value straight to the interop property.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlSummaryColumn SummaryColumn {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlSummaryColumn rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.XlSummaryColumn)(Resolve(((object)(this.wrappedObject.SummaryColumn)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            // The setter gets a new budget of 10, separate from any earlier read of SummaryColumn.
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.SummaryColumn = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// SummaryRow mirrors SummaryColumn: an enum unboxing getter and a direct-assignment
        /// setter.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlSummaryRow SummaryRow {
            get {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlSummaryRow rtn;
                while (true) {
                    try {
                        rtn = ((Microsoft.Office.Interop.Excel.XlSummaryRow)(Resolve(((object)(this.wrappedObject.SummaryRow)))));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return rtn;
            }
            // Last setter in the file, with the same 10 attempts and 50 ms waits. Any error other
            // than the retried code, or the tenth matching one, reaches the caller.
            set {
                uint retries = 10;
                while (true) {
                    try {
                        this.wrappedObject.SummaryRow = value;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((retries = (retries - 1)) == 0) {
                                throw;
                            }
                            else {
                                System.Threading.Thread.Sleep((int)(50));
                            }
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
    }
}
